/*
 * Connects the game to Google Play Games: public flags, set from the inspector or other scripts,
 * are polled in Update to trigger sign-in, sign-out, score reporting and achievement unlocks.
 * Leaderboard and achievement codes held in numbered string fields are copied into arrays in
 * Awake, and each report walks those arrays index for index alongside the scores and earned flags
 * kept in saves. Unlocks are recorded in saves before being reported, and each successful sign-in
 * reports every recorded unlock again, so an unlock whose report failed is sent later. A sound
 * plays when an unlock report succeeds.
 */
using UnityEngine;
using UnityEngine.UI;
using GooglePlayGames;



public class GoogleScript : MonoBehaviour {

	public Save_score saves;

	GameObject TempCar;


	public bool SendScore;

	public bool UnlockAchievement;
	/// <summary>
	/// One-based achievement number used when UnlockAchievement is set; 3 unlocks ACH_3.
	/// </summary>
	public  int ACH_Unlock_ID;

	public bool TryLoginNow;
	public bool TryLogoutNow;


	Camera MyCam3;
	GameObject  GameSettings;

	// The codes as the scene set them, filled by SetAllCodes: index 0 is LB_1 and ACH_1.
	string[] LB_Codes;
	string[] ACH_Codes;


	 [HideInInspector]
	 public  string LB_1 	= "";
		[HideInInspector]
		public  string LB_2 	= "";
		[HideInInspector]
		public  string LB_3 	= "";
		[HideInInspector]
		public  string LB_4 	= "";
		[HideInInspector]
		public  string LB_5 	= "";
		[HideInInspector]
		public  string LB_6 	= "";
		[HideInInspector]
		public  string LB_7 	= "";
		[HideInInspector]
		public  string LB_8 	= "";
		[HideInInspector]
		public  string LB_9 	= "";
		[HideInInspector]
		public  string LB_10 	= "";
		[HideInInspector]
		public  string LB_11 	= "";
		[HideInInspector]
		public  string LB_12 	= "";
		[HideInInspector]
		public  string LB_13 	= "";
		[HideInInspector]
		public  string LB_14 	= "";
		[HideInInspector]
		public  string LB_15 	= "";
		[HideInInspector]
		public  string LB_16 	= "";
		[HideInInspector]
		public  string LB_17 	= "";
		[HideInInspector]
		public  string LB_18 	= "";
		[HideInInspector]
		public  string LB_19 	= "";
		[HideInInspector]
		public  string LB_20 	= "";

		[HideInInspector]
		public  string ACH_1 = "";
		[HideInInspector]
		public  string ACH_2 = "";
		[HideInInspector]
		public  string ACH_3 = "";
		[HideInInspector]
		public  string ACH_4 = "";
		[HideInInspector]
		public  string ACH_5 = "";
		[HideInInspector]
		public  string ACH_6 = "";
		[HideInInspector]
		public  string ACH_7 = "";
		[HideInInspector]
		public  string ACH_8 = "";
		[HideInInspector]
		public  string ACH_9 = "";
		[HideInInspector]
		public  string ACH_10 = "";
		[HideInInspector]
		public  string ACH_11 = "";
		[HideInInspector]
		public  string ACH_12 = "";
		[HideInInspector]
		public  string ACH_13 = "";
		[HideInInspector]
		public  string ACH_14 = "";
		[HideInInspector]
		public  string ACH_15 = "";
		[HideInInspector]
		public  string ACH_16 = "";
		[HideInInspector]
		public  string ACH_17 = "";
		[HideInInspector]
		public  string ACH_18 = "";
		[HideInInspector]
		public  string ACH_19 = "";
		[HideInInspector]
		public  string ACH_20 = "";
		[HideInInspector]
		public  string ACH_21 = "";
		[HideInInspector]
		public  string ACH_22 = "";
		[HideInInspector]
		public  string ACH_23 = "";
		[HideInInspector]
		public  string ACH_24 = "";
		[HideInInspector]
		public  string ACH_25 = "";
		[HideInInspector]
		public  string ACH_26 = "";
		[HideInInspector]
		public  string ACH_27 = "";
		[HideInInspector]
		public  string ACH_28 = "";
		[HideInInspector]
		public  string ACH_29 = "";
		[HideInInspector]
		public  string ACH_30 = "";
		[HideInInspector]
		public  string ACH_31 = "";
		[HideInInspector]
		public  string ACH_32 = "";
		[HideInInspector]
		public  string ACH_33 = "";
		[HideInInspector]
		public  string ACH_34 = "";
		[HideInInspector]
		public  string ACH_35 = "";
		[HideInInspector]
		public  string ACH_36 = "";
		[HideInInspector]
		public  string ACH_37 = "";
		[HideInInspector]
		public  string ACH_38 = "";
		[HideInInspector]
		public  string ACH_39 = "";
		[HideInInspector]
		public  string ACH_40 = "";
		[HideInInspector]
		public  string ACH_41 = "";
		[HideInInspector]
		public  string ACH_42 = "";
		[HideInInspector]
		public  string ACH_43 = "";
		[HideInInspector]
		public  string ACH_44 = "";
		[HideInInspector]
		public  string ACH_45 = "";
		[HideInInspector]
		public  string ACH_46 = "";


	
	/// <summary>
	/// Clip that Start attaches, through SetUpAudioSource, to a new AudioSource stored in
	/// AchievementUnlockedSource.
	/// </summary>
	public AudioClip AchievementUnlocked;
	public AudioSource AchievementUnlockedSource;

	
	
		/// <summary>
		/// Adds a fresh non-looping AudioSource to the main camera, so Camera.main must find a
		/// camera tagged MainCamera or this throws; each call adds another component.
		/// </summary>
		AudioSource SetUpAudioSource(AudioClip clip, float vol=0.5f) {
		AudioSource source = Camera.main.gameObject.AddComponent<AudioSource>();
		source.clip = clip;
		source.volume = vol;
		source.loop = false;
		source.minDistance = 5;

			// Zero Doppler keeps the pitch unchanged when the camera moves.
			source.dopplerLevel = 0;
		return source;
	}



		


	// Use this for initialization
	void Start () {
		AchievementUnlockedSource = SetUpAudioSource(AchievementUnlocked);
	}

	/// <summary>
	/// Awake runs before Start and Update, so the code arrays exist before any flag is handled.
	/// </summary>
	void Awake () {
		SetAllCodes();
	}
	
	// Update is called once per frame
	void Update () {
		// Each flag is cleared before its action runs, so setting it once gives exactly one
		// action, even if it stays untouched afterwards.
		if (TryLoginNow) {
			TryLoginNow = false;
			// Achievements are resent only after a successful sign-in; a failed sign-in does
			// nothing further.
			PlayGamesPlatform.Instance.Authenticate((bool success) => {
				if (success) CheckAchievements();
			});
		}
		if (TryLogoutNow) {
			TryLogoutNow = false;
			PlayGamesPlatform.Instance.SignOut();
		}
		if (SendScore) {
			SendScore = false;
			SendScoresNow();
		}
		if (UnlockAchievement) {
			UnlockAchievement = false;
			UnlockAchievementNow(ACH_Unlock_ID);
		}
	}

	public  void SendScoresNow()
	{
		// Empty codes are skipped, so unused leaderboard slots send nothing; saves.LB_Scores must
		// hold at least 20 entries because index i matches LB_i+1.
		for (int i = 0; i < LB_Codes.Length; i++)
			if (LB_Codes[i] != "")
				PlayGamesPlatform.Instance.ReportScore(saves.LB_Scores[i], LB_Codes[i], (bool success) => {});
	}

	// ID 1 is ACH_1.
	public  void UnlockAchievementNow(int ID)
	{
		// The earned flag is set before the report, so if the report fails, CheckAchievements
		// resends it at the next sign-in; an ID of 0 or above 46 is out of range and throws.
		saves.ACH_Earned[ID - 1] = true;
		PlayGamesPlatform.Instance.ReportProgress(ACH_Codes[ID - 1], 100.0, (bool success) => {
			if (success) UnlockAchievementSound();
		});
	}

	public  void UnlockAchievementSound()
	{
		AchievementUnlockedSource.Play();
	}
	
	
	
	



	public  void CheckAchievements()
	{
		// Reports 100 percent progress for every achievement marked earned in saves that has a
		// code; saves.ACH_Earned must hold at least 46 entries.
		for (int i = 0; i < ACH_Codes.Length; i++)
			if (saves.ACH_Earned[i] && ACH_Codes[i] != "")
				PlayGamesPlatform.Instance.ReportProgress(ACH_Codes[i], 100.0, (bool success) => {});
	}
	
	
	
	/// <summary>
	/// Copies the field values at the moment of the call, so later changes to LB_ or ACH_ fields
	/// are ignored until this runs again.
	/// </summary>
	public void SetAllCodes()
	{
		LB_Codes = new string[] { LB_1, LB_2, LB_3, LB_4, LB_5, LB_6, LB_7, LB_8, LB_9, LB_10,
			LB_11, LB_12, LB_13, LB_14, LB_15, LB_16, LB_17, LB_18, LB_19, LB_20 };
		ACH_Codes = new string[] { ACH_1, ACH_2, ACH_3, ACH_4, ACH_5, ACH_6, ACH_7, ACH_8, ACH_9, ACH_10,
			ACH_11, ACH_12, ACH_13, ACH_14, ACH_15, ACH_16, ACH_17, ACH_18, ACH_19, ACH_20,
			ACH_21, ACH_22, ACH_23, ACH_24, ACH_25, ACH_26, ACH_27, ACH_28, ACH_29, ACH_30,
			ACH_31, ACH_32, ACH_33, ACH_34, ACH_35, ACH_36, ACH_37, ACH_38, ACH_39, ACH_40,
			ACH_41, ACH_42, ACH_43, ACH_44, ACH_45, ACH_46 };
	}


}

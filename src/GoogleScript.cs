using UnityEngine;
using UnityEngine.UI;



public class GoogleScript : MonoBehaviour {

	public Save_score saves;

	GameObject TempCar;


	public bool SendScore;

	public bool UnlockAchievement;
	public  int ACH_Unlock_ID;

	public bool TryLoginNow;
	public bool TryLogoutNow;


	Camera MyCam3;
	GameObject  GameSettings;


	 /// <summary>
	 /// HideInInspector only hides these fields; Unity still serializes them, so a value saved in a
	 /// scene or prefab overrides the empty default here.
	 /// </summary>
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


	
	public AudioClip AchievementUnlocked;
	public AudioSource AchievementUnlockedSource;

	
	
		/// <summary>
		/// Builds a non-looping source for the clip at volume vol, which Unity clamps to 0..1;
		/// starting playback is left to the caller.
		/// </summary>
		AudioSource SetUpEngineAudioSource(AudioClip clip, float vol=0.5f) {
		// Camera.main is the camera tagged MainCamera; with none it is null and this line throws.
		// Each call adds another AudioSource to that camera, so call it once per clip and keep the
		// returned source.
		AudioSource source = Camera.main.gameObject.AddComponent<AudioSource>();
		source.clip = clip;
		source.volume = vol;
		source.loop = false;
		// Within 5 units the clip plays at full volume; this only matters when the source's
		// spatial blend makes it 3D.
		source.minDistance = 5;

			// Zero doppler keeps the pitch fixed however fast the camera moves.
			source.dopplerLevel = 0;
		return source;
	}



		


	// Use this for initialization
	void Start () {
	
	}

	void Awake () {

		
	}
	
	// Update is called once per frame
	void Update () {

	}

	public  void SendScoresNow()
	{


	}

	public  void UnlockAchievementNow(int ID)
	{

	}

	public  void UnlockAchievementSound()
	{
		

	}
	
	
	
	



	public  void CheckAchievements()
	{


	}
	
	
	
	public void SetAllCodes()
	{
		

	}


}

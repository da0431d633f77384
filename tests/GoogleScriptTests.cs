/*
 * xUnit tests drive GoogleScript through the stub engine and the stub Play Games platform. The
 * constructor empties Engine.Objects and puts a new PlayGamesPlatform in Instance, so each test
 * starts signed out, with no scores or achievements and a fresh scene. A test sets flags on the
 * component, runs Engine.Frame, then checks the platform.
 */
using GooglePlayGames;
using UnityEngine;
using Xunit;

public class GoogleScriptTests {
	readonly GoogleScript google;
	readonly PlayGamesPlatform play = PlayGamesPlatform.Instance = new PlayGamesPlatform();

	public GoogleScriptTests() {
		Engine.Objects.Clear();
		new GameObject { tag = "MainCamera" }.AddComponent<Camera>();
		GameObject player = new GameObject();
		google = player.AddComponent<GoogleScript>();
		google.saves = player.AddComponent<Save_score>();
		google.AchievementUnlocked = new AudioClip();
		google.LB_1 = "lb1";
		google.LB_3 = "lb3";
		google.ACH_2 = "ach2";
		google.ACH_3 = "ach3";
	}

	[Fact]
	public void LoginAndLogoutFlagsSignInAndOut() {
		google.TryLoginNow = true;
		Engine.Frame();
		Assert.True(play.SignedIn);
		Assert.False(google.TryLoginNow);

		google.TryLogoutNow = true;
		Engine.Frame();
		Assert.False(play.SignedIn);
	}

	[Fact]
	public void SendScoreReportsSavedScoresOfLeaderboardsWithCodes() {
		google.saves.LB_Scores[0] = 120;
		google.saves.LB_Scores[1] = 40;
		google.saves.LB_Scores[2] = 75;
		google.SendScore = true;
		Engine.Frame();
		// The player is not signed in yet, so the stub platform keeps no score.
		Assert.Empty(play.Scores);

		google.TryLoginNow = true;
		Engine.Frame();
		google.SendScore = true;
		Engine.Frame();
		// Only lb1 and lb3 have codes, so the test expects two entries and no trace of the score
		// 40.
		Assert.Equal(2, play.Scores.Count);
		Assert.Equal(120, play.Scores["lb1"]);
		Assert.Equal(75, play.Scores["lb3"]);
	}

	[Fact]
	public void UnlockAchievementReportsItWithSoundOrAtNextSignIn() {
		google.ACH_Unlock_ID = 2;
		google.UnlockAchievement = true;
		Engine.Frame();
		Assert.Empty(play.Achievements);
		Assert.False(google.AchievementUnlockedSource.isPlaying);

		google.TryLoginNow = true;
		Engine.Frame();
		// The request made while signed out is expected to be sent in the sign-in frame, without
		// the sound.
		Assert.Equal(new[] { "ach2" }, play.Achievements);
		Assert.False(google.AchievementUnlockedSource.isPlaying);

		google.ACH_Unlock_ID = 3;
		google.UnlockAchievement = true;
		Engine.Frame();
		Assert.Contains("ach3", play.Achievements);
		Assert.True(google.AchievementUnlockedSource.isPlaying);
	}
}

// Plays the Unity scene's part, then frames. Arguments: ACH_ID SCORE...
using System;
using GooglePlayGames;
using UnityEngine;

// Camera.main returns the first Camera on an object tagged MainCamera, so this object is the
// scene's main camera.
new GameObject { tag = "MainCamera" }.AddComponent<Camera>();

GameObject player = new GameObject();
GoogleScript google = player.AddComponent<GoogleScript>();
google.saves = player.AddComponent<Save_score>();
google.AchievementUnlocked = new AudioClip();
google.LB_1 = "board_1";
google.LB_3 = "board_3";
google.ACH_1 = "achievement_1";
google.ACH_2 = "achievement_2";
google.ACH_3 = "achievement_3";
// Index 0 stands for ACH_1, so that achievement counts as earned before any frame runs.
google.saves.ACH_Earned[0] = true;

google.ACH_Unlock_ID = int.Parse(args[0]);
// Each score after the achievement id fills LB_Scores from index 0; for example, "2 120 40 75"
// gives index 0 the score 120, index 1 the score 40 and index 2 the score 75, and a 21st score
// throws because the array holds 20.
for (int i = 1; i < args.Length; i++) google.saves.LB_Scores[i - 1] = int.Parse(args[i]);

google.TryLoginNow = true;
// Sign-in is requested before this first frame, and the score and achievement flags are set only
// after it.
Engine.Frame();
google.SendScore = true;
google.UnlockAchievement = true;
Engine.Frame();
google.TryLogoutNow = true;
Engine.Frame();

PlayGamesPlatform play = PlayGamesPlatform.Instance;
foreach (var score in play.Scores) Console.WriteLine($"leaderboard {score.Key}: {score.Value}");
Console.WriteLine("achievements: " + string.Join(", ", play.Achievements));
Console.WriteLine("sound played: " + google.AchievementUnlockedSource.isPlaying);
Console.WriteLine("signed in: " + play.SignedIn);

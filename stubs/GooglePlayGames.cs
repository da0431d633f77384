// Stand-in for the Google Play Games plugin and its service: keeps in memory whether the player
// is signed in, the best score of each leaderboard code and the achievement codes reported at 100.
using System;
using System.Collections.Generic;

namespace GooglePlayGames {

	public class PlayGamesPlatform {
		public static PlayGamesPlatform Instance = new PlayGamesPlatform();

		public bool SignedIn;
		public readonly Dictionary<string, long> Scores = new Dictionary<string, long>();
		public readonly HashSet<string> Achievements = new HashSet<string>();

		public void Authenticate(Action<bool> callback) {
			SignedIn = true;
			callback(true);
		}

		public void SignOut() { SignedIn = false; }

		// Signed out, or with an empty code the service does not know, nothing is kept.
		public void ReportScore(long score, string board, Action<bool> callback) {
			bool ok = SignedIn && board != "";
			if (ok && (!Scores.TryGetValue(board, out long best) || score > best)) Scores[board] = score;
			callback(ok);
		}

		public void ReportProgress(string achievement, double progress, Action<bool> callback) {
			bool ok = SignedIn && achievement != "";
			if (ok && progress >= 100) Achievements.Add(achievement);
			callback(ok);
		}
	}
}

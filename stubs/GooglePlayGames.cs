// Stand-in for the Play Games sign-in plug-in and the Social API it backs: not the service.
// Sign-in always succeeds, one frame after it is asked for; scores and achievements are printed.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace GooglePlayGames {
	public static class PlayGamesPlatform {
		public static void Activate () {
			Engine.Print ("sign-in: platform activated");
		}
	}
}

namespace UnityEngine {
	public class LocalUser {
		/// <summary>Answers success on the next frame.</summary>
		public void Authenticate (Action<bool> callback) {
			Engine.nextFrame.Add (() => {
				Engine.Print ("sign-in: success");
				callback (true);
			});
		}
	}

	public static class Social {
		public static readonly LocalUser localUser = new LocalUser ();
		internal static readonly SortedDictionary<string, long> scores = new SortedDictionary<string, long> ();

		public static void ReportScore (long score, string board, Action<bool> callback) {
			scores [board] = score;
			Engine.Print ("score: " + board + " " + score);
			callback (true);
		}

		public static void ReportProgress (string achievement, double progress, Action<bool> callback) {
			Engine.Print ("achievement: " + achievement + " " + progress);
			callback (true);
		}

		public static void ShowLeaderboardUI () {
			List<string> shown = new List<string> ();
			foreach (KeyValuePair<string, long> s in scores) {
				shown.Add (s.Key + " " + s.Value);
			}
			Engine.Print ("leaderboards: " + string.Join (", ", shown));
		}
	}
}

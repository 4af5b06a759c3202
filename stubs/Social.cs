// Stand-in for the sign-in and leaderboard service (UnityEngine.Social with the Google Play Games
// platform): sign-in succeeds, and what is reported is recorded and printed.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Social
	{
		static readonly Dictionary<string, long> scores = new Dictionary<string, long>();
		public static readonly LocalUser localUser = new LocalUser();

		public static void ReportScore(long score, string board, Action<bool> callback)
		{
			scores[board] = score;
			Console.WriteLine("score reported: " + board + " " + score);
			// Every report succeeds at once here and the callback always gets true, unlike the
			// real platform, which can pass false on failure.
			callback(true);
		}

		public static void ReportProgress(string achievement, double progress, Action<bool> callback)
		{
			Console.WriteLine("achievement reported: " + achievement + " " + progress);
			callback(true);
		}

		public static void ShowLeaderboardUI()
		{
			Console.WriteLine("leaderboards:");
			foreach (KeyValuePair<string, long> s in scores) Console.WriteLine("  " + s.Key + " " + s.Value);
		}
	}

	public class LocalUser
	{
		public void Authenticate(Action<bool> callback)
		{
			Console.WriteLine("signed in");
			callback(true);
		}
	}
}

namespace GooglePlayGames
{
	public static class PlayGamesPlatform
	{
		public static void Activate() { Console.WriteLine("play games platform activated"); }
	}
}

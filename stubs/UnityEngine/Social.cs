// Stand-in for Unity's Social API: a sign-in as the user named by STEPNET_USER_ID / STEPNET_USER_NAME.
using System;

namespace UnityEngine.SocialPlatforms
{
	public interface ILocalUser
	{
		void Authenticate(Action<bool> callback);
		bool authenticated { get; }
		string id { get; }
		string userName { get; }
	}

	sealed class LocalUser : ILocalUser
	{
		public bool authenticated { get; private set; }
		public string id { get; private set; }
		public string userName { get; private set; }

		internal LocalUser() { id = "0"; userName = ""; }

		/// <summary>Succeeds when both settings name a user; fails when either is unset.</summary>
		public void Authenticate(Action<bool> callback)
		{
			string userId = Environment.GetEnvironmentVariable("STEPNET_USER_ID");
			string name = Environment.GetEnvironmentVariable("STEPNET_USER_NAME");
			authenticated = !string.IsNullOrEmpty(userId) && !string.IsNullOrEmpty(name);
			if (authenticated)
			{
				id = userId;
				userName = name;
			}
			if (callback != null) callback(authenticated);
		}
	}
}

namespace UnityEngine
{
	using UnityEngine.SocialPlatforms;

	public static class Social
	{
		static ILocalUser user = new LocalUser();
		/// <summary>Stand-in extra: the scores reported while signed in, as (board, score).</summary>
		public static readonly System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, long>> reportedScores =
			new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, long>>();

		public static ILocalUser localUser { get { return user; } }

		internal static void Reset()
		{
			user = new LocalUser();
			reportedScores.Clear();
			leaderboardShown = 0;
		}

		/// <summary>No leaderboard service here: fails unless signed in, else the score is kept in reportedScores.</summary>
		public static void ReportScore(long score, string board, Action<bool> callback)
		{
			if (user.authenticated) reportedScores.Add(new System.Collections.Generic.KeyValuePair<string, long>(board, score));
			if (callback != null) callback(user.authenticated);
		}

		/// <summary>Stand-in extra: how often the leaderboard page was asked for; no page is shown.</summary>
		public static int leaderboardShown;

		public static void ShowLeaderboardUI() { leaderboardShown++; }
	}
}

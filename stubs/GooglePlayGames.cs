// Stand-in for Google Play Games and Unity's Social API, a sign-in service that this machine
// cannot reach. PlayGamesPlatform.Activate makes it the active platform; Authenticate answers true
// once it is active and false before; scores, achievements and the leaderboard are reported while
// signed in.
using System;
using GooglePlayGames.BasicApi;

namespace GooglePlayGames
{
	public class PlayGamesPlatform
	{
		public static void Activate ()
		{
			SignIn.active = true;
		}
	}
}

namespace GooglePlayGames.BasicApi
{
	static class SignIn
	{
		internal static bool active, signedIn;
	}
}

namespace UnityEngine
{
	public class LocalUser
	{
		public void Authenticate (Action<bool> callback)
		{
			SignIn.signedIn = SignIn.active;
			Events.Write (SignIn.active ? "signed in" : "sign-in failed: no platform active");
			callback (SignIn.active);
		}
	}

	public static class Social
	{
		public static LocalUser localUser = new LocalUser ();

		public static void ReportScore (long score, string board, Action<bool> callback)
		{
			if (SignIn.signedIn) {
				Events.Write ("score " + score + " to " + board);
			}
			callback (SignIn.signedIn);
		}

		public static void ReportProgress (string achievementID, double progress, Action<bool> callback)
		{
			if (SignIn.signedIn) {
				Events.Write ("achievement " + achievementID + " " + progress);
			}
			callback (SignIn.signedIn);
		}

		public static void ShowLeaderboardUI ()
		{
			Events.Write ("leaderboard shown");
		}
	}
}

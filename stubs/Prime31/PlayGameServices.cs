// Stands in for the Prime31 Play Games plug-in: one local player signs in when asked, and the scores
// and achievements submitted while signed in are kept in memory, where they can be read back.
using System.Collections.Generic;
using UnityEngine;

namespace Prime31
{
	public static partial class PlayGameServices
	{
		public const string LOCAL_PLAYER_ID = "local_player";
		public const string LOCAL_PLAYER_NAME = "Local Player";

		// Best score per leaderboard id.
		public static readonly Dictionary<string, long> submittedScores = new Dictionary<string, long>();
		public static readonly HashSet<string> unlockedAchievements = new HashSet<string>();

		private static bool signedIn = false;

		public static void enableDebugLog(bool shouldEnable)
		{
		}

		/// <summary>
		/// The three switches only tune the real service; there is nothing here for them to tune.
		/// </summary>
		public static void init(string clientId, bool option1, bool option2, bool option3)
		{
		}

		public static void setToastSettings(GPGToastPlacement placement)
		{
		}

		public static void setAchievementToastSettings(GPGToastPlacement placement, int offset)
		{
		}

		/// <summary>
		/// Signs the local player in; the answer (GPGManager.authenticationSucceededEvent) comes on a
		/// later frame, as the service's does.
		/// </summary>
		public static void authenticate()
		{
			NativeCallbacks.Later(() =>
			{
				signedIn = true;
				GPGManager.RaiseAuthenticationSucceeded(LOCAL_PLAYER_ID);
			});
		}

		public static bool isSignedIn()
		{
			return signedIn;
		}

		public static GPGPlayerInfo getLocalPlayerInfo()
		{
			if (!signedIn)
			{
				return null;
			}
			return new GPGPlayerInfo(LOCAL_PLAYER_ID, LOCAL_PLAYER_NAME);
		}

		public static void signOut()
		{
			signedIn = false;
		}

		public static void submitScore(string leaderboardId, long score, string scoreTag)
		{
			if (!signedIn)
			{
				Debug.Log("PlayGameServices: not signed in, score " + score + " for " + leaderboardId + " dropped");
				return;
			}
			long best;
			if (!submittedScores.TryGetValue(leaderboardId, out best) || score > best)
			{
				submittedScores[leaderboardId] = score;
			}
		}

		public static void unlockAchievement(string achievementId, bool showsCompletionNotification)
		{
			if (!signedIn)
			{
				Debug.Log("PlayGameServices: not signed in, achievement " + achievementId + " dropped");
				return;
			}
			unlockedAchievements.Add(achievementId);
		}
	}
}

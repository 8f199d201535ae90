// Stands in for the Prime31 Play Games plug-in: one local player signs in when asked, and the best
// score submitted to each leaderboard while signed in is kept, as the service keeps it across starts,
// in a file beside the PlayerPrefs file, and read back by getScores.
// Only the local player plays on this machine, so a table holds that player's row once a score was
// submitted.
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace Prime31
{
	public class GPGScore
	{
		public string displayName;
		public long value;
		public int rank;
	}

	public static class PlayGameServices
	{
		internal const string LOCAL_PLAYER_ID = "local_player";
		private const string LOCAL_PLAYER_NAME = "Local Player";

		internal static bool signedIn = false;

		// Best score per leaderboard id; the file holds one "id<tab>score" line per new best, the last
		// line of an id its best.
		private static readonly string scoresFile = Path.ChangeExtension(PlayerPrefs.FilePath, ".scores");
		private static readonly Dictionary<string, long> submittedScores = ReadScores();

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

		public static GPGPlayerInfo getLocalPlayerInfo()
		{
			return signedIn ? new GPGPlayerInfo { name = LOCAL_PLAYER_NAME } : null;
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
				File.AppendAllText(scoresFile, leaderboardId + "\t" + score + "\n");
			}
		}

		private static Dictionary<string, long> ReadScores()
		{
			Dictionary<string, long> scores = new Dictionary<string, long>();
			if (File.Exists(scoresFile))
			{
				foreach (string line in File.ReadAllLines(scoresFile))
				{
					string[] parts = line.Split('\t');
					scores[parts[0]] = long.Parse(parts[1]);
				}
			}
			return scores;
		}

		/// <summary>
		/// The table of a leaderboard, best first, ranks from 1.
		/// </summary>
		public static List<GPGScore> getScores(string leaderboardId)
		{
			List<GPGScore> scores = new List<GPGScore>();
			long kept;
			if (signedIn && submittedScores.TryGetValue(leaderboardId, out kept))
			{
				GPGScore score = new GPGScore();
				score.displayName = LOCAL_PLAYER_NAME;
				score.value = kept;
				score.rank = 1;
				scores.Add(score);
			}
			return scores;
		}

		public static void unlockAchievement(string achievementId, bool showsCompletionNotification)
		{
			if (!signedIn)
			{
				Debug.Log("PlayGameServices: not signed in, achievement " + achievementId + " dropped");
				return;
			}
			Debug.Log("PlayGameServices: achievement " + achievementId + " unlocked");
		}
	}
}

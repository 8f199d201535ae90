// Stands in for the Prime31 Play Games plug-in's leaderboard reads: a table holds the scores kept by
// submitScore. Only the local player plays on this machine, so a table has that player's row once a
// score was submitted, and the friends (social) table is the same as the world table.
using System.Collections.Generic;

namespace Prime31
{
	public class GPGScore
	{
		public string playerId;
		public string displayName;
		public long value;
		public int rank;
	}

	public static partial class PlayGameServices
	{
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
				score.playerId = LOCAL_PLAYER_ID;
				score.displayName = LOCAL_PLAYER_NAME;
				score.value = kept;
				score.rank = 1;
				scores.Add(score);
			}
			return scores;
		}
	}
}

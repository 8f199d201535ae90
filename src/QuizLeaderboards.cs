using System;
using System.Collections.Generic;
using UnityEngine;
using Prime31;

/// <summary>
/// Writes the game's scores to the Play Games leaderboards and reads the tables back: the category
/// boards after a puzzle, the daily puzzle boards, the multiplayer level board of each category and
/// the multiplayer wins boards. The fetches run from Update once they are wanted.
/// </summary>
public class QuizLeaderboards : MonoBehaviour
{
	public enum LevelLeaderboard
	{
		GEOGRAPHY_1,
		GENERAL_KNOWLEDGE_2,
		LIFESTYLE_3,
		LITERATURE_4,
		MOVIES_5,
		MUSIC_6,
		SCIENCE_AND_NATURE_7,
		SPORTS_8,
		TOYS_AND_GAMES_9,
		TV_10,
		MAX
	}

	public enum ProfileImageRequestLocation
	{
		WorldLeaderboard1,
		WorldLeaderboard2,
		WorldLeaderboard3,
		FriendLeaderboard1,
		FriendLeaderboard2,
		FriendLeaderboard3
	}

	public enum GetDailyLoginTimeState
	{
		INIT,
		DONE
	}

	public enum GetDailyLeaderboardState
	{
		INIT,
		DONE
	}

	public enum GetMultiWinsLeaderboardState
	{
		INIT,
		DONE
	}

	public struct LevelLeaderboardEntry
	{
		public int rank;
		public int level;
		public string name;
		public QuizScript.Badges badge;
		public int country;
	}

	public struct Friend
	{
		public string name;
		public QuizScript.Badges badgeId;
	}

	public const string android_UNITITIALISED_ID = "UNINITIALISED_ID";
	public const string android_UNITITIALISED_ADDRESS = "UNINITIALISED_ADDRESS";

	// The display rows of DisplayMultiplayerLevelLeaderboards read up to nine entries.
	private const int LEVELLEADERBOARDSIZE = 10;

	public static string[] dailyLeaderboardsAndroidAndiOS = new string[] {
		"leaderboard_daily_1", "leaderboard_daily_2", "leaderboard_daily_3", "leaderboard_daily_4",
		"leaderboard_daily_5", "leaderboard_daily_6", "leaderboard_daily_7" };
	private const string MULTIWINSTODAYLEADERBOARD = "leaderboard_multiwins_today";
	private const string MULTIWINSALLTIMELEADERBOARD = "leaderboard_multiwins_alltime";

	public static Friend[] friendsArray = new Friend[0];

	public static bool gotTodaysDate;
	public static DateTime todaysDate;
	public static GetDailyLoginTimeState dailyLoginTimeState;
	public static bool gotDailyLeaderboardUpdate;
	public static GetDailyLeaderboardState dailyLeaderboardState;

	public static bool wantMultiWinsTodayLeaderboards = true;
	public static GetMultiWinsLeaderboardState multiwinsTodayLeaderboardState;
	public static bool wantMultiWinsAllTimeLeaderboards = true;
	public static GetMultiWinsLeaderboardState multiwinsAllTimeLeaderboardState;

	public static bool wantLevelLeaderboards;
	public static bool gotLevelLeaderboards;
	public static LevelLeaderboard lastLevelLeaderboard = LevelLeaderboard.MAX;
	public static LevelLeaderboardEntry[] levelLeaderboardsWorld = new LevelLeaderboardEntry[LEVELLEADERBOARDSIZE];
	public static LevelLeaderboardEntry[] levelLeaderboardsFriends = new LevelLeaderboardEntry[LEVELLEADERBOARDSIZE];
	public static int levelLeaderboardScoreboardCount;
	public static int levelLeaderboardScoreboardCountSocial;

	private static int wantedLevelLeaderboard;
	private static float levelLeaderboardFetchTime;

	void Update()
	{
		if (QuizScript.ReadyToGetTodaysDate && !gotTodaysDate)
		{
			// Today comes from the device's clock.
			todaysDate = DateTime.Today;
			gotTodaysDate = true;
			dailyLoginTimeState = GetDailyLoginTimeState.DONE;
		}

		if (gotTodaysDate && dailyLeaderboardState == GetDailyLeaderboardState.INIT && QuizProfile.UserSignedIn)
		{
			gotDailyLeaderboardUpdate = true;
			dailyLeaderboardState = GetDailyLeaderboardState.DONE;
		}

		if (wantMultiWinsTodayLeaderboards && multiwinsTodayLeaderboardState == GetMultiWinsLeaderboardState.INIT && QuizProfile.UserSignedIn)
		{
			QuizScript.PlayerDataStruct data = QuizScript.PlayerData;
			data.multiWinsTodayRank = GetOwnRank(MULTIWINSTODAYLEADERBOARD);
			QuizScript.PlayerData = data;
			wantMultiWinsTodayLeaderboards = false;
			multiwinsTodayLeaderboardState = GetMultiWinsLeaderboardState.DONE;
		}

		if (wantMultiWinsAllTimeLeaderboards && multiwinsAllTimeLeaderboardState == GetMultiWinsLeaderboardState.INIT && QuizProfile.UserSignedIn)
		{
			QuizScript.PlayerDataStruct data = QuizScript.PlayerData;
			data.multiWinsAllTimeRank = GetOwnRank(MULTIWINSALLTIMELEADERBOARD);
			QuizScript.PlayerData = data;
			wantMultiWinsAllTimeLeaderboards = false;
			multiwinsAllTimeLeaderboardState = GetMultiWinsLeaderboardState.DONE;
		}

		if (wantLevelLeaderboards && !gotLevelLeaderboards && Time.realtimeSinceStartup >= levelLeaderboardFetchTime)
		{
			List<GPGScore> scores = PlayGameServices.getScores(GetMultiLevelLeaderboardId(wantedLevelLeaderboard));
			levelLeaderboardScoreboardCount = FillLevelLeaderboard(levelLeaderboardsWorld, scores);
			// One player on this machine: the friends table is the same as the world table.
			levelLeaderboardScoreboardCountSocial = FillLevelLeaderboard(levelLeaderboardsFriends, scores);
			gotLevelLeaderboards = true;
		}
	}

	private static int FillLevelLeaderboard(LevelLeaderboardEntry[] board, List<GPGScore> scores)
	{
		int count = Mathf.Min(scores.Count, board.Length);
		for (int i = 0; i < board.Length; i++)
		{
			board[i] = new LevelLeaderboardEntry();
			if (i < count)
			{
				// Unpacks what WriteMultiLevelLeaderboardScore packed.
				board[i].rank = scores[i].rank;
				board[i].name = scores[i].displayName;
				board[i].level = (int)(scores[i].value >> 32);
				board[i].country = (int)((scores[i].value >> 18) & 0x3FFFL);
				board[i].badge = (QuizScript.Badges)(int)(scores[i].value & 0x3FFFFL);
			}
		}
		return count;
	}

	private static int GetOwnRank(string leaderboardId)
	{
		List<GPGScore> scores = PlayGameServices.getScores(leaderboardId);
		for (int i = 0; i < scores.Count; i++)
		{
			if (scores[i].playerId == PlayGameServices.LOCAL_PLAYER_ID)
			{
				return scores[i].rank;
			}
		}
		return 0;
	}

	private static string GetMultiLevelLeaderboardId(int category)
	{
		return "leaderboard_multilevel_" + (category + 1);
	}

	/// <summary>
	/// The category board holds the number of the category's puzzles completed in the language used.
	/// </summary>
	public static void WriteCategoryLeaderboardScore(QuizData.Category category, QuizData.Theme theme)
	{
		int completed = 0;
		bool[][] themes = QuizData.PuzzleCompleted[(int)QuizLanguage.languageUsed][(int)category];
		for (int i = 0; i < themes.Length; i++)
		{
			for (int j = 0; j < themes[i].Length; j++)
			{
				if (themes[i][j])
				{
					completed++;
				}
			}
		}
		PlayGameServices.submitScore("leaderboard_category_" + ((int)category + 1), completed, string.Empty);
	}

	/// <summary>
	/// The level board packs the level into the upper 32 bits, the country above bit 18 and the
	/// badge into the low 18 bits, so one score carries the whole row.
	/// </summary>
	public static void WriteMultiLevelLeaderboardScore(QuizData.Category category, int level)
	{
		long score = ((long)level << 32) | (((long)QuizScript.PlayerData.country & 0x3FFFL) << 18) | ((long)QuizScript.PlayerData.badge & 0x3FFFFL);
		PlayGameServices.submitScore(GetMultiLevelLeaderboardId((int)category), score, string.Empty);
	}

	public static void SetWantedMultiLevelLeaderboard(int category, float delay)
	{
		wantedLevelLeaderboard = category;
		levelLeaderboardFetchTime = Time.realtimeSinceStartup + delay;
	}

	/// <summary>
	/// Daily puzzles share seven boards, one for each day of the week.
	/// </summary>
	public static int GetDailyPuzzleSlot(int dailyPuzzle)
	{
		return dailyPuzzle % 7;
	}

	public static void ResetDailyLeaderboardTimes()
	{
		gotDailyLeaderboardUpdate = false;
		dailyLeaderboardState = GetDailyLeaderboardState.INIT;
	}

	/// <summary>
	/// After a sign out every board is fetched again for the next player.
	/// </summary>
	public static void ResetLeaderboardFetches()
	{
		ResetDailyLeaderboardTimes();
		wantMultiWinsTodayLeaderboards = true;
		multiwinsTodayLeaderboardState = GetMultiWinsLeaderboardState.INIT;
		wantMultiWinsAllTimeLeaderboards = true;
		multiwinsAllTimeLeaderboardState = GetMultiWinsLeaderboardState.INIT;
		wantLevelLeaderboards = false;
		gotLevelLeaderboards = false;
		lastLevelLeaderboard = LevelLeaderboard.MAX;
		levelLeaderboardScoreboardCount = 0;
		levelLeaderboardScoreboardCountSocial = 0;
		levelLeaderboardsWorld = new LevelLeaderboardEntry[LEVELLEADERBOARDSIZE];
		levelLeaderboardsFriends = new LevelLeaderboardEntry[LEVELLEADERBOARDSIZE];
	}
}

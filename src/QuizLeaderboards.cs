using System;
using System.Collections.Generic;
using UnityEngine;
using Prime31;

/// <summary>
/// Writes the game's scores to the Play Games leaderboards and keeps today's date. Update reads
/// back the multiplayer level board of a category once it is wanted; the daily puzzle boards are
/// read where they are shown.
/// </summary>
public class QuizLeaderboards : MonoBehaviour
{
	// One board a category, cast from QuizData.Category; MAX is none asked for yet.
	public enum LevelLeaderboard
	{
		MAX = (int)QuizData.Category.MAX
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
		INIT
	}

	public enum GetDailyLeaderboardState
	{
		INIT
	}

	public enum GetMultiWinsLeaderboardState
	{
		INIT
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

	public static Friend[] friendsArray = new Friend[0];

	public static bool gotTodaysDate;
	public static DateTime todaysDate;
	// QuizScript resets these when the day changes; nothing waits on them: the daily boards are
	// read where they are shown and no page shows the wins boards.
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
		}

		if (wantLevelLeaderboards && !gotLevelLeaderboards && Time.realtimeSinceStartup >= levelLeaderboardFetchTime)
		{
			List<GPGScore> scores = PlayGameServices.getScores(GetMultiLevelLeaderboardId(wantedLevelLeaderboard));
			levelLeaderboardScoreboardCount = FillLevelLeaderboard(levelLeaderboardsWorld, scores);
			// getScores has no friends collection, so the friends table shows the world table.
			levelLeaderboardScoreboardCountSocial = FillLevelLeaderboard(levelLeaderboardsFriends, scores);
			gotLevelLeaderboards = true;
			// Answered: the next ask for a board fetches it again.
			wantLevelLeaderboards = false;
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

	/// <summary>
	/// The daily boards are read each time they are shown, so nothing is kept to reset.
	/// </summary>
	public static void ResetDailyLeaderboardTimes()
	{
	}

	/// <summary>
	/// After a sign out the level board is fetched again for the next player.
	/// </summary>
	public static void ResetLeaderboardFetches()
	{
		wantLevelLeaderboards = false;
		gotLevelLeaderboards = false;
		lastLevelLeaderboard = LevelLeaderboard.MAX;
		levelLeaderboardScoreboardCount = 0;
		levelLeaderboardScoreboardCountSocial = 0;
		levelLeaderboardsWorld = new LevelLeaderboardEntry[LEVELLEADERBOARDSIZE];
		levelLeaderboardsFriends = new LevelLeaderboardEntry[LEVELLEADERBOARDSIZE];
	}
}

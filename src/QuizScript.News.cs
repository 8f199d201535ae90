using System;
using System.Collections.Generic;
using UnityEngine;

public partial class QuizScript : MonoBehaviour {

	private const int MAX_NEWS_ITEMS = 30;

	/// <summary>
	/// Seconds since 1970-01-01 UTC.
	/// </summary>
	public static double GetCurrentTimeAsTimeStamp()
	{
		return (DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
	}

	/// <summary>
	/// Adds a system notice to the other news.
	/// </summary>
	private static void AddActionSystem(LastActionType lastAction, int lastActionData, double timestamp, string name, string desc, int systemIcon)
	{
		AddNews(othernewsarray, new NewsStruct(name, timestamp, lastAction, lastActionData, lastActionType.SYSTEM, desc, false, Badges.BADGE_INITITAL, systemIcon));
	}

	/// <summary>
	/// Keeps the player's last two actions in the profile and, if asked, puts the action in the
	/// player's news.
	/// </summary>
	private static void AddLastActionPlayer(LastActionType lastAction, int lastActionData, double timestamp, bool addToNews, bool save)
	{
		playerdata.lastAction2Data = playerdata.lastAction1Data;
		playerdata.lastAction2Type = playerdata.lastAction1Type;
		playerdata.lastAction1Data = lastActionData;
		playerdata.lastAction1Type = lastAction;

		if (addToNews)
		{
			string desc = string.Empty;
			switch (lastAction)
			{
			case LastActionType.Complete_Theme:
				// lastActionData is category * 20 + theme.
				desc = GetText(QuizLanguage.textId.TEXTID_THEME_NAME_CAT1_TIER1 + lastActionData);
				break;
			case LastActionType.Complete_DailyPuzzle:
				desc = GetDailyPuzzleName(lastActionData);
				break;
			case LastActionType.Levelled_Up:
				desc = GetText(QuizLanguage.textId.TEXTID_LEVEL) + " " + lastActionData;
				break;
			}
			AddNews(mainnewsarray, new NewsStruct(playerdata.name, timestamp, lastAction, lastActionData, lastActionType.PLAYER, desc, false, playerdata.badge, 0));
		}

		if (save)
		{
			QuizLoadSave.SaveAllUnityPlayerPrefs(0, false);
		}
	}

	/// <summary>
	/// Newest first: the oldest item drops off the end.
	/// </summary>
	private static void AddNews(NewsStruct[] news, NewsStruct item)
	{
		for (int i = news.Length - 1; i > 0; i--)
		{
			news[i] = news[i - 1];
		}
		news[0] = item;
	}

	private static int CountNewsSince(NewsStruct[] news, double timestamp)
	{
		int count = 0;
		for (int i = 0; i < news.Length; i++)
		{
			if (news[i].lastAction != LastActionType.NONE && news[i].timestamp > timestamp)
			{
				count++;
			}
		}
		return count;
	}

	/// <summary>
	/// The number of news items newer than the time the player last looked at that news.
	/// </summary>
	private int IsNewsAvailable(newsType type)
	{
		switch (type)
		{
		case newsType.MY_NEWS:
			return CountNewsSince(mainnewsarray, playerdata.myNewsTimeStamp);
		case newsType.FRIENDS_NEWS:
			return CountNewsSince(friendsnewsarray, playerdata.friendsNewsTimeStamp);
		case newsType.OTHER_NEWS:
			return CountNewsSince(othernewsarray, playerdata.otherNewsTimeStamp);
		default:
			return CountNewsSince(mainnewsarray, playerdata.myNewsTimeStamp)
				+ CountNewsSince(friendsnewsarray, playerdata.friendsNewsTimeStamp)
				+ CountNewsSince(othernewsarray, playerdata.otherNewsTimeStamp);
		}
	}

	/// <summary>
	/// Called on leaving the news page: everything shown so far counts as read.
	/// </summary>
	private static void SetNewsTimestamps()
	{
		double now = GetCurrentTimeAsTimeStamp();
		playerdata.myNewsTimeStamp = now;
		playerdata.friendsNewsTimeStamp = now;
		playerdata.otherNewsTimeStamp = now;
		QuizLoadSave.SaveAllUnityPlayerPrefs(0, false);
	}

	private static void ResetNewsBadgeTokens()
	{
		playerdata.newsBadgeTokensGained = 0;
		QuizLoadSave.SaveAllUnityPlayerPrefs(0, false);
	}

	private static void AddNewsTitleGained(int amount)
	{
		playerdata.newsTitlesGained += amount;
		QuizLoadSave.SaveAllUnityPlayerPrefs(0, false);
	}

	private static void ResetNewsTitleGained()
	{
		playerdata.newsTitlesGained = 0;
		ResetNewsTitles(false);
		QuizLoadSave.SaveAllUnityPlayerPrefs(0, false);
	}

	private static void ResetNewsMultiLevelGained(QuizData.Category category)
	{
		switch ((int)category)
		{
		case 0: playerdata.newsMulti1Gained = 0; break;
		case 1: playerdata.newsMulti2Gained = 0; break;
		case 2: playerdata.newsMulti3Gained = 0; break;
		case 3: playerdata.newsMulti4Gained = 0; break;
		case 4: playerdata.newsMulti5Gained = 0; break;
		case 5: playerdata.newsMulti6Gained = 0; break;
		case 6: playerdata.newsMulti7Gained = 0; break;
		case 7: playerdata.newsMulti8Gained = 0; break;
		case 8: playerdata.newsMulti9Gained = 0; break;
		case 9: playerdata.newsMulti10Gained = 0; break;
		}
		QuizLoadSave.SaveMultiplayerStats(category);
	}

	/// <summary>
	/// Rebuilds the titles the player holds: the starting title and one for each theme whose five
	/// puzzles are all completed. With addToNews, the title of the theme just played goes into the
	/// title news.
	/// </summary>
	private static void GenerateTitlesUnlocked(bool addToNews)
	{
		TitlesUnlocked = new List<QuizData.Titles>();
		TitlesUnlocked.Add(QuizData.Titles.TITLE_INITIAL_TITLE);

		int lang = (int)QuizLanguage.languageUsed;
		for (int cat = 0; cat < QuizLanguage.numCategories; cat++)
		{
			for (int theme = 0; theme < QuizData.PuzzleCompleted[lang][cat].Length; theme++)
			{
				bool complete = true;
				for (int puzzle = 0; puzzle < QuizLanguage.numPuzzlesPerTheme; puzzle++)
				{
					if (!QuizData.PuzzleCompleted[lang][cat][theme][puzzle])
					{
						complete = false;
					}
				}
				if (complete)
				{
					QuizData.Titles title = (QuizData.Titles)(1 + cat * QuizLanguage.numTiers + theme);
					TitlesUnlocked.Add(title);
					if (addToNews && cat == (int)currentCategory && theme == (int)currentTheme)
					{
						AddTitleToNews(title);
					}
				}
			}
		}
	}
}

using System.Collections.Generic;
using UnityEngine;

public partial class QuizScript : MonoBehaviour {

	/// <summary>
	/// Puts a fresh player profile in place: a new player at level 1 with nothing bought, empty
	/// news, titles and last actions. Saved data, if any, is loaded over it afterwards.
	/// </summary>
	public static void InitialisePlayerProfile()
	{
		playerdata = new PlayerDataStruct();
		playerdata.name = string.Empty;
		playerdata.title = QuizData.Titles.TITLE_INITIAL_TITLE;
		playerdata.level = 1;
		playerdata.badge = Badges.BADGE_INITITAL;
		playerdata.multiHintLimit = 1;
		playerdata.languageUsed = (int)QuizLanguage.languageUsed;
		playerdata.lastPlayedCategory = QuizData.Category.MAX;
		playerdata.lastPlayedTheme = QuizData.Theme.MAX;

		mainnewsarray = new NewsStruct[MAX_NEWS_ITEMS];
		friendsnewsarray = new NewsStruct[MAX_NEWS_ITEMS];
		othernewsarray = new NewsStruct[MAX_NEWS_ITEMS];
		TitleNews = new QuizData.Titles[MAX_TITLE_NEWS];
		BadgeNews = new Badges[MAX_BADGE_NEWS];
		TitlesUnlocked = new List<QuizData.Titles>();
		TitlesUnlocked.Add(QuizData.Titles.TITLE_INITIAL_TITLE);
		CategoryPuzzleFriendCompletions = new int[10][][][];
	}

	/// <summary>
	/// Fills the inner levels of a jagged array whose outer level holds at least sizeA slots.
	/// </summary>
	private static void Setup4DArray(int[][][][] array, int sizeA, int sizeB, int sizeC, int sizeD)
	{
		for (int i = 0; i < sizeA; i++)
		{
			array[i] = new int[sizeB][][];
			for (int j = 0; j < sizeB; j++)
			{
				array[i][j] = new int[sizeC][];
				for (int k = 0; k < sizeC; k++)
				{
					array[i][j][k] = new int[sizeD];
				}
			}
		}
	}

	/// <summary>
	/// This build schedules no local notifications, so only the kept ids are forgotten.
	/// </summary>
	private static void ClearAllNotifications()
	{
		_fiveSecondNotificationId = new int[MAX_NOTIFICATIONS];
	}

	/// <summary>
	/// Blanks the machine's rollers before a new spin.
	/// </summary>
	private void ResetBadgeMachineIcons()
	{
		if (badgeMachineRollers == null)
		{
			return;
		}
		for (int i = 0; i < badgeMachineRollers.Length; i++)
		{
			badgeMachineRollers[i] = Badges.BADGE_INITITAL;
		}
	}
}

using System.Collections.Generic;
using UnityEngine;
using Prime31;

public partial class QuizScript : MonoBehaviour {

	private void DoCategorySelectPage(bool drawUpdate)
	{
		DrawHeadingAndBackButton(GetText(QuizLanguage.textId.TEXTID_SELECTACATCAPS), NewQuizState.FRONT_PAGE, drawUpdate);

		for (int i = 0; i < (int)QuizData.Category.MAX; i++)
		{
			string name = GetCategoryName((QuizData.Category)i);
			if (DoPageButton(0.5f, 0.165f + i * 0.08f, Screen.width * 0.8f, Screen.height * 0.065f, fontSize4_smallest, i + 1, name, drawUpdate))
			{
				doingDailyPuzzles = false;
				currentCategory = (QuizData.Category)i;
				currentThemePage = 0;
				SetWantedQuizState(NewQuizState.PLAY_THEME_SELECT);
			}
		}
	}

	/// <summary>
	/// Ten themes a page, as the multiplayer theme select counts them (theme = slot +
	/// currentThemePage * 10), with their completion.
	/// </summary>
	private void DoThemeSelectPage(bool drawUpdate)
	{
		DrawHeadingAndBackButton(GetCategoryName(currentCategory), NewQuizState.PLAY_CATEGORY_SELECT, drawUpdate);

		int themePages = ((int)QuizData.Theme.MAX + 9) / 10;
		for (int i = 0; i < 10; i++)
		{
			int theme = i + currentThemePage * 10;
			if (theme >= (int)QuizData.Theme.MAX)
			{
				break;
			}
			float posY = 0.16f + i * 0.075f;
			DoPageLabel(0.9f, posY, i + 1, CalculateThemeCompletePercent(theme) + "%", drawUpdate);
			if (DoPageButton(0.5f, posY, Screen.width * 0.6f, Screen.height * 0.06f, fontSize4_smallest, i + 1, GetThemeName(currentCategory, theme), drawUpdate))
			{
				currentTheme = (QuizData.Theme)theme;
				SetWantedQuizState(NewQuizState.PLAY_PUZZLE_SELECT);
			}
		}

		if (themePages > 1 && DoPageButton(0.5f, 0.93f, Screen.width * 0.3f, Screen.height * 0.06f, fontSize4_smallest, 10, (currentThemePage + 1) + "/" + themePages, drawUpdate))
		{
			currentThemePage = (currentThemePage + 1) % themePages;
		}
	}

	/// <summary>
	/// The first puzzle of a theme is always open; the others open when bought with coins
	/// (UnlockNormalPuzzle) or with the theme (IsPuzzleUnlockedForMulti: tier 1, a bought tier or
	/// a theme unlocked for single player and multiplayer).
	/// </summary>
	private static bool IsNormalPuzzleOpen(int puzzle)
	{
		return puzzle == 0
			|| QuizData.PuzzleUnLocked[(int)QuizLanguage.languageUsed][(int)currentCategory][(int)currentTheme][puzzle]
			|| CheckIfNormalPuzzleUnlocked((int)currentCategory, (int)currentTheme, puzzle)
			|| IsPuzzleUnlockedForMulti(currentCategory, (int)currentTheme);
	}

	/// <summary>
	/// Five puzzles at the rows DoPuzzleButtonText numbers; a locked one opens the unlock dialog
	/// (wantToUnlockPuzzle holds its index, which is never 0).
	/// </summary>
	private void DoPuzzleSelectPage(bool drawUpdate)
	{
		// While the dialog is up the back button only closes it (the back press clears
		// wantToUnlockPuzzle).
		DrawHeadingAndBackButton(GetThemeName(currentCategory, (int)currentTheme), unlockingAPuzzle() ? NewQuizState.PLAY_PUZZLE_SELECT : NewQuizState.PLAY_THEME_SELECT, drawUpdate);

		if (unlockingAPuzzle())
		{
			DoUnlockPuzzleDialog(drawUpdate);
			return;
		}

		for (int i = 0; i < QuizLanguage.numPuzzlesPerTheme; i++)
		{
			float posY = 0.2f + i * 0.18f;
			bool open = IsNormalPuzzleOpen(i);
			if (DoPageButton(0.5f, posY, Screen.width * 0.9f, Screen.height * 0.14f, fontSize4_smallest, i + 1, string.Empty, drawUpdate))
			{
				if (open)
				{
					doingDailyPuzzles = false;
					SetupAndStartPuzzle(i);
				}
				else
				{
					wantToUnlockPuzzle = i;
					wantToUnlockStage = WantToUnlockState.MAIN;
				}
			}
			if (drawUpdate)
			{
				DoPuzzleButtonText(i + 1);
				string state = GetText(QuizLanguage.textId.TEXTID_PLAYEXC);
				if (QuizData.PuzzleCompleted[(int)QuizLanguage.languageUsed][(int)currentCategory][(int)currentTheme][i])
				{
					state = GetText(QuizLanguage.textId.TEXTID_COMPLETEEXC);
				}
				else if (!open)
				{
					state = GetText(QuizLanguage.textId.TEXTID_UNLOCKEXC);
				}
				DoPageLabel(0.6f, posY - 0.03f, i + 1, state, drawUpdate);
				DoPageLabel(0.6f, posY + 0.03f, i + 1, CalculatePuzzleCompletePercent(i) + "%", drawUpdate);
			}
		}
	}

	private void DoUnlockPuzzleDialog(bool drawUpdate)
	{
		int puzzle = wantToUnlockPuzzle;
		string puzzleName = GetText(QuizLanguage.textId.TEXTID_PUZZLESINGLECAPS) + " " + (puzzle + 1);

		switch (wantToUnlockStage)
		{
		case WantToUnlockState.MAIN:
			DoPageLabel(0.5f, 0.2f, 1, GetText(QuizLanguage.textId.TEXTID_UNLOCKPUZZLECAPS), drawUpdate);
			DoPageLabel(0.5f, 0.26f, 1, GetText(QuizLanguage.textId.TEXTID_SELECTUNLOCKMETHOD) + ": " + puzzleName, drawUpdate);
			DoPageLabel(0.5f, 0.32f, 1, GetText(QuizLanguage.textId.TEXTID_COINS) + " " + playerdata.coins, drawUpdate);
			if (DoPageButton(0.5f, 0.45f, 2, GetText(QuizLanguage.textId.TEXTID_UNLOCKFOR50), drawUpdate))
			{
				wantToUnlockStage = WantToUnlockState.COINS;
			}
			// A tier bought in the store opens its puzzles in every category; tier 1 is never
			// locked, so here the theme is tier 2 or later.
			else if (DoPageButton(0.5f, 0.6f, 3, GetText(QuizLanguage.textId.TEXTID_UNLOCKTIER), drawUpdate))
			{
				QuizGeneralIAP.SetWantedTierPurchase(QuizGeneralIAP.purchaseType.TIER_2 + ((int)currentTheme - (int)QuizData.Theme.TIER_2));
				wantToUnlockPuzzle = 0;
				SetWantedQuizState(NewQuizState.STORE_UNLOCK_TIER);
			}
			break;
		case WantToUnlockState.COINS:
			DoPageLabel(0.5f, 0.26f, 1, puzzleName, drawUpdate);
			DoPageLabel(0.5f, 0.32f, 1, GetText(QuizLanguage.textId.TEXTID_UNLOCKFOR50COINS), drawUpdate);
			if (DoPageButton(0.5f, 0.45f, 2, GetText(QuizLanguage.textId.TEXTID_UNLOCKEXC), drawUpdate))
			{
				if (playerdata.coins >= QuizLanguage.PACK_COST_TIER_PURCHASE)
				{
					UnlockNormalPuzzle(currentCategory, currentTheme, puzzle);
					QuizData.PuzzleUnLocked[(int)QuizLanguage.languageUsed][(int)currentCategory][(int)currentTheme][puzzle] = true;
					QuizLoadSave.SaveAnswerComplete((int)QuizLanguage.languageUsed, (int)currentCategory, (int)currentTheme, puzzle);
					RemovePlayerCoins(QuizLanguage.PACK_COST_TIER_PURCHASE, "Unlocked puzzles");
					wantToUnlockStage = WantToUnlockState.UNLOCK_SUCCESS;
				}
				else
				{
					wantToUnlockStage = WantToUnlockState.FAIL;
				}
			}
			break;
		case WantToUnlockState.UNLOCK_SUCCESS:
			DoPageLabel(0.5f, 0.26f, 1, puzzleName + " " + GetText(QuizLanguage.textId.TEXTID_HASBEENUNLOCKED), drawUpdate);
			if (DoPageButton(0.5f, 0.45f, 2, GetText(QuizLanguage.textId.TEXTID_PLAYEXC), drawUpdate))
			{
				wantToUnlockPuzzle = 0;
				doingDailyPuzzles = false;
				SetupAndStartPuzzle(puzzle);
			}
			break;
		default:
			DoPageLabel(0.5f, 0.26f, 1, GetText(QuizLanguage.textId.TEXTID_UNLOCKFOR50COINS), drawUpdate);
			DoPageLabel(0.5f, 0.32f, 1, GetText(QuizLanguage.textId.TEXTID_COINS) + " " + playerdata.coins, drawUpdate);
			if (DoPageButton(0.5f, 0.45f, 2, GetText(QuizLanguage.textId.TEXTID_BUYCOINS), drawUpdate))
			{
				wantToUnlockPuzzle = 0;
				SetWantedQuizState(NewQuizState.STORE_COINS);
			}
			break;
		}
	}

	private const int DAILY_PUZZLE_WEEKS = QuizLanguage.NUMDAILYPUZZLES / 7;

	/// <summary>
	/// One daily puzzle a day, Sunday first, so a puzzle's weekday (and its leaderboard slot) is
	/// puzzle % 7 and week n holds puzzles 7n to 7n + 6. The weeks go round once all are out, so
	/// every week but today's (maxWeek) is past. The page opens on today's week each new day.
	/// </summary>
	private static void SetupDailyPuzzleWeek()
	{
		System.DateTime today = QuizLeaderboards.todaysDate;
		// Day 7 of year 1 is the calendar's first Sunday.
		int week = (today.Date - System.DateTime.MinValue.AddDays(6)).Days / 7;
		int dailyPuzzle = week % DAILY_PUZZLE_WEEKS * 7 + (int)today.DayOfWeek;
		if (dailyPuzzle != todaysDailyPuzzle)
		{
			todaysDailyPuzzle = dailyPuzzle;
			maxWeek = dailyPuzzle / 7;
			currentWeek = maxWeek;
		}
	}

	/// <summary>
	/// Today's puzzle is open to everyone; an earlier one is played once unlocked (a video, or all
	/// of them bought in the store), or once completed.
	/// </summary>
	private static bool IsDailyPuzzleOpen(int dailypuzzle)
	{
		return dailypuzzle == todaysDailyPuzzle || playerdata.dailysAllUnlocked || !IsDailyPuzzleLocked(dailypuzzle);
	}

	private static void StartDailyPuzzle(int dailypuzzle)
	{
		doingDailyPuzzles = true;
		activeDailyPuzzle = dailypuzzle;
		SetupAndStartPuzzle(0);
	}

	private void DoDailyPuzzleSelectPage(bool drawUpdate)
	{
		if (!QuizProfile.UserSignedIn)
		{
			DrawHeadingAndBackButton(GetText(QuizLanguage.textId.TEXTID_DAILYPUZZLES), NewQuizState.FRONT_PAGE, drawUpdate);
			DoPageLabel(0.5f, 0.3f, 1, GetText(QuizLanguage.textId.TEXTID_SIGNINFORDAILYPUZZLES), drawUpdate);
			return;
		}
		if (!QuizLeaderboards.gotTodaysDate)
		{
			DrawHeadingAndBackButton(GetText(QuizLanguage.textId.TEXTID_DAILYPUZZLES), NewQuizState.FRONT_PAGE, drawUpdate);
			DoPageLabel(0.5f, 0.3f, 1, GetText(QuizLanguage.textId.TEXTID_GETTINGTODAYSDATE), drawUpdate);
			return;
		}

		SetupDailyPuzzleWeek();
		DrawHeadingAndBackButton(GetText(QuizLanguage.textId.TEXTID_WEEKCAPS) + " " + (currentWeek + 1), NewQuizState.FRONT_PAGE, drawUpdate);

		for (int day = 0; day < 7; day++)
		{
			int dailypuzzle = currentWeek * 7 + day;
			bool future = currentWeek == maxWeek && dailypuzzle > todaysDailyPuzzle;
			float posY = 0.17f + day * 0.1f;
			string name = GetDailyPuzzleName(dailypuzzle);
			bool completed = QuizData.DailyPuzzleCompleted[(int)QuizLanguage.languageUsed, dailypuzzle];
			string state;
			if (future)
			{
				// Sunday's text stands apart from the other six days'.
				state = day == 0 ? GetText(QuizLanguage.textId.TEXTID_AVAILABLEONSUNDAY) : GetText((QuizLanguage.textId)((int)QuizLanguage.textId.TEXTID_AVAILABLEONMONDAY + day - 1));
			}
			else if (completed)
			{
				state = GetText(QuizLanguage.textId.TEXTID_COMPLETEEXC);
			}
			else if (!IsDailyPuzzleOpen(dailypuzzle))
			{
				state = GetText(QuizLanguage.textId.TEXTID_UNLOCKEXC);
			}
			else if (dailypuzzle == todaysDailyPuzzle)
			{
				state = GetText(QuizLanguage.textId.TEXTID_TODAYSTHEME) + " " + GetText(QuizLanguage.textId.TEXTID_PLAYEXC);
			}
			else
			{
				state = GetText(QuizLanguage.textId.TEXTID_PLAYEXC);
			}

			if (DoPageButton(0.5f, posY, Screen.width * 0.9f, Screen.height * 0.085f, fontSize4_smallest, day + 1, name + " - " + state, drawUpdate) && !future)
			{
				if (completed && DailyPuzzleHasLeaderboard(dailypuzzle))
				{
					activeDailyPuzzle = dailypuzzle;
					SetWantedQuizState(NewQuizState.SHOW_DAILY_PUZZLE_HIGHSCORE);
				}
				else if (completed || IsDailyPuzzleOpen(dailypuzzle))
				{
					StartDailyPuzzle(dailypuzzle);
				}
				else
				{
					activeDailyPuzzle = dailypuzzle;
					SetWantedQuizState(NewQuizState.UNLOCK_DAILY_PUZZLE);
				}
			}
		}

		int previousWeek = (currentWeek + DAILY_PUZZLE_WEEKS - 1) % DAILY_PUZZLE_WEEKS;
		int nextWeek = (currentWeek + 1) % DAILY_PUZZLE_WEEKS;
		if (previousWeek != maxWeek && DoPageButton(0.27f, 0.9f, Screen.width * 0.4f, Screen.height * 0.07f, fontSize4_smallest, 8, GetText(QuizLanguage.textId.TEXTID_WEEKCAPS) + " " + (previousWeek + 1), drawUpdate))
		{
			currentWeek = previousWeek;
		}
		if (currentWeek != maxWeek && DoPageButton(0.73f, 0.9f, Screen.width * 0.4f, Screen.height * 0.07f, fontSize4_smallest, 8, GetText(QuizLanguage.textId.TEXTID_WEEKCAPS) + " " + (nextWeek + 1), drawUpdate))
		{
			currentWeek = nextWeek;
		}
	}

	/// <summary>
	/// UNLOCK_DAILY_PUZZLE offers the video (and all daily puzzles in the store);
	/// UNLOCK_DAILY_PUZZLE_WITH_VIDEO waits for the video and starts the puzzle once it is
	/// watched to the end; UNLOCK_DAILY_PUZZLE_WITH_VIDEO_FAIL tells the video was not.
	/// </summary>
	private void DoUnlockDailyPuzzlePage(bool drawUpdate)
	{
		string name = GetDailyPuzzleName(activeDailyPuzzle);

		switch (currentQuizState)
		{
		case NewQuizState.UNLOCK_DAILY_PUZZLE:
			DrawHeadingAndBackButton(GetText(QuizLanguage.textId.TEXTID_UNLOCKINGDAILYPUZZLECAPS), NewQuizState.PLAY_DAILY_PUZZLE_SELECT, drawUpdate);
			DoPageLabel(0.5f, 0.2f, 1, name, drawUpdate);
			if (QuizAds.isAdAvailable())
			{
				DoPageLabel(0.5f, 0.28f, 1, GetText(QuizLanguage.textId.TEXTID_WATCHANADTOUNLOCKTHEPUZZLE), drawUpdate);
				if (DoPageButton(0.5f, 0.38f, 2, GetText(QuizLanguage.textId.TEXTID_UNLOCKFORFREE), drawUpdate))
				{
					QuizAds.SetupNewVCAd();
					SetWantedQuizState(NewQuizState.UNLOCK_DAILY_PUZZLE_WITH_VIDEO);
				}
			}
			DoPageLabel(0.5f, 0.56f, 3, GetText(QuizLanguage.textId.TEXTID_UNLOCKACCESSALLDAILYPUZZLES), drawUpdate);
			if (DoPageButton(0.5f, 0.66f, 3, GetText(QuizLanguage.textId.TEXTID_UNLOCKALLDAILYPUZZLES), drawUpdate))
			{
				StartStorePurchase(QuizGeneralIAP.purchaseType.DAILY_UNLOCK);
			}
			// A purchase made here opens every daily puzzle.
			if (!drawUpdate && playerdata.dailysAllUnlocked && wantedQuizState == currentQuizState)
			{
				SetWantedQuizState(NewQuizState.PLAY_DAILY_PUZZLE_SELECT);
			}
			break;
		case NewQuizState.UNLOCK_DAILY_PUZZLE_WITH_VIDEO:
			DrawHeadingAndBackButton(GetText(QuizLanguage.textId.TEXTID_UNLOCKINGDAILYPUZZLECAPS), NewQuizState.NONE, drawUpdate);
			DoPageLabel(0.5f, 0.2f, 1, name, drawUpdate);
			DoPageLabel(0.5f, 0.3f, 2, GetText(QuizLanguage.textId.TEXTID_PLEASE_WAIT), drawUpdate);
			if (!drawUpdate && wantedQuizState == currentQuizState)
			{
				if (QuizAds.DidVCAdSucceed())
				{
					FlagVideoviewEvent(currentQuizState.ToString());
					QuizAds.ResetAdReward();
					UnlockDailyPuzzle(activeDailyPuzzle);
					StartDailyPuzzle(activeDailyPuzzle);
				}
				else if (QuizAds.DidVCAdFail())
				{
					QuizAds.ResetAdReward();
					SetWantedQuizState(NewQuizState.UNLOCK_DAILY_PUZZLE_WITH_VIDEO_FAIL);
				}
			}
			break;
		default:
			DrawHeadingAndBackButton(GetText(QuizLanguage.textId.TEXTID_UNLOCKINGDAILYPUZZLECAPS), NewQuizState.UNLOCK_DAILY_PUZZLE, drawUpdate);
			DoPageLabel(0.5f, 0.2f, 1, name, drawUpdate);
			DoPageLabel(0.5f, 0.3f, 2, GetText(QuizLanguage.textId.TEXTID_WATCHALLTHEVIDEOTOUNLOCKTHEPUZZLE), drawUpdate);
			break;
		}
	}

	/// <summary>
	/// The player's time and the table of the daily board of the puzzle's weekday; a score holds
	/// the time in hundredths of a second above bit 32 (DoPuzzleCompleted packs it).
	/// </summary>
	private void DoDailyPuzzleHighscorePage(bool drawUpdate)
	{
		DrawHeadingAndBackButton(GetDailyPuzzleName(activeDailyPuzzle), NewQuizState.PLAY_DAILY_PUZZLE_SELECT, drawUpdate);

		int slot = QuizLeaderboards.GetDailyPuzzleSlot(activeDailyPuzzle);
		DoPageLabel(0.5f, 0.16f, 1, GetText(QuizLanguage.textId.TEXTID_MYTIME) + " " + dailyTimerTime[slot].ToString("0.00"), drawUpdate);

		if (!QuizProfile.UserSignedIn)
		{
			DoPageLabel(0.5f, 0.26f, 2, GetText(QuizLanguage.textId.TEXTID_SIGNINFORLEADERBOARDS), drawUpdate);
			return;
		}

		DoPageLabel(0.5f, 0.26f, 2, GetText(QuizLanguage.textId.TEXTID_RANK) + " / " + GetText(QuizLanguage.textId.TEXTID_TIME), drawUpdate);
		List<GPGScore> scores = PlayGameServices.getScores(QuizLeaderboards.dailyLeaderboardsAndroidAndiOS[slot]);
		if (scores.Count == 0)
		{
			DoPageLabel(0.5f, 0.32f, 3, GetText(QuizLanguage.textId.TEXTID_UNRANKED), drawUpdate);
		}
		for (int i = 0; i < scores.Count && i < 9; i++)
		{
			float time = (scores[i].value >> 32) / 100f;
			DoPageLabel(0.5f, 0.32f + i * 0.06f, i + 3, scores[i].rank + ". " + scores[i].displayName + " " + time.ToString("0.00"), drawUpdate);
		}
	}
}

/*
 * Handles what happens when a quiz puzzle is finished, tracks which puzzles are unlocked, and runs
 * the in-game rating prompt. DoPuzzleCompleted branches three ways: a single-player theme puzzle
 * logs analytics and may mark the theme complete, a daily puzzle submits a packed leaderboard
 * score and records its id in the descending dailyCompleted list, and a multiplayer match switches
 * to the results state. Unlock state lives in two shared arrays of 64-bit words, one bit per
 * puzzle, read and written by the Unlock, Check and IsLocked helpers, each of which saves its word
 * straight away. The rating prompt is an immediate-mode GUI routine called once to draw and once
 * to handle input. Its state is carried between frames in currentVoteState, starsRated and the
 * playerdata vote fields.
 */
using System;
using System.Collections.Generic;
using Prime31;
using UnityEngine;

public partial class QuizScript : MonoBehaviour
{
	/// <summary>
	/// Runs on every call, but does work only when puzzleCompleted is set. The answer timer and
	/// typed answer are always cleared first.
	/// </summary>
	private void DoPuzzleCompleted()
	{
		correctAnswerTimer = 0f;
		currentAnswer = string.Empty;
		if (puzzleCompleted)
		{
			// Ends up true if any of the theme's five puzzles is still unfinished. It stays false
			// in daily and multiplayer play, where the loop never runs, so the theme-complete
			// branch below also checks those modes itself.
			bool flag = false;
			doneRewardsParticle1 = false;
			doneRewardsParticle2 = false;
			doneRewardsParticle3 = false;
			doneRewardsParticleBadges = false;
			// Single-player play goes to the FINISH_PUZZLE substate with the reward display reset.
			// A multiplayer match instead jumps to the results screen and sends the finish message
			// with the round time.
			if (!QuizScriptNetworking.DoingMultiplayerMatch())
			{
				dopuzzlestate = dopuzzleSubtstate.FINISH_PUZZLE;
				watchingvideoforbonusrewards = false;
				doneRewardsGiven = false;
				rewardDisplayTimer = 0f;
				themeCompleted = false;
			}
			else if (QuizScriptNetworking.DoingMultiplayerMatch())
			{
				SetWantedQuizState(NewQuizState.MULTIPLAY_RESULTS);
				tempTrainingModeOn = QuizScriptNetworking.isDoingTrainingMatch();
				QuizScriptNetworking.ConstructFinishEarlyMessage((int)QuizScriptNetworking.GetMultiRoundScore().multitime);
				watchingvideoforbonusrewards = false;
			}
			if (!QuizScriptNetworking.DoingMultiplayerMatch())
			{
				if (!doingDailyPuzzles)
				{
					for (int i = 0; i < 5; i++)
					{
						if (!QuizData.PuzzleCompleted[(int)QuizLanguage.languageUsed][(int)currentCategory][(int)currentTheme][i])
						{
							flag = true;
						}
					}
					// Row in the localised text table that holds this theme's name. For example,
					// category 2 and theme 3 give 11 + 40 + 3 = 54.
					int num = 11 + (int)currentCategory * 20 + (int)currentTheme;
					// Converts to a one-based puzzle number for the analytics event.
					int num2 = currentPuzzle + 1;
					Dictionary<string, string> dictionary = new Dictionary<string, string>();
					dictionary.Add("Category", currentCategory.ToString());
					dictionary.Add("Theme", QuizLanguage.localisedTextArray[num, 0]);
					dictionary.Add("Puzzle", string.Concat(num2, string.Empty));
					FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PLAY_CompletedPuzzle.ToString(), dictionary);
					Dictionary<string, string> dictionary2 = new Dictionary<string, string>();
					dictionary2.Add("Theme", QuizLanguage.localisedTextArray[num, 0]);
					// Sends a second, per-category event carrying only the theme name. A category
					// with no case here sends no event.
					switch (currentCategory)
					{
					case QuizData.Category.GEOGRAPHY_1:
						FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.COMPLETED_CAT_1_Geography.ToString(), dictionary2);
						break;
					case QuizData.Category.GENERAL_KNOWLEDGE_2:
						FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.COMPLETED_CAT_2_General_Knowledge.ToString(), dictionary2);
						break;
					case QuizData.Category.LIFESTYLE_3:
						FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.COMPLETED_CAT_3_Lifestyle.ToString(), dictionary2);
						break;
					case QuizData.Category.LITERATURE_4:
						FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.COMPLETED_CAT_4_Literature.ToString(), dictionary2);
						break;
					case QuizData.Category.MOVIES_5:
						FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.COMPLETED_CAT_5_Movies.ToString(), dictionary2);
						break;
					case QuizData.Category.MUSIC_6:
						FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.COMPLETED_CAT_6_Music.ToString(), dictionary2);
						break;
					case QuizData.Category.SCIENCE_AND_NATURE_7:
						FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.COMPLETED_CAT_7_ScienceAndNature.ToString(), dictionary2);
						break;
					case QuizData.Category.SPORTS_8:
						FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.COMPLETED_CAT_8_Sports.ToString(), dictionary2);
						break;
					case QuizData.Category.TOYS_AND_GAMES_9:
						FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.COMPLETED_CAT_10_TV.ToString(), dictionary2);
						break;
					case QuizData.Category.TV_10:
						FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.COMPLETED_CAT_9_ToysAndGames.ToString(), dictionary2);
						break;
					}
					playerdata.numPuzzlesCompleted++;
					QuizLoadSave.SaveIndividualUnityPlayerPrefs("numPuzzlesCompleted");
					DoFlurryPuzzleCompletedEvent();
				}
				else
				{
					Dictionary<string, string> dictionary4 = new Dictionary<string, string>();
					// The localised name of a daily puzzle is at row 213 plus its id.
					dictionary4.Add("DailyPuzzle", QuizLanguage.localisedTextArray[213 + activeDailyPuzzle, 0].ToString());
					FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PLAY_CompletedDailyPuzzle.ToString(), dictionary4);
					// Only daily puzzles with a leaderboard get unlocked, timed and inserted into
					// the completed list.
					if (DailyPuzzleHasLeaderboard(activeDailyPuzzle))
					{
						UnlockDailyPuzzle(activeDailyPuzzle);
						int num3 = QuizLeaderboards.GetDailyPuzzleSlot(activeDailyPuzzle);
						dailyTimerTime[num3] = dailyPuzzleTimer;
						// The time is stored in hundredths of a second. For example, 12.345 s
						// becomes 1234, which is then shifted into the upper 32 bits of the score.
						int timeScore = (int)(dailyTimerTime[num3] * 100f);
						ulong num4 = ((ulong)timeScore << 32) & 18446744069414584320uL;
						// The badge and the shifted level are masked and OR-ed into the lower
						// bits. They sit under the time, so leaderboard ordering is decided by the
						// time first.
						ulong num5 = (ulong)(int)playerdata.badge & 262143uL;
						ulong num6 = ((ulong)playerdata.level << 18) & 261120uL;
						ulong d = num4 | num5 | num6;
						PlayGameServices.submitScore(QuizLeaderboards.dailyLeaderboardsAndroidAndiOS[num3], (long)d, string.Empty);
						// Works on a copy so the insertion below can read the old list while it
						// writes the new one.
						for (int num7 = 0; num7 < tempdailyCompleted.Length; num7++)
						{
							tempdailyCompleted[num7] = dailyCompleted[num7];
						}
						// num8 reads from the old list, and k writes to the new one.
						// activeDailyPuzzle goes in front of the first entry smaller than it, and
						// every later entry moves down one place, so the last one drops off. For
						// example, [9,5,3] with active 7 becomes [9,7,5]. With active 5 it becomes
						// [9,5,5], because only a strictly larger id is placed first. An id
						// smaller than every entry is never placed.
						int num8 = 0;
						bool flag2 = false;
						for (int k = 0; k < tempdailyCompleted.Length; k++)
						{
							if (!flag2 && activeDailyPuzzle > dailyCompleted[num8])
							{
								flag2 = true;
								tempdailyCompleted[k] = activeDailyPuzzle;
							}
							else
							{
								tempdailyCompleted[k] = dailyCompleted[num8];
								num8++;
							}
						}
						for (int l = 0; l < dailyCompleted.Length; l++)
						{
							dailyCompleted[l] = tempdailyCompleted[l];
						}
						// Marks which daily leaderboard should be refreshed next.
						wantedLeaderboardUpdate = activeDailyPuzzle;
					}
					playerdata.numDailyPuzzlesCompleted++;
					QuizLoadSave.SaveIndividualUnityPlayerPrefs("numDailyPuzzlesCompleted");
					DoFlurryDailyPuzzleCompletedEvent();
					double currentTimeAsTimeStamp = GetCurrentTimeAsTimeStamp();
					// Daily puzzle 0 is counted and saved like any other, but no last-action entry
					// is recorded for it.
					if (activeDailyPuzzle != 0)
					{
						AddLastActionPlayer(LastActionType.Complete_DailyPuzzle, activeDailyPuzzle, currentTimeAsTimeStamp, true, true);
					}
				}
			}
			// A debug-style switch that forces the theme-complete path to run.
			if (ALWAYS_DO_THEME_COMPLETE)
			{
				themeCompleted = true;
			}
			// The theme is complete only in single-player, non-daily play, and only when all five
			// puzzles were found finished above.
			if (!flag && !doingDailyPuzzles && !QuizScriptNetworking.DoingMultiplayerMatch())
			{
				themeCompleted = true;
				// Setting lastPlayedTheme to MAX clears the resume point, because the theme has no
				// puzzles left.
				playerdata.lastPlayedTheme = QuizData.Theme.MAX;
				QuizLoadSave.SaveIndividualUnityPlayerPrefs("lastPlayedTheme");
				// Theme id used for the last-action entry, made the same way as the text row but
				// without the offset of 11.
				int num9 = (int)currentCategory * 20 + (int)currentTheme;
				double currentTimeAsTimeStamp2 = GetCurrentTimeAsTimeStamp();
				AddLastActionPlayer(LastActionType.Complete_Theme, num9, currentTimeAsTimeStamp2, true, true);
				GenerateTitlesUnlocked(true);
				AddNewsTitleGained(1);
			}
			// Every exit of the puzzleCompleted branch ends with a full save.
			QuizLoadSave.SaveAllUnityPlayerPrefs(0, false);
		}
	}

	/// <summary>
	/// Counts the answered flags among the puzzle's ten answers, in the current language, category
	/// and theme. The count is divided by 7, so 7 answered gives 100 and 3 answered gives
	/// (int)42.86 = 42.
	/// </summary>
	private static int CalculatePuzzleCompletePercent(int puzzle)
	{
		float num = 0f;
		int result = 0;
		for (int i = 0; i < 10; i++)
		{
			if (QuizData.PuzzleAnswerAnswered[(int)QuizLanguage.languageUsed][(int)currentCategory][(int)currentTheme][puzzle][i])
			{
				num += 1f;
			}
		}
		result = (int)(num / 7f * 100f);
		return result;
	}

	/// <summary>
	/// Counts answered flags over five puzzles of ten answers each, out of 35. For example, 35
	/// answered gives 100 and 14 answered gives 40.
	/// </summary>
	private static int CalculateThemeCompletePercent(int theme)
	{
		float num = 0f;
		int result = 0;
		for (int i = 0; i < 5; i++)
		{
			for (int j = 0; j < 10; j++)
			{
				if (QuizData.PuzzleAnswerAnswered[(int)QuizLanguage.languageUsed][(int)currentCategory][theme][i][j])
				{
					num += 1f;
				}
			}
		}
		float num2 = 35f;
		float num3 = num / num2;
		result = (int)(num3 * 100f);
		return result;
	}

	/// <summary>
	/// Sets one bit: the word is dailypuzzle / 64 and the bit is dailypuzzle % 64. For example,
	/// daily puzzle 70 sets bit 6 of word 1. Only that word's key is saved.
	/// </summary>
	private static void UnlockDailyPuzzle(int dailypuzzle)
	{
		int num = dailypuzzle / 64;
		int num2 = dailypuzzle % 64;
		long num3 = dailyPuzzleUnlockedBitArray[num];
		long num4 = 1L;
		long num5 = num4 << num2;
		num3 |= num5;
		dailyPuzzleUnlockedBitArray[num] = num3;
		QuizLoadSave.SaveIndividualUnityPlayerPrefs("dailyunlocked");
	}

	/// <summary>
	/// Reads the same word and bit that UnlockDailyPuzzle sets, and returns true while the bit is
	/// still 0.
	/// </summary>
	private static bool IsDailyPuzzleLocked(int dailypuzzle)
	{
		int num = dailypuzzle / 64;
		int num2 = dailypuzzle % 64;
		long num3 = dailyPuzzleUnlockedBitArray[num];
		long num4 = num3 >> num2;
		long num5 = 1L;
		long num6 = num4 & num5;
		if (num6 == 0)
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Each theme takes four bits in its category's word, for puzzles 1 to 4: the bit is theme * 4
	/// + puzzle - 1. For example, theme 3 puzzle 2 sets bit 13. Themes above 14 are moved down by
	/// 14 and stored in the word at category + 10, so no bit goes past 63. Theme 16 puzzle 1, for
	/// instance, goes to bit 8 of word category + 10.
	/// </summary>
	private static void UnlockNormalPuzzle(QuizData.Category category, QuizData.Theme theme, int puzzle)
	{
		QuizData.Theme theme2 = theme;
		QuizData.Category category2 = category;
		if ((int)theme2 > 14)
		{
			theme2 = (QuizData.Theme)((int)theme2 - 14);
			category2 += 10;
		}
		int num = (int)theme2 * 4 + puzzle - 1;
		long num2 = 1L;
		long num3 = num2 << num;
		long num4 = normalPuzzleUnlockedBitArray[(int)category2];
		num4 |= num3;
		normalPuzzleUnlockedBitArray[(int)category2] = num4;
		// The save key carries the word index, so only the word that changed is written.
		string key = "normalunlocked" + (int)category2;
		QuizLoadSave.SaveIndividualUnityPlayerPrefs(key);
	}

	/// <summary>
	/// The int-based counterpart of UnlockNormalPuzzle. It must use the same theme &gt; 14 remap
	/// and the same bit formula, or the two will disagree about which bit is which.
	/// </summary>
	public static bool CheckIfNormalPuzzleUnlocked(int category, int theme, int puzzle)
	{
		int num = theme;
		int num2 = category;
		if (num > 14)
		{
			num -= 14;
			num2 += 10;
		}
		int num3 = num * 4 + puzzle - 1;
		long num4 = normalPuzzleUnlockedBitArray[num2];
		long num5 = 1L;
		num4 = (num4 >> num3 & num5);
		if (num4 == 1)
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// A theme counts as open for multiplayer if it is TIER_1, if its tier has been bought, or if
	/// all five of its puzzles are unlocked in the current language. A theme value that matches no
	/// case goes straight to the puzzle check.
	/// </summary>
	private static bool IsPuzzleUnlockedForMulti(QuizData.Category category, int theme)
	{
		QuizData.Theme theme2 = (QuizData.Theme)theme;
		switch (theme2)
		{
		case QuizData.Theme.TIER_1:
			return true;
		case QuizData.Theme.TIER_2:
			if (playerdata.tier2Bought)
			{
				return true;
			}
			break;
		case QuizData.Theme.TIER_3:
			if (playerdata.tier3Bought)
			{
				return true;
			}
			break;
		case QuizData.Theme.TIER_4:
			if (playerdata.tier4Bought)
			{
				return true;
			}
			break;
		case QuizData.Theme.TIER_5:
			if (playerdata.tier5Bought)
			{
				return true;
			}
			break;
		case QuizData.Theme.TIER_6:
			if (playerdata.tier6Bought)
			{
				return true;
			}
			break;
		case QuizData.Theme.TIER_7:
			if (playerdata.tier7Bought)
			{
				return true;
			}
			break;
		case QuizData.Theme.TIER_8:
			if (playerdata.tier8Bought)
			{
				return true;
			}
			break;
		case QuizData.Theme.TIER_9:
			if (playerdata.tier9Bought)
			{
				return true;
			}
			break;
		case QuizData.Theme.TIER_10:
			if (playerdata.tier10Bought)
			{
				return true;
			}
			break;
		case QuizData.Theme.TIER_11:
			if (playerdata.tier11Bought)
			{
				return true;
			}
			break;
		}
		for (int i = 0; i < 5; i++)
		{
			if (!QuizData.PuzzleUnLocked[(int)QuizLanguage.languageUsed][(int)category][theme][i])
			{
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// The cost is the number of locked puzzles among the theme's five, times
	/// PACK_COST_TIER_PURCHASE. For example, 3 locked costs three times the pack cost, and a fully
	/// unlocked theme costs 0.
	/// </summary>
	private static int GetMultiUnlockCost(QuizData.Category category, int theme)
	{
		int num = 0;
		for (int i = 0; i < 5; i++)
		{
			if (!QuizData.PuzzleUnLocked[(int)QuizLanguage.languageUsed][(int)category][theme][i])
			{
				num++;
			}
		}
		return num * QuizLanguage.PACK_COST_TIER_PURCHASE;
	}

	/// <summary>
	/// Unlocks all five puzzles, saves each one, and then takes the coins passed in by the caller.
	/// </summary>
	private static void UnlockMultiPuzzles(QuizData.Category category, int theme, int cost)
	{
		for (int i = 0; i < 5; i++)
		{
			// Puzzle 0 gets no bit, because the bit layout only covers puzzles 1 to 4.
			if (i != 0)
			{
				UnlockNormalPuzzle(category, (QuizData.Theme)theme, i);
			}
			QuizData.PuzzleUnLocked[(int)QuizLanguage.languageUsed][(int)category][theme][i] = true;
			// The save uses the category argument, so themes outside the current category are
			// saved under their own category.
			QuizLoadSave.SaveAnswerComplete((int)QuizLanguage.languageUsed, (int)category, theme, i);
		}
		RemovePlayerCoins(cost, "Unlocked puzzles");
	}

	/// <summary>
	/// Sets the flag that CanIShowAskForVote reads as "reward sequence finished".
	/// </summary>
	private static void SetVoteRewardSequence(bool vote)
	{
		isRewardSequenceOver = vote;
	}

	/// <summary>
	/// The prompt shows only once review asking is enabled and rewards are over, for players at
	/// level 10 or higher who have not voted or whose stored voteVersion differs from 1.3. Every
	/// vote path stores exactly 1.3f, so the exact float comparison matches.
	/// </summary>
	private bool CanIShowAskForVote()
	{
		if (doneAskForReview && isRewardSequenceOver && (!playerdata.haveDoneVote || playerdata.voteVersion != 1.3f) && playerdata.level >= 10)
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Call with drawUpdate true to paint the panel, and with false to handle clicks. Both branches
	/// must build the same rectangles so each button sits under its drawing. Each button's size is
	/// scaled about its centre by its buttonScaleTimer slot: 1 is "No thanks", 2 is submit, and 3
	/// to 7 are the stars.
	/// </summary>
	private void DoAskForVoteUpdate(bool drawUpdate)
	{
		float num = Screen.height * 0.1f;
		float num2 = Screen.width * 0.8f;
		float num3 = Screen.width * 0.5f;
		float num4 = Screen.height * 0.5f;
		float num5 = Screen.width * 0.12f;
		if (drawUpdate)
		{
			GUI.color = colourLevel4;
			GUI.Label(new Rect(Screen.width * 0.5f - num2 / 2f, Screen.height * 0.2f - num / 2f, num2, num), string.Empty, menuQuestionbar11Style);
			GUI.color = colourLevel2;
			GUI.Label(new Rect(Screen.width * 0.5f - num2 / 2f, Screen.height * 0.475f - num4 / 2f, num2, num4), string.Empty, menuQuestionbar11Style);
			switch (currentVoteState)
			{
			case voteState.WAITING_FOR_VOTE:
				GUI.color = colourNormal;
				questionButtonInvisStyle.fontSize = fontSize2;
				questionButtonInvisStyle.alignment = TextAnchor.MiddleCenter;
				GUI.Label(new Rect(Screen.width * 0.5f - num2 / 2f, Screen.height * 0.2f - num / 2f, num2, num), QuizLanguage.localisedTextArray[1136, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
				questionButtonInvisStyle.alignment = TextAnchor.UpperCenter;
				GUI.Label(new Rect(Screen.width * 0.5f - num2 / 2f, Screen.height * 0.505f - num4 / 2f, num2, num4), QuizLanguage.localisedTextArray[1137, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
				GUI.color = colourNormal;
				// GUI.color is not reset between stars. Once the star at index starsRated turns it
				// grey, every later star stays grey. For example, with starsRated 2, stars 1 and 2
				// draw normally and stars 3 to 5 draw grey. With 0 all five are grey.
				if (starsRated == 0)
				{
					GUI.color = colourGreyButton;
				}
				GUI.DrawTexture(new Rect(Screen.width * 0.2f - num5 * buttonScaleTimer[3] / 2f, Screen.height * 0.41f - num5 * buttonScaleTimer[3] / 2f, num5 * buttonScaleTimer[3], num5 * buttonScaleTimer[3]), uiPics[37]);
				if (starsRated == 1)
				{
					GUI.color = colourGreyButton;
				}
				GUI.DrawTexture(new Rect(Screen.width * 0.35f - num5 * buttonScaleTimer[4] / 2f, Screen.height * 0.41f - num5 * buttonScaleTimer[4] / 2f, num5 * buttonScaleTimer[4], num5 * buttonScaleTimer[4]), uiPics[37]);
				if (starsRated == 2)
				{
					GUI.color = colourGreyButton;
				}
				GUI.DrawTexture(new Rect(Screen.width * 0.5f - num5 * buttonScaleTimer[5] / 2f, Screen.height * 0.41f - num5 * buttonScaleTimer[5] / 2f, num5 * buttonScaleTimer[5], num5 * buttonScaleTimer[5]), uiPics[37]);
				if (starsRated == 3)
				{
					GUI.color = colourGreyButton;
				}
				GUI.DrawTexture(new Rect(Screen.width * 0.65f - num5 * buttonScaleTimer[6] / 2f, Screen.height * 0.41f - num5 * buttonScaleTimer[6] / 2f, num5 * buttonScaleTimer[6], num5 * buttonScaleTimer[6]), uiPics[37]);
				if (starsRated == 4)
				{
					GUI.color = colourGreyButton;
				}
				GUI.DrawTexture(new Rect(Screen.width * 0.8f - num5 * buttonScaleTimer[7] / 2f, Screen.height * 0.41f - num5 * buttonScaleTimer[7] / 2f, num5 * buttonScaleTimer[7], num5 * buttonScaleTimer[7]), uiPics[37]);
				// The submit label is drawn only after a star has been picked.
				if (starsRated != 0)
				{
					GUI.color = colourNormal;
					GUI.Label(new Rect(Screen.width * 0.5f - num3 * buttonScaleTimer[2] / 2f, Screen.height * 0.52f - num * buttonScaleTimer[2] / 2f, num3 * buttonScaleTimer[2], num * buttonScaleTimer[2]), string.Empty, menuQuestionbar11Style);
					FadeText(1, true);
					questionButtonInvisStyle.alignment = TextAnchor.MiddleCenter;
					GUI.Label(new Rect(Screen.width * 0.5f - num3 / 2f, Screen.height * 0.52f - num / 2f, num3, num), QuizLanguage.localisedTextArray[1138, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
				}
				GUI.color = colourNormal;
				GUI.Label(new Rect(Screen.width * 0.5f - num3 * buttonScaleTimer[1] / 2f, Screen.height * 0.62f - num * buttonScaleTimer[1] / 2f, num3 * buttonScaleTimer[1], num * buttonScaleTimer[1]), string.Empty, menuQuestionbar11Style);
				FadeText(1, true);
				questionButtonInvisStyle.alignment = TextAnchor.MiddleCenter;
				GUI.Label(new Rect(Screen.width * 0.5f - num3 / 2f, Screen.height * 0.62f - num / 2f, num3, num), QuizLanguage.localisedTextArray[1139, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
				break;
			// After a rating below five, this state asks for feedback with yes and no icons.
			case voteState.VOTED:
				GUI.color = colourNormal;
				questionButtonInvisStyle.fontSize = fontSize2;
				questionButtonInvisStyle.alignment = TextAnchor.MiddleCenter;
				GUI.Label(new Rect(Screen.width * 0.5f - num2 / 2f, Screen.height * 0.2f - num / 2f, num2, num), QuizLanguage.localisedTextArray[1138, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
				questionButtonInvisStyle.alignment = TextAnchor.UpperCenter;
				GUI.Label(new Rect(Screen.width * 0.5f - num2 / 2f, Screen.height * 0.505f - num4 / 2f, num2, num4), QuizLanguage.localisedTextArray[1141, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
				GUI.color = colourNormal;
				GUI.DrawTexture(new Rect(Screen.width * 0.5f - num / 2f, Screen.height * 0.52f - num / 2f, num, num), uiPics[44]);
				GUI.DrawTexture(new Rect(Screen.width * 0.5f - num / 2f, Screen.height * 0.62f - num / 2f, num, num), uiPics[45]);
				break;
			}
			// Restores the shared style, because the cases above change its font size and
			// alignment.
			ResetButtonStyle(questionButtonInvisStyle, questionButtonInvisStyleInitial);
		}
		else
		{
			switch (currentVoteState)
			{
			case voteState.WAITING_FOR_VOTE:
				// The submit button is tested whatever starsRated is.
				if (GUI.Button(new Rect(Screen.width * 0.5f - num3 * buttonScaleTimer[2] / 2f, Screen.height * 0.52f - num * buttonScaleTimer[2] / 2f, num3 * buttonScaleTimer[2], num * buttonScaleTimer[2]), QuizLanguage.localisedTextArray[1138, (int)QuizLanguage.languageUsed], questionButtonInvisStyle))
				{
					PlayMenuClickSound();
					DoButtonScaleSetup(2, true);
					playerdata.voteVersion = 1.3f;
					QuizLoadSave.SaveIndividualUnityPlayerPrefs("voteVersion");
					// Five stars opens the store review page and keeps the state as it is. Any
					// other rating is logged and moves on to the feedback question.
					if (starsRated == 5)
					{
						EtceteraAndroid.openReviewPageInPlayStore(false);
						doneAskForReview = true;
						playerdata.haveDoneVote = true;
						QuizLoadSave.SaveIndividualUnityPlayerPrefs("vote");
						playerdata.voteVersion = 1.3f;
						QuizLoadSave.SaveIndividualUnityPlayerPrefs("voteVersion");
						Dictionary<string, string> dictionary = new Dictionary<string, string>();
						dictionary.Add("Type", "5 star");
						FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.VOTE_RateApp.ToString(), dictionary);
					}
					else
					{
						switch (starsRated)
						{
						case 1:
							{
								Dictionary<string, string> dictionary3 = new Dictionary<string, string>();
								dictionary3.Add("Type", "1 star");
								FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.VOTE_RateApp.ToString(), dictionary3);
								break;
							}
						case 2:
							{
								Dictionary<string, string> dictionary4 = new Dictionary<string, string>();
								dictionary4.Add("Type", "2 star");
								FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.VOTE_RateApp.ToString(), dictionary4);
								break;
							}
						case 3:
							{
								Dictionary<string, string> dictionary5 = new Dictionary<string, string>();
								dictionary5.Add("Type", "3 star");
								FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.VOTE_RateApp.ToString(), dictionary5);
								break;
							}
						// starsRated 4 is logged through this branch.
						default:
							{
								Dictionary<string, string> dictionary2 = new Dictionary<string, string>();
								dictionary2.Add("Type", "4 star");
								FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.VOTE_RateApp.ToString(), dictionary2);
								break;
							}
						}
						currentVoteState = voteState.VOTED;
					}
				}
				if (GUI.Button(new Rect(Screen.width * 0.5f - num3 * buttonScaleTimer[1] / 2f, Screen.height * 0.62f - num * buttonScaleTimer[1] / 2f, num3 * buttonScaleTimer[1], num * buttonScaleTimer[1]), "No thanks", questionButtonInvisStyle))
				{
					playerdata.haveDoneVote = true;
					QuizLoadSave.SaveIndividualUnityPlayerPrefs("vote");
					playerdata.voteVersion = 1.3f;
					QuizLoadSave.SaveIndividualUnityPlayerPrefs("voteVersion");
					// Clearing doneAskForReview makes CanIShowAskForVote return false, so the
					// prompt is not offered again.
					doneAskForReview = false;
					PlayMenuClickSound();
					DoButtonScaleSetup(1, true);
					Dictionary<string, string> dictionary6 = new Dictionary<string, string>();
					dictionary6.Add("Type", "Vote refused");
					FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.VOTE_RateApp.ToString(), dictionary6);
					currentVoteState = voteState.VOTED;
				}
				// The stars form an else-if chain, so at most one star press is handled per pass.
				if (GUI.Button(new Rect(Screen.width * 0.2f - num5 * buttonScaleTimer[3] / 2f, Screen.height * 0.41f - num5 * buttonScaleTimer[3] / 2f, num5 * buttonScaleTimer[3], num5 * buttonScaleTimer[3]), string.Empty, questionButtonInvisStyle))
				{
					starsRated = 1;
					print("star 1 pressed");
					PlayMenuClickSound();
					DoButtonScaleSetup(3, true);
				}
				else if (GUI.Button(new Rect(Screen.width * 0.35f - num5 * buttonScaleTimer[4] / 2f, Screen.height * 0.41f - num5 * buttonScaleTimer[4] / 2f, num5 * buttonScaleTimer[4], num5 * buttonScaleTimer[4]), string.Empty, questionButtonInvisStyle))
				{
					starsRated = 2;
					PlayMenuClickSound();
					DoButtonScaleSetup(4, true);
				}
				else if (GUI.Button(new Rect(Screen.width * 0.5f - num5 * buttonScaleTimer[5] / 2f, Screen.height * 0.41f - num5 * buttonScaleTimer[5] / 2f, num5 * buttonScaleTimer[5], num5 * buttonScaleTimer[5]), string.Empty, questionButtonInvisStyle))
				{
					starsRated = 3;
					PlayMenuClickSound();
					DoButtonScaleSetup(5, true);
				}
				else if (GUI.Button(new Rect(Screen.width * 0.65f - num5 * buttonScaleTimer[6] / 2f, Screen.height * 0.41f - num5 * buttonScaleTimer[6] / 2f, num5 * buttonScaleTimer[6], num5 * buttonScaleTimer[6]), string.Empty, questionButtonInvisStyle))
				{
					starsRated = 4;
					PlayMenuClickSound();
					DoButtonScaleSetup(6, true);
				}
				else if (GUI.Button(new Rect(Screen.width * 0.8f - num5 * buttonScaleTimer[7] / 2f, Screen.height * 0.41f - num5 * buttonScaleTimer[7] / 2f, num5 * buttonScaleTimer[7], num5 * buttonScaleTimer[7]), string.Empty, questionButtonInvisStyle))
				{
					starsRated = 5;
					PlayMenuClickSound();
					DoButtonScaleSetup(7, true);
				}
				break;
			case voteState.VOTED:
				// Both answers record the vote so the prompt is not shown again. Only YES opens
				// the email composer. Neither answer changes currentVoteState.
				if (GUI.Button(new Rect(Screen.width * 0.5f - num / 2f, Screen.height * 0.52f - num / 2f, num, num), "YES", questionButtonInvisStyle))
				{
					EtceteraAndroid.showEmailComposer("feedback@quizgame.example", "Feedback", string.Empty, false);
					playerdata.haveDoneVote = true;
					QuizLoadSave.SaveIndividualUnityPlayerPrefs("vote");
					playerdata.voteVersion = 1.3f;
					QuizLoadSave.SaveIndividualUnityPlayerPrefs("voteVersion");
					Dictionary<string, string> dictionary7 = new Dictionary<string, string>();
					dictionary7.Add("Type", "did feedback");
					FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.VOTE_RateApp.ToString(), dictionary7);
				}
				else if (GUI.Button(new Rect(Screen.width * 0.5f - num / 2f, Screen.height * 0.62f - num / 2f, num, num), "NO", questionButtonInvisStyle))
				{
					playerdata.haveDoneVote = true;
					QuizLoadSave.SaveIndividualUnityPlayerPrefs("vote");
					playerdata.voteVersion = 1.3f;
					QuizLoadSave.SaveIndividualUnityPlayerPrefs("voteVersion");
				}
				break;
			}
		}
	}

	/// <summary>
	/// Returns the DoingViralShare flag.
	/// </summary>
	public static bool isDoingViralShare()
	{
		return DoingViralShare;
	}
}

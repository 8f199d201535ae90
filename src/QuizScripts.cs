using System.Collections.Generic;
using UnityEngine;


public partial class QuizScript : MonoBehaviour
{
	/// <summary>
	/// all the 'Texture2D' in relation to the theme on the 'Category Select Screen'
	/// </summary>
	/// <param name="category">the category that the theme belongs to</param>
	/// <param name="theme">the theme</param>
	/// <returns></returns>
	private Texture2D GetThemePic(QuizData.Category category, QuizData.Theme theme)
	{
		switch (category)
		{
			case QuizData.Category.GEOGRAPHY_1:
				// The theme enum is used directly as an array index, so it must be within that
				// category's picture array.
				return themePics_01_Geography[(int)theme];
			case QuizData.Category.GENERAL_KNOWLEDGE_2:
				return themePics_02_General[(int)theme];
			case QuizData.Category.LIFESTYLE_3:
				return themePics_03_Lifestyle[(int)theme];
			case QuizData.Category.LITERATURE_4:
				return themePics_04_Literature[(int)theme];
			case QuizData.Category.MOVIES_5:
				return themePics_05_Movies[(int)theme];
			case QuizData.Category.MUSIC_6:
				return themePics_06_Music[(int)theme];
			case QuizData.Category.SCIENCE_AND_NATURE_7:
				return themePics_07_ScienceAndNature[(int)theme];
			case QuizData.Category.SPORTS_8:
				return themePics_08_Sports[(int)theme];
			case QuizData.Category.TOYS_AND_GAMES_9:
				return themePics_09_Television[(int)theme];
			default:
				return themePics_10_ToysAndGames[(int)theme];
		}
	}

	/// <summary>
	/// Starts single-player puzzle i (zero-based). currentPuzzle is set first so every later step
	/// in this method works from the new index.
	/// </summary>
	private static void SetupAndStartPuzzle(int i)
	{
		currentPuzzle = i;
		// generate the game!
		SetupPuzzle();

		dopuzzlestate = dopuzzleSubtstate.PLAY;
		SetWantedQuizState(NewQuizState.PLAY_DOPUZZLE);

		PostedTwitterImage = false;

		// The button scale is set up with a one-based number, matching the puzzle number.
		DoButtonScaleSetup(i + 1);

		SetupExits(currentQuizState, currentAuthenticateState, dopuzzlestate);

		hintTutorialTime = 0f;

		ResetHintTimer();

		// Row in the localised text table for the theme name: 11, plus the category times
		// numTiers, plus the theme. Column 0 of that row is what is sent as "Theme".
		int themeForFlurry = 11 + ((int)currentCategory * QuizLanguage.numTiers) + (int)currentTheme;

		// Analytics report puzzles one-based, so puzzle index 0 is reported as "1".
		int puzzleNumber = currentPuzzle + 1;

		Dictionary<string, string> parameters = new Dictionary<string, string>();
		parameters.Add("Category", currentCategory.ToString());
		parameters.Add("Theme", QuizLanguage.localisedTextArray[themeForFlurry, 0]);
		//change from an int type so it does not introduce commas on > 1000
		parameters.Add("Puzzle", puzzleNumber + string.Empty);
		FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PLAYED_Play_Puzzle.ToString(), parameters);

		Dictionary<string, string> parameters2 = new Dictionary<string, string>();
		parameters2.Add("Theme", QuizLanguage.localisedTextArray[themeForFlurry, 0]);
		// A second event is logged per category with only the theme. A category not listed here
		// logs no second event.
		switch (currentCategory)
		{
			case QuizData.Category.GEOGRAPHY_1:
				FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PLAYED_CAT_1_Geography.ToString(), parameters2);
				break;
			case QuizData.Category.GENERAL_KNOWLEDGE_2:
				FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PLAYED_CAT_2_Gen_Knowledge.ToString(), parameters2);
				break;
			case QuizData.Category.LIFESTYLE_3:
				FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PLAYED_CAT_3_LifeStyle.ToString(), parameters2);
				break;
			case QuizData.Category.LITERATURE_4:
				FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PLAYED_CAT_4_Literature.ToString(), parameters2);
				break;
			case QuizData.Category.MOVIES_5:
				FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PLAYED_CAT_5_Movies.ToString(), parameters2);
				break;
			case QuizData.Category.MUSIC_6:
				FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PLAYED_CAT_6_Music.ToString(), parameters2);
				break;
			case QuizData.Category.SCIENCE_AND_NATURE_7:
				FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PLAYED_CAT_7_ScienceAndNature.ToString(), parameters2);
				break;
			case QuizData.Category.SPORTS_8:
				FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PLAYED_CAT_8_Sport.ToString(), parameters2);
				break;
			case QuizData.Category.TOYS_AND_GAMES_9:
				FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PLAYED_CAT_10_Television.ToString(), parameters2);
				break;
			case QuizData.Category.TV_10:
				FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PLAYED_CAT_9_ToysAndGames.ToString(), parameters2);
				break;
		}
	}

	private bool IsThereARoundLimit()
	{
		int round = -1;

		// A value of -1 means no round limit for the current level of this category. Any other
		// value counts as a limit.
		round = QuizScriptNetworking.GetMultiRoundLimit(QuizScriptNetworking.NetworkingGetCurrentLevel(currentCategory), 1);

		if (round != -1)
		{
			return true;
		}

		return false;
	}

	// the different processors needs to know when the tutorials are on
	private bool isProfileTutorialOn()
	{
		// Each tutorial check below has the same pattern. The tutorial is on once its start flag
		// is set and stays on until its end flag is set, and most checks also require a certain
		// screen state.
		if (currentQuizState == NewQuizState.PROFILE_PAGE && GetTutorialFlag(18) && !GetTutorialFlag(24))
		{
			return true;
		}
		return false;
	}

	private bool isFinishFirstPuzzleTutorialOn()
	{
		if (currentQuizState == NewQuizState.PLAY_DOPUZZLE && dopuzzlestate == dopuzzleSubtstate.FINISH_PUZZLE && !GetTutorialFlag(12))
		{
			return true;
		}
		return false;
	}

	private static bool isBadgeMachineTutorialOn()
	{
		// This tutorial only shows while the player has at least one badge token.
		if (currentQuizState == NewQuizState.BADGE_MACHINE && playerdata.badgeTokens > 0 && !GetTutorialFlag(17))
		{
			return true;
		}
		return false;
	}

	private static bool isQuestionNumberTutorialOn()
	{
		if (GetTutorialFlag(0) && !GetTutorialFlag(1))
		{
			return true;
		}
		return false;
	}

	private static bool isBadgeMachineTutorialOnButNotDone()
	{
		// This check reads the second flag set (GetTutorialFlag2), unlike the first badge machine
		// check.
		if (currentQuizState == NewQuizState.BADGE_MACHINE && playerdata.badgeTokens > 0 && !GetTutorialFlag2(29))
		{
			return true;
		}
		return false;
	}

	private bool isDailyPuzzleTutorialOn()
	{
		if (currentQuizState == NewQuizState.PLAY_DAILY_PUZZLE_SELECT && GetTutorialFlag(25) && !GetTutorialFlag(28))
		{
			return true;
		}
		return false;
	}

	private bool isMultiplayerTutorialOn()
	{
		if (currentQuizState == NewQuizState.MULTIPLAY_CATEGORY_SELECT && GetTutorialFlag2(0) && !GetTutorialFlag2(4))
		{
			return true;
		}
		return false;
	}

	private bool isOptionsTutorialOn()
	{
		if (currentQuizState == NewQuizState.FRONT_PAGE && GetTutorialFlag2(5) && !GetTutorialFlag2(9))
		{
			return true;
		}
		return false;
	}

	private bool isBadgeTokenTutorialOn()
	{
		if (playerdata.badgeTokens > 0 && !GetTutorialFlag2(12))
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// this will make the question buttons scale up.  basically just make them defined variables and then do some math
	/// </summary>
	/// <param name="hint">variable holding hint</param>
	private void DoQuestionButtonScaleIfHintOn(int hint)
	{
		// Height is recomputed on every call as 7% of the screen. On a 1080 px screen that is 75.6
		// px.
		questionButtonHeight = Screen.height * 0.07f;

		//default scale something about active buttons
		questionButtonWidthActive = questionButtonWidth;
		questionButtonHeightActive = questionButtonHeight;

		// A hint of 0 never enlarges a button. Otherwise only the button whose number matches
		// hintCheckButton is scaled, by newsButtonTimer2.
		if (hintCheckButton == hint && hint != 0)
		{
			questionButtonWidthActive *= newsButtonTimer2;
			questionButtonHeightActive *= newsButtonTimer2;
		}

	}

	/// <summary>
	/// this will get the right font size and set it to go real small if wanted
	/// </summary>
	/// <param name="questionToFix">index of the question whose text has to fit</param>
	/// <param name="boxSize">size of the box</param>
	/// <param name="padding">the padding of the box</param>
	/// <returns></returns>
	private int GetAndScaleFontSize(int questionToFix, float boxSize, float padding)
	{
		//restore default size as a starting point:
		questionButtonInvisStyle.fontSize = fontSizeQuestions;

		//use this proper font size as default
		int fontToValidate = questionButtonInvisStyle.fontSize;

		// The font shrinks one point per pass until the text width fits in boxSize minus padding.
		// For example, size 30 is tried, then 29, and so on. The style keeps the size that fits
		// after the call returns.
		bool exitLoop = false;

		//do a loop to change the fontsize until it fits on 1 line
		while (!exitLoop)
		{
			//validate the font
			questionButtonInvisStyle.fontSize = fontToValidate;

			//it does not fit!
			if (questionButtonInvisStyle.CalcSize(new GUIContent(questionUsed[questionToFix])).x > boxSize - padding)
			{
				fontToValidate--;
			}
			else
			{
				exitLoop = true;
			}
		}

		return fontToValidate;
	}

	/// <summary>
	/// same case for the question fontsize above, but for the heading for the question
	/// </summary>
	/// <param name="headingText">text</param>
	/// <param name="boxSize">size of the box</param>
	/// <param name="padding">padding for the box</param>
	/// <param name="fontSize">size of font</param>
	/// <returns></returns>
	private static int GetAndScaleHeadingSize(string headingText, float boxSize, float padding, int fontSize)
	{
		//restore default size as a starting point:
		questionButtonInvisStyle.fontSize = fontSize;

		//use this proper font size as default
		int fontToValidate = questionButtonInvisStyle.fontSize;

		// Same shrink loop as for questions, but it starts from the caller's fontSize and measures
		// headingText.
		bool exitLoop = false;

		//do a loop to change the fontsize until it fits on 1 line
		while (!exitLoop)
		{
			//validate the font
			questionButtonInvisStyle.fontSize = fontToValidate;

			//it does not fit!
			if (questionButtonInvisStyle.CalcSize(new GUIContent(headingText)).x > boxSize - padding)
			{
				fontToValidate--;
			}
			else
			{
				exitLoop = true;
			}
		}

		return fontToValidate;
	}

	/// <summary>
	/// what to do when a player presses a puzzle button to play multiplayer
	/// </summary>
	/// <param name="i">the puzzle they want to play</param>
	private void DoSetupMultiMatch(int i)
	{
		// The previous match is cleared before any new setup or matchmaking starts.
		QuizScriptNetworking.NetworkingClearTheMatch(false);

		int themeForFlurry = 11 + ((int)currentCategory * QuizLanguage.numTiers) + (int)currentTheme;

		// This puzzleNumber comes from currentPuzzle, not from the pressed button i.
		int puzzleNumber = currentPuzzle + 1;

		Dictionary<string, string> parameters = new Dictionary<string, string>();
		parameters.Add("Category", currentCategory.ToString());
		parameters.Add("Theme", QuizLanguage.localisedTextArray[themeForFlurry, 0]);
		//change from an int type so it does not introduce commas on > 1000
		parameters.Add("Puzzle", puzzleNumber + string.Empty);
		FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PLAYED_Multi_Puzzle.ToString(), parameters);

		Dictionary<string, string> parameters2 = new Dictionary<string, string>();
		parameters2.Add("Theme", QuizLanguage.localisedTextArray[themeForFlurry, 0]);
		switch (currentCategory)
		{
			case QuizData.Category.GEOGRAPHY_1:
				FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PLAYED_MULTI_CAT_1_Geography.ToString(), parameters2);
				break;
			case QuizData.Category.GENERAL_KNOWLEDGE_2:
				FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PLAYED_MULTI_CAT_2_General_Knowledge.ToString(), parameters2);
				break;
			case QuizData.Category.LIFESTYLE_3:
				FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PLAYED_MULTI_CAT_3_Lifestyle.ToString(), parameters2);
				break;
			case QuizData.Category.LITERATURE_4:
				FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PLAYED_MULTI_CAT_4_Literature.ToString(), parameters2);
				break;
			case QuizData.Category.MOVIES_5:
				FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PLAYED_MULTI_CAT_5_Movies.ToString(), parameters2);
				break;
			case QuizData.Category.MUSIC_6:
				FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PLAYED_MULTI_CAT_6_Music.ToString(), parameters2);
				break;
			case QuizData.Category.SCIENCE_AND_NATURE_7:
				FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PLAYED_MULTI_CAT_7_ScienceAndNature.ToString(), parameters2);
				break;
			case QuizData.Category.SPORTS_8:
				FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PLAYED_MULTI_CAT_8_Sports.ToString(), parameters2);
				break;
			case QuizData.Category.TOYS_AND_GAMES_9:
				FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PLAYED_MULTI_CAT_10_ToysAndGames.ToString(), parameters2);
				break;
			case QuizData.Category.TV_10:
				FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PLAYED_MULTI_CAT_9_TV.ToString(), parameters2);
				break;
		}

		bool isPuzzleInBank = true;

		// Index i is the slot on the current theme page and each page holds 10 themes, so the
		// absolute theme is i + currentThemePage * 10. A null or empty seed entry counts as not in
		// the bank.
		if (PuzzleSeeds[(int)QuizLanguage.languageUsed, (int)currentCategory, i + (currentThemePage * 10)] == null || (PuzzleSeeds[(int)QuizLanguage.languageUsed, (int)currentCategory, i + (currentThemePage * 10)] != null && PuzzleSeeds[(int)QuizLanguage.languageUsed, (int)currentCategory, i + (currentThemePage * 10)].Length == 0))
		{
			isPuzzleInBank = false;
		}
		// The unlock check uses the same absolute theme index as the seed lookup.
		bool thepuzzleunlocked = IsPuzzleUnlockedForMulti(currentCategory, (i + (currentThemePage * 10)));

		// Matchmaking needs both a seed entry and an unlocked puzzle. If the entry is missing but
		// the puzzle is unlocked, neither branch runs and no click sound plays.
		if (isPuzzleInBank && thepuzzleunlocked)
		{
			// currentTheme changes only on this path, after the analytics above were logged with
			// the old theme.
			currentTheme = (QuizData.Theme)(i + (currentThemePage * 10));

			SetWantedQuizState(NewQuizState.MULTIPLAY_SETUP_MATCHMAKING);

			DoButtonScaleSetup(i + 1);

			PlayMenuClickSound();

			wantToUnlockPuzzle = 0;

			QuizScriptNetworking.NetworkingFindMeAMatch();

			multiLeaderboardCategory = currentCategory;

			// When the category differs from the last requested leaderboard, the want flag is
			// cleared so a fresh request follows below.
			if ((int)QuizLeaderboards.lastLevelLeaderboard != (int)multiLeaderboardCategory)
			{
				QuizLeaderboards.wantLevelLeaderboards = false;
			}
			// The leaderboard is asked for again once answered. Clearing gotLevelLeaderboards marks
			// any earlier results as not yet received.
			if (!QuizLeaderboards.wantLevelLeaderboards)
			{
				QuizLeaderboards.wantLevelLeaderboards = true;
				QuizLeaderboards.gotLevelLeaderboards = false;

				QuizLeaderboards.SetWantedMultiLevelLeaderboard((int)multiLeaderboardCategory, 0f);

				QuizLeaderboards.lastLevelLeaderboard = (QuizLeaderboards.LevelLeaderboard)multiLeaderboardCategory;
			}

			// The matchmaking display timer restarts with each new search.
			matchmakingDisplayTimer = 0f;
		}
		else if (!thepuzzleunlocked)
		{
			showUnlockPuzzleDialog = true;
			// The absolute theme index is stored so the unlock dialog knows which puzzle to
			// unlock.
			puzzleNeedingUnlock = i + (currentThemePage * 10);

			PlayMenuClickSound();
		}


	}

	/// <summary>
	/// gets the difficulty bonus for the player 1 based on whether they chose the 'med' or 'hard' difficulties
	/// </summary>
	/// <returns></returns>
	private int GetPlayer1DifficultyBonus()
	{
		int extrasP1 = 0;
		// MED adds 5 and HARD adds 10. Any other difficulty adds nothing.
		if (QuizScriptNetworking.GetMultiDifficultySelected() == QuizScriptNetworking.multiDifficulty.MED)
		{
			extrasP1 = 5;
		}
		else if (QuizScriptNetworking.GetMultiDifficultySelected() == QuizScriptNetworking.multiDifficulty.HARD)
		{
			extrasP1 = 10;
		}
		return extrasP1;
	}

	/// <summary>
	/// gets the final score for player 1
	/// </summary>
	/// <returns></returns>
	private int GetPlayer1Score()
	{
		int extrasP1 = GetPlayer1DifficultyBonus();

		// Final score is round score plus finish time left plus difficulty bonus. For example, 40
		// + 12 + 10 = 62 on HARD.
		return (QuizScriptNetworking.GetMultiRoundScore().scoreP1 + QuizScriptNetworking.GetMultiRoundScore().finishtimeLeftP1 + extrasP1);
	}

	/// <summary>
	/// gets the score without the difficulty bonuses for player 1
	/// </summary>
	/// <returns></returns>
	private int GetPlayer1ScoreWithoutDifficulty()
	{
		return (QuizScriptNetworking.GetMultiRoundScore().scoreP1);
	}

	/// <summary>
	/// gets the difficulty bonus for the player 2 based on whether they chose the 'med' or 'hard' difficulties
	/// </summary>
	/// <returns></returns>
	private int GetPlayer2DifficultyBonus()
	{
		int extrasP2 = 0;
		// Player 2's difficulty is read from room slot 1 as a number: 1 adds 5, 2 adds 10,
		// anything else adds 0.
		if (QuizScriptNetworking.GetTempPlayerInRoom(1).difficulty == 1)
		{
			extrasP2 = 5;
		}
		else if (QuizScriptNetworking.GetTempPlayerInRoom(1).difficulty == 2)
		{
			extrasP2 = 10;
		}
		return extrasP2;
	}

	/// <summary>
	/// gets the final score for player 2
	/// </summary>
	/// <returns></returns>
	private int GetPlayer2Score()
	{
		int extrasP2 = GetPlayer2DifficultyBonus();

		// Player 2's score is built the same way as player 1's.
		return (QuizScriptNetworking.GetMultiRoundScore().scoreP2 + QuizScriptNetworking.GetMultiRoundScore().finishtimeLeftP2 + extrasP2);
	}


	//heavy puzzle loading, but need
	/// <summary>
	/// Generates a multi puzzle from a unique random seed from an array of seeds.
	/// </summary>
	/// <param name="seedToExamine">the seed to check for the puzzle (varies in multi)</param>
	public static void GenerateMultiPuzzle(int seedToExamine)
	{
		// The seed string is chosen by the seed of the player in room slot 0. seedToExamine is
		// passed on separately to the generator.
		GeneratePuzzleFromRandomSeed(PuzzleSeeds[(int)QuizLanguage.languageUsed, (int)currentCategory, (int)currentTheme][QuizScriptNetworking.GetPlayerInRoom(0).seed], currentCategory, currentTheme, false, puzzleGenCounter, QuizLanguage.languageUsed, seedToExamine);
	}

	/// <summary>
	/// Does the button text.
	/// </summary>
	/// <param name="button">Button.</param>
	private void DoPuzzleButtonText(int button)
	{
		//cache these proper fonts so we can restore them later, as we are changing the font for the puzzle button numbers
		int menuCategorySelectButtonStyle_fontSize2 = menuCategorySelectButtonStyle.fontSize;
		FontStyle tempfontstyle = menuCategorySelectButtonStyle.fontStyle;
		TextAnchor tempTextAnchor = menuCategorySelectButtonStyle.alignment;

		//setup for new font
		float smallestScreenDimension = Screen.height * 0.14f;

		// The label is drawn with questionButtonInvisStyle, which is given fontSize2, bold and
		// centred text, and no left padding.
		questionButtonInvisStyle.fontSize = fontSize2;
		questionButtonInvisStyle.fontStyle = FontStyle.Bold;
		questionButtonInvisStyle.alignment = TextAnchor.MiddleCenter;

		questionButtonInvisStyle.padding.left = 0;

		float offset = 0.02f;

		GUI.color = colourNormal;
		questionButtonInvisStyle.font = QuizLanguage.fontBariolBold;


		switch (button)
		{
			case 1:
				// Buttons 1 to 5 map to completion indices 0 to 4. A number is drawn only while
				// that puzzle is not completed, and other button values draw nothing.
				if (!QuizData.PuzzleCompleted[(int)QuizLanguage.languageUsed][(int)currentCategory][(int)currentTheme][0])
				{
					// Each row sits 0.18 of screen height below the one before, starting at 0.2,
					// all raised by the same 0.02 offset.
					GUI.Label(new Rect(Screen.width * 0.18f - smallestScreenDimension / 2 + offsetsPosX[1], Screen.height * (0.2f - offset) - smallestScreenDimension / 2, smallestScreenDimension, smallestScreenDimension), "I", questionButtonInvisStyle);
				}
				break;
			case 2:
				if (!QuizData.PuzzleCompleted[(int)QuizLanguage.languageUsed][(int)currentCategory][(int)currentTheme][1])
				{
					GUI.Label(new Rect(Screen.width * 0.18f - smallestScreenDimension / 2 + offsetsPosX[2], Screen.height * (0.38f - offset) - smallestScreenDimension / 2, smallestScreenDimension, smallestScreenDimension), "II", questionButtonInvisStyle);
				}
				break;
			case 3:
				if (!QuizData.PuzzleCompleted[(int)QuizLanguage.languageUsed][(int)currentCategory][(int)currentTheme][2])
				{
					GUI.Label(new Rect(Screen.width * 0.18f - smallestScreenDimension / 2 + offsetsPosX[3], Screen.height * (0.56f - offset) - smallestScreenDimension / 2, smallestScreenDimension, smallestScreenDimension), "III", questionButtonInvisStyle);
				}
				break;
			case 4:
				if (!QuizData.PuzzleCompleted[(int)QuizLanguage.languageUsed][(int)currentCategory][(int)currentTheme][3])
				{
					GUI.Label(new Rect(Screen.width * 0.18f - smallestScreenDimension / 2 + offsetsPosX[4], Screen.height * (0.74f - offset) - smallestScreenDimension / 2, smallestScreenDimension, smallestScreenDimension), "IV", questionButtonInvisStyle);
				}
				break;
			case 5:
				if (!QuizData.PuzzleCompleted[(int)QuizLanguage.languageUsed][(int)currentCategory][(int)currentTheme][4])
				{
					GUI.Label(new Rect(Screen.width * 0.18f - smallestScreenDimension / 2 + offsetsPosX[5], Screen.height * (0.92f - offset) - smallestScreenDimension / 2, smallestScreenDimension, smallestScreenDimension), "V", questionButtonInvisStyle);
				}
				break;
		}

		//restore the proper fonts
		questionButtonInvisStyle.font = QuizLanguage.fontBariol;
		questionButtonInvisStyle.fontStyle = FontStyle.Normal;
	}

	/// <summary>
	/// Versions the of reward chest (for multiplayer).
	/// </summary>
	/// <param name="tempButtonWidth1">Temp button width1.</param>
	/// <param name="drawUpdate">If set to <c>true</c> draw update.</param>
	/// <param name="stage3time">Stage3time.</param>
	private void DoMultiRewardChest(float tempButtonWidth1, bool drawUpdate, float stage3time, bool alwaysDo)
	{
		// The multiplayer chest passes true as the fifth argument. The single-player chest below
		// passes false there; both pass false as the last.
		DoRewardChest(tempButtonWidth1, drawUpdate, stage3time, alwaysDo, true, false);
	}

	/// <summary>
	/// Versions the of reward chest for single player
	/// </summary>
	/// <param name="tempButtonWidth1">Temp button width1.</param>
	/// <param name="drawUpdate">If set to <c>true</c> draw update.</param>
	/// <param name="stage3time">Stage3time.</param>
	private void DoNormalRewardChest(float tempButtonWidth1, bool drawUpdate, float stage3time, bool alwaysDo)
	{
		DoRewardChest(tempButtonWidth1, drawUpdate, stage3time, alwaysDo, false, false);
	}


}

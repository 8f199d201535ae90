using UnityEngine;

public partial class QuizScript : MonoBehaviour {

	/// <summary>
	/// What finishing a puzzle pays; the double-rewards video pays the same again (GiveXpReward(200)
	/// and coinsReward).
	/// </summary>
	private const int PUZZLE_COMPLETE_XP = 200;
	private const int PUZZLE_COMPLETE_COINS = 10;

	/// <summary>
	/// The puzzle screen: the questions (a tap asks for a hint on one), the current guess (a tap
	/// takes back the last piece) and the letter pieces; then the finish with its reward chest and
	/// share buttons. backState is where the back button goes; PLAY_MULTIPLAYER_DOPUZZLE uses the
	/// same screen.
	/// </summary>
	private void DoPuzzlePage(bool drawUpdate, NewQuizState backState)
	{
		switch (dopuzzlestate)
		{
		case dopuzzleSubtstate.HINT:
		case dopuzzleSubtstate.HINT_NORMAL_VIDEO:
			DoPuzzleHintPage(drawUpdate, backState);
			break;
		case dopuzzleSubtstate.FINISH_PUZZLE:
		case dopuzzleSubtstate.SHOW_AWARD_SCREEN:
		case dopuzzleSubtstate.SHOW_AWARD_SCREEN_POSTING:
		case dopuzzleSubtstate.SHOW_AWARD_SCREEN_POSTING_TWITTERLOGIN:
			DoPuzzleFinishPage(drawUpdate, backState);
			break;
		default:
			DoPuzzlePlayPage(drawUpdate, backState);
			break;
		}

		// A share screen that has been drawn and has settled is posted (ShowPuzzleCompletedViralShare
		// asks for it).
		if (drawUpdate && wantposttwitterimage)
		{
			PostCurrentScreenUsingTwitter();
		}
	}

	// Where the back button of a single-player puzzle goes: the tutorial puzzle restarts itself.
	private static NewQuizState GetPuzzleBackState()
	{
		if (!HasTutorialStage2BeenCompleted())
		{
			return NewQuizState.FRONT_PAGE;
		}
		if (doingDailyPuzzles)
		{
			return NewQuizState.PLAY_DAILY_PUZZLE_SELECT;
		}
		return NewQuizState.PLAY_PUZZLE_SELECT;
	}

	private static string GetPuzzleHeading()
	{
		if (doingDailyPuzzles)
		{
			return GetDailyPuzzleName(activeDailyPuzzle);
		}
		return GetThemeName(currentCategory, (int)currentTheme);
	}

	private static bool IsPuzzleAnswerUsed(int answer)
	{
		if (QuizScriptNetworking.DoingMultiplayerMatch())
		{
			return immediatePuzzleAnswerUsed[answer];
		}
		if (doingDailyPuzzles)
		{
			return QuizData.DailyPuzzleAnswerUsed[(int)QuizLanguage.languageUsed, activeDailyPuzzle, answer];
		}
		return QuizData.PuzzleAnswerUsed[(int)QuizLanguage.languageUsed][(int)currentCategory][(int)currentTheme][currentPuzzle][answer];
	}

	private static bool IsPuzzleAnswerAnswered(int answer)
	{
		if (QuizScriptNetworking.DoingMultiplayerMatch())
		{
			return immediatePuzzleAnswerAnswered[answer];
		}
		if (doingDailyPuzzles)
		{
			return QuizData.DailyPuzzleAnswerAnswered[(int)QuizLanguage.languageUsed, activeDailyPuzzle, answer];
		}
		return QuizData.PuzzleAnswerAnswered[(int)QuizLanguage.languageUsed][(int)currentCategory][(int)currentTheme][currentPuzzle][answer];
	}

	// SetupPuzzle fills questions/questionUsed for the used answers only.
	private static int GetPuzzleQuestionCount()
	{
		int count = 0;
		for (int i = 0; i < QuizLanguage.numQuestionsPerPuzzle; i++)
		{
			if (IsPuzzleAnswerUsed(i))
			{
				count++;
			}
		}
		return count;
	}

	/// <summary>
	/// A bar in the colour the caller set, with its text; on the input pass, true when tapped while
	/// no page change runs. The caller plays the sound.
	/// </summary>
	private bool DoPuzzleBar(float posX, float posY, float widthScale, float heightScale, string text, bool drawUpdate)
	{
		float buttonWidth = Screen.width * widthScale;
		float buttonHeight = Screen.height * heightScale;
		if (drawUpdate)
		{
			DrawButtonScale(posX, posY, buttonWidth, buttonHeight, 0);
			DoPageLabel(posX, posY, buttonWidth, buttonHeight, 0, text, drawUpdate);
			return false;
		}
		return wantedQuizState == currentQuizState && ButtonPressed(posX, posY, buttonWidth, buttonHeight);
	}

	// The tutorial's message for the step it is on, with a Next button where the step waits for one.
	private void DoPuzzleTutorialMessage(bool drawUpdate)
	{
		if (HasTutorialStage2BeenCompleted())
		{
			return;
		}
		QuizLanguage.textId message;
		bool waitForNext = true;
		if (!GetTutorialFlag(0))
		{
			message = QuizLanguage.textId.TEXTID_HEREISACLUE;
		}
		else if (isQuestionNumberTutorialOn())
		{
			message = QuizLanguage.textId.TEXTID_LETTERSINAWORD;
		}
		else if (!GetTutorialFlag(3))
		{
			message = QuizLanguage.textId.TEXTID_THEWORDCONTAINS;
			waitForNext = false;
		}
		else if (!GetTutorialFlag(4))
		{
			message = QuizLanguage.textId.TEXTID_WELLDONESOMETIMESHELP;
		}
		else if (!GetTutorialFlag(6))
		{
			message = QuizLanguage.textId.TEXTID_TAPQEUSTIONWANTHELP;
			waitForNext = false;
		}
		else if (!GetTutorialFlag(7))
		{
			message = QuizLanguage.textId.TEXTID_GOODPUZZLESAREFINISHED;
			waitForNext = false;
		}
		else
		{
			message = QuizLanguage.textId.TEXTID_THATSITDOFORREAL;
		}

		DoPageLabel(0.5f, 0.12f, 1, GetText(message), drawUpdate);
		if (waitForNext && DoPuzzleBar(0.87f, 0.57f, 0.22f, 0.05f, GetText(QuizLanguage.textId.TEXTID_NEXT), drawUpdate) && CanTutorialBeAdvanced())
		{
			PlayMenuClickSound();
			tutorialTimer = 0f;
			if (!GetTutorialFlag(0))
			{
				SetTutorialFlag(0);
			}
			else if (!GetTutorialFlag(1))
			{
				SetTutorialFlag(1);
			}
			else if (!GetTutorialFlag(4))
			{
				// Stage 2 plays the same puzzle with two other answers open.
				SetTutorialFlag(4);
				SetupPuzzle();
				ResetHintTimer();
				// The bonus pays for the hint that stage 2 asks for.
				GivePlayerCoins(TUTORIAL_COIN_BONUS, GetText(QuizLanguage.textId.TEXTID_GIVEPLAYERCOINS_BONUSCOINS));
			}
			else
			{
				// The tutorial puzzle is done; the next front page request goes to the categories.
				SetTutorialFlag(10);
				SetWantedQuizState(NewQuizState.FRONT_PAGE);
			}
		}
	}

	private void DoPuzzlePlayPage(bool drawUpdate, NewQuizState backState)
	{
		DrawHeadingAndBackButton(GetPuzzleHeading(), backState, drawUpdate);
		DoPuzzleTutorialMessage(drawUpdate);

		// The last right answer is shown for a moment before the finish.
		if (drawUpdate && correctAnswerTimer > 0f)
		{
			correctAnswerTimer -= Time.deltaTime;
		}
		if (drawUpdate && puzzleCompleted && correctAnswerTimer <= 0f && wantedQuizState == currentQuizState)
		{
			DoPuzzleCompleted();
			if (dopuzzlestate == dopuzzleSubtstate.FINISH_PUZZLE)
			{
				SetTutorialFlag(11);
			}
			return;
		}

		int questionCount = GetPuzzleQuestionCount();
		for (int j = 0; j < questionCount; j++)
		{
			int answer = questions[j];
			string text = questionUsed[j];
			bool answered = IsPuzzleAnswerAnswered(answer);
			if (answered)
			{
				text += " - " + wordAnswerWithSpaces[answer];
			}
			else
			{
				text += " (" + wordAnswerNoSpaces[answer].Length + " " + GetText(QuizLanguage.textId.TEXTID_LETTERS);
			}
			if (drawUpdate)
			{
				GUI.color = answered ? colourLevel2 : colourLevel4;
			}
			// An open question asks for a hint, once the tutorial has shown how.
			if (DoPuzzleBar(0.5f, 0.18f + j * 0.05f, 0.96f, 0.045f, text, drawUpdate) && !answered && GetTutorialFlag(4))
			{
				PlayMenuClickSound();
				currentHintWanted = QuizScriptNetworking.DoingMultiplayerMatch() ? j : answer;
				dopuzzlestate = dopuzzleSubtstate.HINT;
			}
		}

		// The guess so far; a tap takes back the last piece.
		if (drawUpdate)
		{
			GetLettersSelected();
			GUI.color = colourLevel4;
		}
		if (DoPuzzleBar(0.4f, 0.57f, 0.68f, 0.05f, currentAnswer, drawUpdate) && currentAnswerList.Count > 0)
		{
			RemoveLastSplit();
			PlayUndoSound();
		}

		for (int i = 0; i < lettersSplits.Length; i++)
		{
			if (lettersSplits[i] == string.Empty || lettersSelected[i])
			{
				continue;
			}
			if (drawUpdate)
			{
				GUI.color = lettersHintHighlight[i] ? colourNewsHighlight : colourLevel3;
			}
			if (DoPuzzleBar(0.14f + (i % 4) * 0.24f, 0.64f + (i / 4) * 0.065f, 0.22f, 0.055f, lettersSplits[i], drawUpdate))
			{
				lettersSelected[i] = true;
				PlayAnswerGuessSound();
				DoAnswerGuess(i);
				if (currentAnswerList.Count > 0 && GetLettersSelected() >= GetLongestOpenAnswer())
				{
					// A guess as long as the longest open answer that is none of them is refused:
					// its pieces go back.
					while (currentAnswerList.Count > 0)
					{
						RemoveLastSplit();
					}
					PlayUndoSound();
				}
			}
		}
		GUI.color = colourNormal;
	}

	private static int GetLongestOpenAnswer()
	{
		int longest = 0;
		for (int i = 0; i < QuizLanguage.numQuestionsPerPuzzle; i++)
		{
			if (IsPuzzleAnswerUsed(i) && !IsPuzzleAnswerAnswered(i) && wordAnswerNoSpaces[i].Length > longest)
			{
				longest = wordAnswerNoSpaces[i].Length;
			}
		}
		return longest;
	}

	/// <summary>
	/// The hint for currentHintWanted: bought with coins (refused with too few), unlocked by a
	/// video, or asked of friends through the share sheet. Back returns to the puzzle.
	/// </summary>
	private void DoPuzzleHintPage(bool drawUpdate, NewQuizState backState)
	{
		DrawHeadingAndBackButton(GetText(QuizLanguage.textId.TEXTID_GETAHINT), backState, drawUpdate);
		if (currentHintWanted < 0)
		{
			dopuzzlestate = dopuzzleSubtstate.PLAY;
			return;
		}
		if (!GetTutorialFlag(6))
		{
			DoPageLabel(0.5f, 0.15f, 1, GetText(QuizLanguage.textId.TEXTID_PRESSTOGETAHINT), drawUpdate);
		}
		// A match allows GetMultiHintLimit hints; the store raises the limit.
		else if (QuizScriptNetworking.DoingMultiplayerMatch())
		{
			int hintsLeft = GetMultiHintLimit() - multiHintsUsed;
			DoPageLabel(0.5f, 0.15f, 1, GetText(QuizLanguage.textId.TEXTID_HINTSLEFT) + " " + hintsLeft, drawUpdate);
			if (hintsLeft <= 0)
			{
				DoPageLabel(0.5f, 0.28f, 1, GetText(QuizLanguage.textId.TEXTID_NOHINTSLEFT), drawUpdate);
				DoPageLabel(0.5f, 0.34f, 1, GetText(QuizLanguage.textId.TEXTID_RAISELIMITATSTORE), drawUpdate);
				return;
			}
		}

		if (dopuzzlestate == dopuzzleSubtstate.HINT_NORMAL_VIDEO)
		{
			DoPageLabel(0.5f, 0.4f, 1, GetText(QuizLanguage.textId.TEXTID_WATCHALLVIDFORFREEHINT), drawUpdate);
			if (drawUpdate)
			{
				if (QuizAds.DidVCAdSucceed())
				{
					FlagVideoviewEvent(dopuzzlestate.ToString());
					GivePuzzleHint();
				}
				else if (QuizAds.DidVCAdFail())
				{
					dopuzzlestate = dopuzzleSubtstate.HINT;
				}
			}
			return;
		}

		int cost = GetCurrentHintCost();
		DoPageLabel(0.5f, 0.22f, 1, GetText(QuizLanguage.textId.TEXTID_COINS) + " " + playerdata.coins, drawUpdate);
		if (playerdata.coins < cost)
		{
			DoPageLabel(0.5f, 0.28f, 1, GetText(QuizLanguage.textId.TEXTID_NOHINTSLEFT), drawUpdate);
		}
		if (DoPageButton(0.5f, 0.38f, 1, GetText(QuizLanguage.textId.TEXTID_BUYFOR) + " " + cost + " " + GetText(QuizLanguage.textId.TEXTID_COINS), drawUpdate))
		{
			if (playerdata.coins >= cost)
			{
				RemovePlayerCoins(cost, GetText(QuizLanguage.textId.TEXTID_COINSHINT));
				GivePuzzleHint();
			}
		}
		else if (QuizAds.isAdAvailable() && DoPageButton(0.5f, 0.5f, 2, GetText(QuizLanguage.textId.TEXTID_WATCHALLVIDFORFREEHINT), drawUpdate))
		{
			QuizAds.SetupNewVCAd();
			dopuzzlestate = dopuzzleSubtstate.HINT_NORMAL_VIDEO;
		}
		else if (HasTutorialBeenCompleted() && DoPageButton(0.5f, 0.62f, 3, GetText(QuizLanguage.textId.TEXTID_SHARE), drawUpdate))
		{
			StartCoroutine(saveScreenshotToSDCard(path => {
				ShareAskForHelp(path);
			}));
		}
	}

	private static void GivePuzzleHint()
	{
		DoPuzzleHint(currentHintWanted);
		currentHintWanted = -1;
		dopuzzlestate = dopuzzleSubtstate.PLAY;
		SetTutorialFlag(6);

		multiHintsUsed++;
		playerdata.numHintsUsed++;
		QuizLoadSave.SaveIndividualUnityPlayerPrefs("numHintsUsed");
		QuizAchivements.IncrementAchivements(QuizAchivements.achivementType.Hints_Used, 1);
		DoFlurryHintEvent();
	}

	/// <summary>
	/// Pays the puzzle's XP (doubled while an XP boost is on) and coins once, when the finish
	/// starts; the reward chest then offers its bonus.
	/// </summary>
	private static void GiveFinishPuzzleRewards()
	{
		doneRewardsGiven = true;
		float xp = PUZZLE_COMPLETE_XP;
		if (IsDoubleXPAvailable())
		{
			xp *= 2f;
			if (playerdata.xpBoostGames > 0)
			{
				playerdata.xpBoostGames--;
				QuizLoadSave.SaveIndividualUnityPlayerPrefs("hb1");
			}
		}
		GiveXpReward(xp);
		xpReward = (int)xpGivenOut;
		coinsReward = PUZZLE_COMPLETE_COINS;
		GivePlayerCoins(coinsReward, GetText(QuizLanguage.textId.TEXTID_PUZZLECOMPLETE));

		rewardState = RewardState.WAIT_FOR_PRESS;
		hasRewardBeenGiven = false;
		rewardChestTimer = 0f;
		PostedTwitterImage = false;
		donePostMessage = false;
		SetVoteRewardSequence(false);
		PlayFireworkSound();
	}

	private static bool IsRewardChestOver()
	{
		return rewardState == RewardState.REWARD_HAS_BEEN_GIVEN || rewardState == RewardState.REWARD_REMOVE_REWARDBOX || rewardState == RewardState.REWARD_REMOVE_REWARDBOX_FULLY;
	}

	private void DoPuzzleFinishPage(bool drawUpdate, NewQuizState backState)
	{
		if (drawUpdate)
		{
			if (!doneRewardsGiven)
			{
				GiveFinishPuzzleRewards();
			}
			rewardDisplayTimer += Time.deltaTime;

			// The Twitter login for the share chest has come back: post the share.
			if (dopuzzlestate == dopuzzleSubtstate.SHOW_AWARD_SCREEN_POSTING_TWITTERLOGIN && QuizTwitter.twitterLoggedIn)
			{
				dopuzzlestate = dopuzzleSubtstate.SHOW_AWARD_SCREEN_POSTING;
				DoTwitterPostFinishPuzzleSetup();
			}

			DrawHeadingAndBackButton(GetText(themeCompleted ? QuizLanguage.textId.TEXTID_THEMECOMPLETE : QuizLanguage.textId.TEXTID_PUZZLECOMPLETE), backState, drawUpdate);
		}

		DoPageLabel(0.5f, 0.14f, 1, xpReward + " XP", drawUpdate);
		DoPageLabel(0.5f, 0.19f, 1, coinsReward + " " + GetText(QuizLanguage.textId.TEXTID_COINS), drawUpdate);

		if (isFinishFirstPuzzleTutorialOn())
		{
			DoPageLabel(0.5f, 0.26f, 1, GetText(QuizLanguage.textId.TEXTID_COMLETINGPUZZLESEARNSCOINS), drawUpdate);
			if (DoPuzzleBar(0.5f, 0.34f, 0.4f, 0.06f, GetText(QuizLanguage.textId.TEXTID_NEXT), drawUpdate))
			{
				// The end of the tutorial: the chest and the rest of the game open up.
				PlayMenuClickSound();
				SetTutorialFlag(12);
				SetTutorialFlag(16);
				rewardDisplayTimer = 0f;
			}
		}
		else if (dopuzzlestate == dopuzzleSubtstate.FINISH_PUZZLE)
		{
			// The chest runs its timers on the draw pass; the input pass only takes the press that
			// opens it.
			if (drawUpdate || rewardState == RewardState.WAIT_FOR_PRESS)
			{
				DoNormalRewardChest(Screen.height * 0.09f, drawUpdate, 2f, false);
			}
			bool chestOver = IsRewardChestOver();
			if (chestOver && !isRewardSequenceOver)
			{
				SetVoteRewardSequence(true);
			}
			if (chestOver || Tweet_Button_2_Pressed)
			{
				if (DoPuzzleBar(0.3f, 0.3f, 0.35f, 0.06f, GetText(QuizLanguage.textId.TEXTID_TWITTER), drawUpdate) || (drawUpdate && Tweet_Button_2_Pressed))
				{
					// The share chest: a post to Twitter earns a bonus.
					Tweet_Button_2_Pressed = false;
					PlayMenuClickSound();
					dopuzzlestate = dopuzzleSubtstate.SHOW_AWARD_SCREEN;
					doneFacebookBrag = false;
					rewardState = RewardState.WAIT_FOR_PRESS;
					hasRewardBeenGiven = false;
					rewardChestTimer = 0f;
				}
				else if (DoPuzzleBar(0.7f, 0.3f, 0.35f, 0.06f, GetText(QuizLanguage.textId.TEXTID_SHARE), drawUpdate))
				{
					// The share sheet: the chest's share pass draws the share screen and posts it.
					PlayMenuClickSound();
					doneFacebookBrag = true;
					donePostMessage = false;
					PostedTwitterImage = false;
					GiveBragCoins();
				}
			}
		}
		else
		{
			if (drawUpdate || rewardState == RewardState.WAIT_FOR_PRESS)
			{
				DoRewardChest(Screen.height * 0.09f, drawUpdate, 0f, true, false, true);
			}
		}

		// A tap anywhere else leaves the finish, so the back button takes its input last.
		if (!drawUpdate)
		{
			DrawHeadingAndBackButton(string.Empty, backState, drawUpdate);
		}
	}
}

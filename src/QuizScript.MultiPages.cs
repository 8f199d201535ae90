using UnityEngine;

public partial class QuizScript : MonoBehaviour {

	// The round's result is taken once, by the first results page that sees the round over.
	private static bool multiResultGiven;
	// After the reward chest the level board is read again, so a new level shows on it.
	private static bool multiRewardLeaderboardAsked;
	// Hints taken since the match began (GetMultiHintLimit caps them), and the opponent's score as
	// last drawn.
	private static int multiHintsUsed;
	private static int multiOpponentScore;
	// The round clock ticks at each second it shows in its last MULTI_COUNTDOWN_TIME.
	private const float MULTI_COUNTDOWN_TIME = 5f;

	/// <summary>
	/// Find a match, and the challenges once any multiplayer level is above 2.
	/// </summary>
	private void DoMultiplayMatchSelectPage(bool drawUpdate)
	{
		// The seed bank is built once, before any multiplayer theme page reads it.
		if (!initMultiplayerPuzzleSeeds)
		{
			InitMultiplayerPuzzleSeeds();
			initMultiplayerPuzzleSeeds = true;
		}

		DrawHeadingAndBackButton(GetText(QuizLanguage.textId.TEXTID_MULTIPLAYERSELECT), NewQuizState.FRONT_PAGE, drawUpdate);

		if (!QuizProfile.UserSignedIn)
		{
			DoPageLabel(0.5f, 0.18f, 1, GetText(QuizLanguage.textId.TEXTID_SIGNINMULTIPLAYER), drawUpdate);
		}
		if (DoPageButton(0.5f, 0.3f, 1, GetText(QuizLanguage.textId.TEXTID_FINDMATCH), drawUpdate))
		{
			SetWantedQuizState(NewQuizState.MULTIPLAY_CATEGORY_SELECT);
		}
		else if (CanShowMultiChallenges() && DoPageButton(0.5f, 0.42f, 2, GetText(QuizLanguage.textId.TEXTID_MULTIPLAYERCHALLENGE), drawUpdate))
		{
			SetWantedQuizState(NewQuizState.MULTIPLAY_CHALLENGE_SELECT);
		}
		if (drawUpdate)
		{
			DisplayMultiplayerChallengeStatus(false);
		}
	}

	/// <summary>
	/// The five challenges to pick from, or the current one and its claim.
	/// </summary>
	private void DoMultiplayChallengeSelectPage(bool drawUpdate)
	{
		DrawHeadingAndBackButton(GetText(QuizLanguage.textId.TEXTID_MULTIPLAYERCHALLENGE), NewQuizState.MULTIPLAY_MATCH_SELECT, drawUpdate);

		if (HasAChallange())
		{
			if (drawUpdate)
			{
				DisplayMultiplayerChallengeStatus(false);
			}
			if (HasChallengeBeenFinished() && DoPageButton(0.5f, 0.85f, 1, GetText(QuizLanguage.textId.TEXTID_CLAIMREWARD), drawUpdate))
			{
				// A claim is a payout of its own, not the last round's.
				hasRewardBeenGiven = false;
				ClaimChallenge();
			}
			return;
		}

		SetupChallengeItems(-1, ChallengeType.NONE);
		DoPageLabel(0.5f, 0.15f, 1, GetText(QuizLanguage.textId.TEXTID_MULTIPLAYERCHALLENGESELECT), drawUpdate);
		for (int i = 0; i < challengeChoices.Length; i++)
		{
			float posY = 0.25f + i * 0.13f;
			if (DoPageButton(0.5f, posY, Screen.width * 0.8f, Screen.height * 0.05f, fontSize4_smallest, i + 1, GetText(challengeChoices[i].textId) + "  " + GetText(QuizLanguage.textId.TEXTID_REWARD) + " " + challengeChoices[i].reward, drawUpdate))
			{
				SetupChallenge(i);
			}
			// The theme challenge names its category and theme, as ShowChallengeDescription does.
			string desc = GetText(challengeChoices[i].descId);
			if (challengeChoices[i].type == ChallengeType.THEME_WINS)
			{
				desc += " " + GetCategoryName(challengeChoices[i].category) + ": " + GetThemeName(challengeChoices[i].category, (int)challengeChoices[i].theme);
			}
			DoPageLabel(0.5f, posY + 0.05f, i + 1, desc, drawUpdate);
		}
	}

	/// <summary>
	/// The ten categories with the player's multiplayer level in each.
	/// </summary>
	private void DoMultiplayCategorySelectPage(bool drawUpdate)
	{
		DrawHeadingAndBackButton(GetText(QuizLanguage.textId.TEXTID_SELECTACATCAPS), NewQuizState.MULTIPLAY_MATCH_SELECT, drawUpdate);

		for (int i = 0; i < QuizLanguage.numCategories; i++)
		{
			string text = GetCategoryName((QuizData.Category)i) + "  " + GetText(QuizLanguage.textId.TEXTID_LEVEL) + " " + QuizScriptNetworking.NetworkingGetCurrentLevel((QuizData.Category)i);
			if (GetNewMultiLevelGained(i) > 0)
			{
				text += "  " + GetText(QuizLanguage.textId.TEXTID_NEWLEVEL);
			}
			if (DoPageButton(0.5f, 0.17f + i * 0.07f, Screen.width * 0.8f, Screen.height * 0.05f, fontSize4_smallest, i + 1, text, drawUpdate))
			{
				currentCategory = (QuizData.Category)i;
				currentThemePage = 0;
				showUnlockPuzzleDialog = false;
				SetWantedQuizState(NewQuizState.MULTIPLAY_THEME_SELECT);
			}
		}
	}

	/// <summary>
	/// The difficulty, then the category's themes: a tap starts matchmaking, or asks to unlock a
	/// locked theme.
	/// </summary>
	private void DoMultiplayThemeSelectPage(bool drawUpdate)
	{
		DrawHeadingAndBackButton(GetText(QuizLanguage.textId.TEXTID_SELECTATHEMECAPS), NewQuizState.MULTIPLAY_CATEGORY_SELECT, drawUpdate);

		if (showUnlockPuzzleDialog)
		{
			int cost = GetMultiUnlockCost(currentCategory, puzzleNeedingUnlock);
			DoPageLabel(0.5f, 0.25f, 1, GetThemeName(currentCategory, puzzleNeedingUnlock), drawUpdate);
			DoPageLabel(0.5f, 0.31f, 1, GetText(QuizLanguage.textId.TEXTID_UNLOCKFORSINGLEMULTI), drawUpdate);
			DoPageLabel(0.5f, 0.37f, 1, GetText(QuizLanguage.textId.TEXTID_COST) + " " + cost, drawUpdate);
			if (playerdata.coins >= cost && DoPageButton(0.5f, 0.5f, 2, GetText(QuizLanguage.textId.TEXTID_UNLOCKEXC), drawUpdate))
			{
				UnlockMultiPuzzles(currentCategory, puzzleNeedingUnlock, cost);
				PlayPuzzleUnlockPuzzleSound();
				showUnlockPuzzleDialog = false;
			}
			else if (DoPageButton(0.5f, 0.62f, 3, GetText(QuizLanguage.textId.TEXTID_EXIT), drawUpdate))
			{
				showUnlockPuzzleDialog = false;
			}
			return;
		}

		QuizLanguage.textId[] difficulties = { QuizLanguage.textId.TEXTID_EASY, QuizLanguage.textId.TEXTID_MEDIUM, QuizLanguage.textId.TEXTID_HARD };
		for (int i = 0; i < difficulties.Length; i++)
		{
			if (drawUpdate)
			{
				GUI.color = (int)QuizScriptNetworking.GetMultiDifficultySelected() == i ? colourLevelHighlight : colourLevel4;
			}
			if (DoPuzzleBar(0.18f + i * 0.32f, 0.14f, 0.3f, 0.05f, GetText(difficulties[i]), drawUpdate))
			{
				PlayDifficultyChangedSound();
				QuizScriptNetworking.SetMultiDifficultySelected((QuizScriptNetworking.multiDifficulty)i);
			}
		}

		for (int i = 0; i < (int)QuizData.Theme.MAX; i++)
		{
			string text = GetThemeName(currentCategory, i);
			if (!IsPuzzleUnlockedForMulti(currentCategory, i))
			{
				text += "  " + GetText(QuizLanguage.textId.TEXTID_UNLOCKEXC);
			}
			if (DoPageButton(0.5f, 0.22f + i * 0.055f, Screen.width * 0.8f, Screen.height * 0.05f, fontSize4_smallest, Mathf.Min(i + 1, 10), text, drawUpdate))
			{
				DoSetupMultiMatch(i);
			}
		}
	}

	/// <summary>
	/// Waits for an opponent (or the training opponent), builds the seeded puzzle over a few
	/// frames and starts it; the category's level board shows meanwhile.
	/// </summary>
	private void DoMultiplaySetupMatchmakingPage(bool drawUpdate)
	{
		if (GoToMultiDisconnectPage())
		{
			return;
		}
		QuizScriptNetworking.multiplayerState state = QuizScriptNetworking.GetCurrentMultiplayerState();

		DrawHeadingAndBackButton(GetText(QuizLanguage.textId.TEXTID_MATCHSETUPCAPS), NewQuizState.MULTIPLAY_THEME_SELECT, drawUpdate);
		DoPageLabel(0.5f, 0.15f, 1, GetCategoryName(currentCategory) + ": " + GetThemeName(currentCategory, (int)currentTheme), drawUpdate);

		switch (state)
		{
		case QuizScriptNetworking.multiplayerState.MATCHMAKING:
			if (drawUpdate)
			{
				matchmakingDisplayTimer += Time.deltaTime;
			}
			DoPageLabel(0.5f, 0.21f, 2, GetText(QuizLanguage.textId.TEXTID_FINDINGAN) + " " + GetText(QuizLanguage.textId.TEXTID_OPPONENT), drawUpdate);
			DoPageLabel(0.5f, 0.27f, 3, GetText(QuizLanguage.textId.TEXTID_SEARCHINGFORPLAYER) + " " + (int)matchmakingDisplayTimer, drawUpdate);
			break;
		case QuizScriptNetworking.multiplayerState.MATCH_FOUND:
		case QuizScriptNetworking.multiplayerState.PLAYING:
			if (QuizScriptNetworking.isDoingTrainingMatch())
			{
				DoPageLabel(0.5f, 0.21f, 2, GetText(QuizLanguage.textId.TEXTID_FOUNDTRAINOPPONENT), drawUpdate);
			}
			else
			{
				DoPageLabel(0.5f, 0.21f, 2, GetText(QuizLanguage.textId.TEXTID_FOUNDOPPONENT), drawUpdate);
			}
			// One generation step a frame until the puzzle is laid out and the round started.
			if (drawUpdate && wantedQuizState == currentQuizState)
			{
				if (!multisetuppuzzle)
				{
					if (genmultipuzzlestate == GenerateMultiPuzzleState.INIT)
					{
						PlayFoundAMatchSound();
					}
					DoMultiPuzzleGenerate(0);
				}
				else
				{
					StartMultiPuzzle();
				}
			}
			break;
		case QuizScriptNetworking.multiplayerState.MATCHMAKING_TIMEOUT:
			DoPageLabel(0.5f, 0.21f, 2, GetText(QuizLanguage.textId.TEXTID_COULDNTFINDPLAYER), drawUpdate);
			DoPageLabel(0.5f, 0.27f, 3, GetText(QuizLanguage.textId.TEXTID_TRYANOTHERCATEGORY), drawUpdate);
			break;
		}

		DisplayMultiplayerLevelLeaderboards(drawUpdate, Screen.height * 0.2f, 5);
	}

	private static void StartMultiPuzzle()
	{
		dopuzzlestate = dopuzzleSubtstate.PLAY;
		PostedTwitterImage = false;
		hintTutorialTime = 0f;
		ResetHintTimer();
		hasRewardBeenGiven = false;
		playerHasMultiLevelled = false;
		multiResultGiven = false;
		multiHintsUsed = 0;
		multiOpponentScore = 0;
		SetWantedQuizState(NewQuizState.PLAY_MULTIPLAYER_DOPUZZLE);
	}

	/// <summary>
	/// The match puzzle, the round clock and both scores. The puzzle page ends the round when the
	/// puzzle is done; here it ends when the time runs out.
	/// </summary>
	private void DoMultiplayPuzzlePage(bool drawUpdate)
	{
		if (GoToMultiDisconnectPage())
		{
			return;
		}

		DoPuzzlePage(drawUpdate, NewQuizState.MULTIPLAY_MATCH_SELECT);

		QuizScriptNetworking.MultiRoundScore score = QuizScriptNetworking.GetMultiRoundScore();
		DoPageLabel(0.25f, 0.125f, 0, GetText(QuizLanguage.textId.TEXTID_TIMECAPS) + " " + (int)score.multitime, drawUpdate);
		DoPageLabel(0.75f, 0.125f, 0, playerdata.name + " " + score.scoreP1 + " - " + score.scoreP2 + " " + GetText(QuizLanguage.textId.TEXTID_OPPONENT), drawUpdate);

		if (drawUpdate && score.scoreP2 > multiOpponentScore)
		{
			multiOpponentScore = score.scoreP2;
			PlayMultiOpponentScoredSound();
		}
		if (drawUpdate && score.multitime > 0f && score.multitime < MULTI_COUNTDOWN_TIME && (int)score.multitime != multiSoundCountdownTime)
		{
			multiSoundCountdownTime = (int)score.multitime;
			PlayAudioCountdownSound();
		}
		if (drawUpdate && wantedQuizState == currentQuizState && score.multitime <= 0f)
		{
			tempTrainingModeOn = QuizScriptNetworking.isDoingTrainingMatch();
			SetWantedQuizState(NewQuizState.MULTIPLAY_RESULTS);
		}
	}

	/// <summary>
	/// Both players' scores with their time and difficulty bonuses; once the round is over (or the
	/// opponent left) the result and the points it gives.
	/// </summary>
	private void DoMultiplayResultsPage(bool drawUpdate)
	{
		bool opponentLeft = currentQuizState == NewQuizState.MULTIPLAY_RESULTS_DISCONNECT_OPPONENT;
		if (!multiResultGiven && !opponentLeft && GoToMultiDisconnectPage())
		{
			return;
		}
		bool roundOver = multiResultGiven || opponentLeft || QuizScriptNetworking.IsRoundOver();

		// Leaving clears the match, so the page can only be left once the round is over.
		NewQuizState backState = NewQuizState.NONE;
		if (roundOver)
		{
			backState = NewQuizState.MULTIPLAY_REWARDS;
		}
		DrawHeadingAndBackButton(GetText(QuizLanguage.textId.TEXTID_MULTIRESULTS), backState, drawUpdate);

		QuizScriptNetworking.MultiRoundScore score = QuizScriptNetworking.GetMultiRoundScore();
		DoPageLabel(0.5f, 0.15f, 1, playerdata.name + " - " + GetText(QuizLanguage.textId.TEXTID_OPPONENT), drawUpdate);
		DoPageLabel(0.5f, 0.21f, 1, GetText(QuizLanguage.textId.TEXTID_SCORE) + " " + score.scoreP1 + " - " + score.scoreP2, drawUpdate);
		DoPageLabel(0.5f, 0.27f, 1, GetText(QuizLanguage.textId.TEXTID_TIMEBONUS) + " " + score.finishtimeLeftP1 + " - " + score.finishtimeLeftP2, drawUpdate);
		DoPageLabel(0.5f, 0.33f, 1, GetText(QuizLanguage.textId.TEXTID_DIFFICULTYBONUS) + " " + GetPlayer1DifficultyBonus() + " - " + GetPlayer2DifficultyBonus(), drawUpdate);
		DoPageLabel(0.5f, 0.39f, 1, GetText(QuizLanguage.textId.TEXTID_TOTAL) + " " + GetPlayer1Score() + " - " + GetPlayer2Score(), drawUpdate);

		if (!roundOver)
		{
			DoPageLabel(0.5f, 0.5f, 2, GetText(QuizLanguage.textId.TEXTID_WAITING), drawUpdate);
			return;
		}

		GiveMultiResult(opponentLeft);

		string result = GetText(QuizLanguage.textId.TEXTID_YOULOSE);
		if (opponentLeft)
		{
			result = GetText(QuizLanguage.textId.TEXTID_OPPONENTFORFEIT);
		}
		else if (GetPlayer1Score() > GetPlayer2Score())
		{
			result = GetText(QuizLanguage.textId.TEXTID_YOUWIN);
		}
		else if (GetPlayer1Score() == GetPlayer2Score())
		{
			result = GetText(QuizLanguage.textId.TEXTID_DRAW);
		}
		DoPageLabel(0.5f, 0.5f, 2, result, drawUpdate);

		if (QuizScriptNetworking.isDoingTrainingMatch())
		{
			if (GetPlayer1Score() > GetPlayer2Score())
			{
				DoPageLabel(0.5f, 0.56f, 2, GetText(QuizLanguage.textId.TEXTID_COMPLETETRAININGWIN), drawUpdate);
			}
			else
			{
				DoPageLabel(0.5f, 0.56f, 2, GetText(QuizLanguage.textId.TEXTID_COMPLETETRAININGLOSE), drawUpdate);
			}
		}
		DoPageLabel(0.5f, 0.64f, 3, GetText(QuizLanguage.textId.TEXTID_COMPLETEDMATCH) + " " + GetText(QuizLanguage.textId.TEXTID_1POINT), drawUpdate);
		if (!QuizScriptNetworking.isDoingTrainingMatch())
		{
			if (opponentLeft || GetPlayer1Score() > GetPlayer2Score())
			{
				DoPageLabel(0.5f, 0.7f, 3, GetText(QuizLanguage.textId.TEXTID_WINBONUS) + " " + GetText(QuizLanguage.textId.TEXTID_2POINT), drawUpdate);
			}
			else if (GetPlayer1Score() == GetPlayer2Score())
			{
				DoPageLabel(0.5f, 0.7f, 3, GetText(QuizLanguage.textId.TEXTID_DRAWBONUS) + " " + GetText(QuizLanguage.textId.TEXTID_1POINT), drawUpdate);
			}
		}
	}

	/// <summary>
	/// A finished match gives a point and counts for the challenge; against a real opponent a win
	/// gives two more and a draw one, and a win counts for the wins tallies, the achievement and the
	/// news. The reward chest is then set up for the rewards page.
	/// </summary>
	private void GiveMultiResult(bool opponentForfeit)
	{
		if (multiResultGiven)
		{
			return;
		}
		multiResultGiven = true;

		bool didIWin = opponentForfeit || GetPlayer1Score() > GetPlayer2Score();
		int points = 1;
		if (!QuizScriptNetworking.isDoingTrainingMatch())
		{
			if (didIWin)
			{
				points += 2;
				playerdata.multiWinsToday++;
				playerdata.multiWinsAllTime++;
				QuizAchivements.IncrementAchivements(QuizAchivements.achivementType.Multiplayer_Wins, 1);
				AddLastActionPlayer(LastActionType.Win_Multi_Game, (int)currentCategory, GetCurrentTimeAsTimeStamp(), true, false);
			}
			else if (GetPlayer1Score() == GetPlayer2Score())
			{
				points += 1;
			}
		}
		UpdateChallenge(didIWin, multiHintsUsed > 0);
		if (!didIWin && GetPlayer1Score() < GetPlayer2Score())
		{
			PlayMultiLostMatchSound();
		}
		// A hint limit boost lasts a number of matches.
		if (playerdata.hintlimitBoostGames > 0)
		{
			playerdata.hintlimitBoostGames--;
			QuizLoadSave.SaveIndividualUnityPlayerPrefs("hb2");
		}
		// Saves the points, the level and the wins.
		DoMultiplayerPointReward(points);
		if (playerHasMultiLevelled)
		{
			PlayMultiLevelupSound();
		}

		hasRewardBeenGiven = false;
		rewardState = RewardState.WAIT_FOR_PRESS;
		watchingvideoforbonusrewards = false;
		dopuzzlestate = dopuzzleSubtstate.SHOW_AWARD_SCREEN;
		multiRewardLeaderboardAsked = false;
	}

	/// <summary>
	/// The reward chest, then the category's multiplayer level and its board.
	/// </summary>
	private void DoMultiplayRewardsPage(bool drawUpdate)
	{
		bool chestDone = IsRewardChestOver();
		// While the chest is up only the heading leaves the page; after it a tap anywhere does.
		if (chestDone)
		{
			dopuzzlestate = dopuzzleSubtstate.PLAY;
		}

		DrawHeadingAndBackButton(GetText(QuizLanguage.textId.TEXTID_REWARDS), NewQuizState.MULTIPLAY_MATCH_SELECT, drawUpdate);

		int level = QuizScriptNetworking.NetworkingGetCurrentLevel(currentCategory);
		DoPageLabel(0.5f, 0.15f, 1, GetCategoryName(currentCategory) + "  " + GetText(QuizLanguage.textId.TEXTID_LEVEL) + " " + level, drawUpdate);
		DoPageLabel(0.5f, 0.21f, 2, GetText(QuizLanguage.textId.TEXTID_POINTS) + " " + QuizScriptNetworking.NetworkingGetCurrentPoints(currentCategory) + " / " + QuizScriptNetworking.GetMultiRoundLimit(level, 0), drawUpdate);
		if (playerHasMultiLevelled)
		{
			DoPageLabel(0.5f, 0.27f, 3, GetText(QuizLanguage.textId.TEXTID_LEVELUP), drawUpdate);
		}
		if (IsThereARoundLimit())
		{
			DoPageLabel(0.5f, 0.27f, 4, GetText(QuizLanguage.textId.TEXTID_ROUNDSLEFT) + " " + QuizScriptNetworking.GetMultiRoundLimit(level, 1), drawUpdate);
		}

		if (!chestDone)
		{
			DoMultiRewardChest(Screen.height * 0.09f, drawUpdate, 0f, true);
			return;
		}

		if (!multiRewardLeaderboardAsked)
		{
			multiRewardLeaderboardAsked = true;
			multiLeaderboardCategory = currentCategory;
			QuizLeaderboards.wantLevelLeaderboards = true;
			QuizLeaderboards.gotLevelLeaderboards = false;
			QuizLeaderboards.SetWantedMultiLevelLeaderboard((int)multiLeaderboardCategory, 0f);
			QuizLeaderboards.lastLevelLeaderboard = (QuizLeaderboards.LevelLeaderboard)multiLeaderboardCategory;
		}
		DisplayMultiplayerLevelLeaderboards(drawUpdate, Screen.height * 0.2f, 5);
	}

	/// <summary>
	/// The opponent left during the puzzle or in the lobby, or this player was disconnected.
	/// </summary>
	private void DoMultiplayDisconnectPage(bool drawUpdate)
	{
		switch (currentQuizState)
		{
		case NewQuizState.MULTIPLAY_DISCONNECT_OPPONENT:
			GiveMultiResult(true);
			DrawHeadingAndBackButton(GetText(QuizLanguage.textId.TEXTID_DISCONNECT), NewQuizState.MULTIPLAY_REWARDS, drawUpdate);
			DoPageLabel(0.5f, 0.3f, 1, GetText(QuizLanguage.textId.TEXTID_YOUROPPONENTDISCONNECTED), drawUpdate);
			DoPageLabel(0.5f, 0.36f, 1, GetText(QuizLanguage.textId.TEXTID_WINBONUS) + " " + GetText(QuizLanguage.textId.TEXTID_2POINT), drawUpdate);
			break;
		case NewQuizState.MULTIPLAY_DISCONNECT_OPPONENT_INLOBBY:
			DrawHeadingAndBackButton(GetText(QuizLanguage.textId.TEXTID_MATCHABANDONED), NewQuizState.MULTIPLAY_THEME_SELECT, drawUpdate);
			DoPageLabel(0.5f, 0.3f, 1, GetText(QuizLanguage.textId.TEXTID_YOUROPPONENTLEFT), drawUpdate);
			break;
		case NewQuizState.MULTIPLAY_DISCONNECT_ME:
			DrawHeadingAndBackButton(GetText(QuizLanguage.textId.TEXTID_YOUDISCONNECTED), NewQuizState.MULTIPLAY_MATCH_SELECT, drawUpdate);
			DoPageLabel(0.5f, 0.3f, 1, GetText(QuizLanguage.textId.TEXTID_YOUDISCONNECTEDANDFORFEITED), drawUpdate);
			if (wantedQuizState != currentQuizState)
			{
				QuizScriptNetworking.NetworkingPlayerHasDisconected(false);
			}
			break;
		}
	}

	/// <summary>
	/// True when the match page is left for a disconnect page.
	/// </summary>
	private static bool GoToMultiDisconnectPage()
	{
		if (QuizScriptNetworking.HasPlayerDisconnected())
		{
			SetWantedQuizState(NewQuizState.MULTIPLAY_DISCONNECT_ME);
			return true;
		}
		if (QuizScriptNetworking.HasOpponentDisconnected())
		{
			if (currentQuizState == NewQuizState.MULTIPLAY_SETUP_MATCHMAKING)
			{
				SetWantedQuizState(NewQuizState.MULTIPLAY_DISCONNECT_OPPONENT_INLOBBY);
			}
			else if (currentQuizState == NewQuizState.PLAY_MULTIPLAYER_DOPUZZLE)
			{
				SetWantedQuizState(NewQuizState.MULTIPLAY_DISCONNECT_OPPONENT);
			}
			else
			{
				SetWantedQuizState(NewQuizState.MULTIPLAY_RESULTS_DISCONNECT_OPPONENT);
			}
			return true;
		}
		return false;
	}
}

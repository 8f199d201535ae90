using UnityEngine;
using Prime31;

public partial class QuizScript : MonoBehaviour {

	// Time spent waiting for the Play Games answer on the CONNECT_GOOGLEPLAY page.
	private static float authenticateTimer;

	void Update()
	{
		// AwakeInit looks up the scene's cameras, so it runs on the first frame, once every object
		// of the scene is there, and before the first start loop step.
		if (!doneAwakeInit)
		{
			AwakeInit();
			doneAwakeInit = true;
			StartInit();
			// The pulse scales of the news button and the chest boxes: nothing pulses them in this
			// build, so they stay at full size.
			newsButtonTimer = 1f;
			newsButtonTimer2 = 1f;
		}

		startupTimer += Time.deltaTime;
		tutorialTimer += Time.deltaTime;

		StartLoop();
		// The steps that wait for the tutorial were passed over while it ran; once it is done in
		// this boot the loop goes round once more from there (done steps are not run again).
		if (!doneStartLoopComplete && !doneStartLoopRestart && startLoopInteration > 28 && HasTutorialBeenCompleted())
		{
			doneStartLoopRestart = true;
			CompletedTutorialThisBootup = true;
			startLoopInteration = 12;
		}

		DoPageChange();
		ProcessOffsets();

		DoSignInUpdate();

		if (CanIncrementHintTimer())
		{
			hintTutorialTime += Time.deltaTime;
			if (doingDailyPuzzles)
			{
				dailyPuzzleTimer += Time.deltaTime;
			}
		}

		QuizGeneralIAP.QuizGeneralIAPUpdate();
		// AdsUpdate is static, so an offered video plays before the start loop makes the ads
		// object; the achievement object is made once the tutorial is done.
		QuizAds.AdsUpdate();
		if (quizAchievementsObject != null)
		{
			QuizAchivements.AchievementsUpdate();
		}

		if (doneStartLoopComplete)
		{
			// TWEET_AUTOBOT_ON is the bot's on/off switch; the bot runs once the game has booted.
			if (TWEET_AUTOBOT_ON && !TWEET_AUTOBOT_IS_ACTIVE)
			{
				TWEET_AUTOBOT_IS_ACTIVE = true;
				tweetState = tweetBotState.INIT;
			}
			TwitterBotUpdate();
			AutoBotUpdate();
		}

		CheckAndAdjustFrameRate();
		CheckGarbageCollect();
	}

	/// <summary>
	/// SetWantedQuizState starts the exit (SetupExits sets exitTimer). Once the exit has run, the
	/// wanted page (or authenticate substate) becomes the current one and SetupOffsets lays it in.
	/// </summary>
	private void DoPageChange()
	{
		if (exitTimer > 0f)
		{
			exitTimer -= Time.deltaTime;
			return;
		}
		exitTimer = 0f;

		if (currentQuizState != wantedQuizState || currentAuthenticateState != wantedAuthenticateState)
		{
			lastQuizState = currentQuizState;
			currentQuizState = wantedQuizState;
			currentAuthenticateState = wantedAuthenticateState;
			SetupOffsets(currentQuizState, currentAuthenticateState, dopuzzlestate);
			EnterQuizState(lastQuizState);
		}
		// Every exit sends slot 29 up; a page asked for while it was the current one has slid out
		// all the same, so it is laid in again.
		else if (offsetsTargetPosY[29] != 0f)
		{
			SetupOffsets(currentQuizState, currentAuthenticateState, dopuzzlestate);
		}
	}

	private void EnterQuizState(NewQuizState previousState)
	{
		// A finished puzzle is left: later pages take their back button from the heading again.
		if (previousState == NewQuizState.PLAY_DOPUZZLE)
		{
			dopuzzlestate = dopuzzleSubtstate.PLAY;
		}
		switch (currentQuizState)
		{
		case NewQuizState.ATTEMPT_AUTHENTICATE:
			if (Application.internetReachability == NetworkReachability.NotReachable)
			{
				authenticateFailWhy = authenticateFailReason.NO_INTERNET;
				SetWantedQuizState(NewQuizState.NEVER_CONNECTED);
			}
			// Once the player has chosen, later boots go the same way without asking.
			else if (playerdata.authenticateInit || FORCE_SIGN_IN)
			{
				if (playerdata.authenticateSuccess || FORCE_SIGN_IN)
				{
					SetWantedQuizState(NewQuizState.CONNECT_GOOGLEPLAY);
				}
				else
				{
					SetWantedQuizState(NewQuizState.CONNECT_GUEST);
				}
			}
			break;

		case NewQuizState.CONNECT_GOOGLEPLAY:
			authenticateTimer = 0f;
			QuizProfile.UserFailedSignedIn = false;
			QuizProfile.AuthenticationAttempts++;
			if (!QuizProfile.UserSignedIn)
			{
				PlayGameServices.authenticate();
			}
			break;

		case NewQuizState.CONNECT_GUEST:
			guesttimer = 0f;
			authenticateFailWhy = authenticateFailReason.USER_CHOOSE_GUEST;
			break;

		case NewQuizState.AUTHENTICATE_SUCCESS:
			if (previousState != NewQuizState.AUTHENTICATE_SUCCESS)
			{
				if (!playerdata.authenticateInit)
				{
					playerdata.authenticateInit = true;
					QuizLoadSave.SaveIndividualUnityPlayerPrefs("authenticateInit");
				}
			}
			break;

		case NewQuizState.FRONT_PAGE:
			if (playerdata.level >= APP_RATING_LEVEL)
			{
				doneAskForReview = true;
			}
			break;
		}
	}

	/// <summary>
	/// The sign-in pages: ATTEMPT_AUTHENTICATE, then CONNECT_GOOGLEPLAY or CONNECT_GUEST (or
	/// NEVER_CONNECTED when that fails), then AUTHENTICATE_SUCCESS and its substates, then the
	/// front page.
	/// </summary>
	private void DoSignInUpdate()
	{
		// Nothing moves on while a page change is still running.
		if (currentQuizState != wantedQuizState || exitTimer > 0f)
		{
			return;
		}

		switch (currentQuizState)
		{
		case NewQuizState.NONE:
			// The sign-in starts once the start loop has loaded the language and the textures.
			if (loadedTextures)
			{
				SetWantedQuizState(NewQuizState.ATTEMPT_AUTHENTICATE);
			}
			break;

		case NewQuizState.CONNECT_GOOGLEPLAY:
			authenticateTimer += Time.deltaTime;
			if (QuizProfile.UserSignedIn)
			{
				authenticateFailWhy = authenticateFailReason.NONE;
				wantedAuthenticateState = authenticateSubstate.INIT;
				SetWantedQuizState(NewQuizState.AUTHENTICATE_SUCCESS);
			}
			else if (QuizProfile.UserFailedSignedIn)
			{
				authenticateFailWhy = authenticateFailReason.USER_SIGNIN_FAILED;
				SetWantedQuizState(NewQuizState.NEVER_CONNECTED);
			}
			else if (authenticateTimer > LOGIN_TIMEOUT_TIME)
			{
				authenticateFailWhy = authenticateFailReason.TIMEOUT;
				QuizProfile.UserFailedSignedIn = true;
				SetWantedQuizState(NewQuizState.NEVER_CONNECTED);
			}
			break;

		case NewQuizState.CONNECT_GUEST:
			guesttimer += Time.deltaTime;
			wantedAuthenticateState = authenticateSubstate.INIT;
			SetWantedQuizState(NewQuizState.AUTHENTICATE_SUCCESS);
			break;

		case NewQuizState.AUTHENTICATE_SUCCESS:
			if (currentAuthenticateState != wantedAuthenticateState)
			{
				break;
			}
			// Until the tutorial is done the front page request starts the tutorial puzzle, so the
			// pack, daily puzzle and reward pages wait for a later boot.
			if (currentAuthenticateState == authenticateSubstate.INIT)
			{
				if (!HasTutorialBeenCompleted())
				{
					SetWantedQuizState(NewQuizState.FRONT_PAGE);
				}
				else if (playerdata.lastThemeReleased != QuizData.Theme.TIER_11)
				{
					PlayNewPuzzleTierSound();
					SetWantedAuthenticateState(authenticateSubstate.NEW_PUZZLE_PACK);
				}
				else
				{
					SetAuthenticateDailyPuzzleState();
				}
			}
			break;
		}
	}

	// The page after the new puzzle pack: the daily puzzle needs the player signed in.
	private static void SetAuthenticateDailyPuzzleState()
	{
		if (QuizProfile.UserSignedIn)
		{
			PlayNewDailyPuzzleSound();
			SetWantedAuthenticateState(authenticateSubstate.DAILY_PUZZLE);
		}
		else
		{
			SetWantedAuthenticateState(authenticateSubstate.NO_DAILY_PUZZLE);
		}
	}

	// The page after the daily puzzle: the daily reward is once a day for a signed in player.
	private static void SetAuthenticateDailyRewardState()
	{
		System.DateTime today = System.DateTime.Today;
		if (QuizProfile.UserSignedIn && (playerdata.lastDailyRewardDay != today.Day || playerdata.lastDailyRewardMonth != today.Month || playerdata.lastDailyRewardYear != today.Year))
		{
			SetWantedAuthenticateState(authenticateSubstate.DAILY_REWARD);
		}
		else
		{
			SetWantedAuthenticateState(authenticateSubstate.NO_DAILY_REWARD);
		}
	}

	void OnGUI()
	{
		// The styles are made by AwakeInit on the first frame.
		if (!doneAwakeInit)
		{
			return;
		}
		doneFirstGUITick = true;

		// The page is drawn first, then its input is taken, as the page methods expect.
		DrawQuizPage(true);
		if (CanIShowAskForVote() && currentQuizState == NewQuizState.FRONT_PAGE)
		{
			DoAskForVoteUpdate(true);
			DoAskForVoteUpdate(false);
		}
		else
		{
			DrawQuizPage(false);
		}
		DoRewardPopups();
		GUI.color = colourNormal;
	}
}

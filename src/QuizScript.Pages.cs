/*
 * Draws the menu pages and handles their taps. DrawQuizPage picks a page from currentQuizState and
 * calls it twice per frame, once with drawUpdate true to draw and once with false to read input,
 * so each Do*Page method describes its layout once and serves both passes. DoPageButton draws
 * nothing and returns false on the input pass, and returns true only on the input pass, so a
 * button's action never runs while drawing. Taps are ignored while the wanted quiz or
 * authentication state differs from the current one, so after a SetWantedQuizState call further
 * taps do nothing until the change completes. Positions are fractions of the screen, and the int
 * after them is the offset slot for that element.
 */
using UnityEngine;
using Prime31;

public partial class QuizScript : MonoBehaviour {

	/// <summary>
	/// Draws the current page (drawUpdate true) or takes its input (false). A page without a case
	/// here shows its heading and back button.
	/// </summary>
	private void DrawQuizPage(bool drawUpdate)
	{
		// Both passes must reach the same case, so a page's layout stays the same between drawing
		// and input.
		switch (currentQuizState)
		{
		// NONE draws nothing and takes no input.
		case NewQuizState.NONE:
			break;
		// The four sign-in states share one method, which switches on currentQuizState again to
		// choose its heading and text.
		case NewQuizState.ATTEMPT_AUTHENTICATE:
		case NewQuizState.CONNECT_GOOGLEPLAY:
		case NewQuizState.CONNECT_GUEST:
		case NewQuizState.NEVER_CONNECTED:
			DoSignInPage(drawUpdate);
			break;
		case NewQuizState.AUTHENTICATE_SUCCESS:
			DoAuthenticateSuccessPage(drawUpdate);
			break;
		case NewQuizState.FRONT_PAGE:
			DoFrontPage(drawUpdate);
			break;
		case NewQuizState.NEWS_PAGE:
			DoNewsPage(drawUpdate);
			break;
		case NewQuizState.OPTIONS_PAGE:
			DoOptionsPage(drawUpdate);
			break;
		case NewQuizState.OPTIONS_FRIENDS:
			DoOptionsFriendsPage(drawUpdate);
			break;
		case NewQuizState.OPTIONS_FEEDBACK:
			DoOptionsFeedbackPage(drawUpdate);
			break;
		case NewQuizState.OPTIONS_ABOUT:
			DoOptionsAboutPage(drawUpdate);
			break;
		case NewQuizState.OPTIONS_ABOUT_CREDITS:
			// The credits have no method of their own; their back button returns to the about page
			// rather than the front page.
			DrawHeadingAndBackButton(GetText(QuizLanguage.textId.TEXTID_CREDITSCAPS), NewQuizState.OPTIONS_ABOUT, drawUpdate);
			DoPageLabel(0.5f, 0.3f, 1, GetText(QuizLanguage.textId.TEXTID_BIGLISTOFCREDITS), drawUpdate);
			break;
		case NewQuizState.PROFILE_PAGE:
			DoProfilePage(drawUpdate);
			break;
		case NewQuizState.PROFILE_LEVEL:
			DoProfileLevelPage(drawUpdate);
			break;
		case NewQuizState.PROFILE_MULTILEVEL:
			DoProfileMultiLevelPage(drawUpdate);
			break;
		case NewQuizState.PROFILE_TITLE:
			DoProfileTitlePage(drawUpdate);
			break;
		case NewQuizState.PROFILE_AVATAR:
			DoProfileAvatarPage(drawUpdate);
			break;
		case NewQuizState.PROFILE_COUNTRY:
			DoProfileCountryPage(drawUpdate);
			break;
		case NewQuizState.PROFILE_ACHIEVEMENTS:
			DoProfileAchievementsPage(drawUpdate);
			break;
		case NewQuizState.BADGE_MACHINE:
			DoBadgeMachinePage(drawUpdate);
			break;
		case NewQuizState.BADGE_MACHINE_ROLL:
			DoBadgeMachineRollPage(drawUpdate);
			break;
		case NewQuizState.STORE_PAGE:
			DoStorePage(drawUpdate);
			break;
		case NewQuizState.STORE_COINS:
			DoStoreCoinsPage(drawUpdate);
			break;
		case NewQuizState.STORE_EXTRAS:
			DoStoreExtrasPage(drawUpdate);
			break;
		case NewQuizState.STORE_TIER:
			DoStoreTierPage(drawUpdate);
			break;
		// One description page serves both entries; they differ only in heading and in the page
		// the back button returns to.
		case NewQuizState.STORE_TIER_SHOWDESC:
			DoStoreTierDescPage(GetText(QuizLanguage.textId.TEXTID_PURCHASETIER), NewQuizState.STORE_TIER, drawUpdate);
			break;
		case NewQuizState.STORE_UNLOCK_TIER:
			DoStoreTierDescPage(GetText(QuizLanguage.textId.TEXTID_UNLOCKTIER), NewQuizState.PLAY_THEME_SELECT, drawUpdate);
			break;
		case NewQuizState.STORE_RESTORE:
			DoStoreRestorePage(drawUpdate);
			break;
		case NewQuizState.PURCHASE:
			DoPurchasePage(drawUpdate);
			break;
		case NewQuizState.STORE_FREE:
			DoStoreFreePage(drawUpdate);
			break;
		case NewQuizState.GET_COINS:
			DoGetCoinsPage(drawUpdate);
			break;
		case NewQuizState.STORE_FREE_WATCH_VIDEO_FOR_COINS:
			DoWatchVideoForCoinsPage(drawUpdate);
			break;
		case NewQuizState.STORE_FREE_TAPJOY_OFFERWALL:
			// Each offerwall passes its own closed-or-error check and the success state to go to,
			// so one method serves both.
			DoOfferwallPage(QuizAds.IsTapJoyViewClosedOrError(), NewQuizState.STORE_FREE_TAPJOY_OFFERWALL_SUCCESS, drawUpdate);
			break;
		case NewQuizState.STORE_FREE_SUPERSONIC_OFFERWALL:
			DoOfferwallPage(QuizAds.IsSupersonicViewClosedOrError(), NewQuizState.STORE_FREE_SUPERSONIC_OFFERWALL_SUCCESS, drawUpdate);
			break;
		// All six video and offerwall outcomes share one result page, which reads currentQuizState
		// to tell them apart.
		case NewQuizState.STORE_FREE_WATCH_VIDEO_FOR_COINS_SUCCESS:
		case NewQuizState.STORE_FREE_WATCH_VIDEO_FOR_COINS_FAIL:
		case NewQuizState.STORE_FREE_TAPJOY_OFFERWALL_SUCCESS:
		case NewQuizState.STORE_FREE_TAPJOY_OFFERWALL_FAIL:
		case NewQuizState.STORE_FREE_SUPERSONIC_OFFERWALL_SUCCESS:
		case NewQuizState.STORE_FREE_SUPERSONIC_OFFERWALL_FAIL:
			DoStoreFreeResultPage(drawUpdate);
			break;
		case NewQuizState.MULTIPLAY_MATCH_SELECT:
			DoMultiplayMatchSelectPage(drawUpdate);
			break;
		case NewQuizState.MULTIPLAY_CHALLENGE_SELECT:
			DoMultiplayChallengeSelectPage(drawUpdate);
			break;
		case NewQuizState.MULTIPLAY_CATEGORY_SELECT:
			DoMultiplayCategorySelectPage(drawUpdate);
			break;
		case NewQuizState.MULTIPLAY_THEME_SELECT:
			DoMultiplayThemeSelectPage(drawUpdate);
			break;
		case NewQuizState.MULTIPLAY_SETUP_MATCHMAKING:
			DoMultiplaySetupMatchmakingPage(drawUpdate);
			break;
		case NewQuizState.PLAY_MULTIPLAYER_DOPUZZLE:
			DoMultiplayPuzzlePage(drawUpdate);
			break;
		case NewQuizState.MULTIPLAY_RESULTS:
		case NewQuizState.MULTIPLAY_RESULTS_DISCONNECT_OPPONENT:
			DoMultiplayResultsPage(drawUpdate);
			break;
		case NewQuizState.MULTIPLAY_REWARDS:
			DoMultiplayRewardsPage(drawUpdate);
			break;
		case NewQuizState.MULTIPLAY_DISCONNECT_OPPONENT:
		case NewQuizState.MULTIPLAY_DISCONNECT_OPPONENT_INLOBBY:
		case NewQuizState.MULTIPLAY_DISCONNECT_ME:
			DoMultiplayDisconnectPage(drawUpdate);
			break;
		case NewQuizState.PLAY_DOPUZZLE:
			// The back target is worked out by GetPuzzleBackState, so the same puzzle page can
			// return to different menus.
			DoPuzzlePage(drawUpdate, GetPuzzleBackState());
			break;
		case NewQuizState.PLAY_CATEGORY_SELECT:
			DoCategorySelectPage(drawUpdate);
			break;
		case NewQuizState.PLAY_THEME_SELECT:
			DoThemeSelectPage(drawUpdate);
			break;
		case NewQuizState.PLAY_PUZZLE_SELECT:
			DoPuzzleSelectPage(drawUpdate);
			break;
		case NewQuizState.PLAY_DAILY_PUZZLE_SELECT:
			DoDailyPuzzleSelectPage(drawUpdate);
			break;
		case NewQuizState.UNLOCK_DAILY_PUZZLE:
		case NewQuizState.UNLOCK_DAILY_PUZZLE_WITH_VIDEO:
		case NewQuizState.UNLOCK_DAILY_PUZZLE_WITH_VIDEO_FAIL:
			DoUnlockDailyPuzzlePage(drawUpdate);
			break;
		case NewQuizState.SHOW_DAILY_PUZZLE_HIGHSCORE:
			DoDailyPuzzleHighscorePage(drawUpdate);
			break;
		default:
			// States with no page still show the enum's name as the heading and a way back to the
			// front page.
			DrawHeadingAndBackButton(currentQuizState.ToString(), NewQuizState.FRONT_PAGE, drawUpdate);
			break;
		}
	}

	private static string GetText(QuizLanguage.textId id)
	{
		// The table is indexed as [text id, language], so every lookup follows the language
		// currently in use.
		return QuizLanguage.localisedTextArray[(int)id, (int)QuizLanguage.languageUsed];
	}

	private static string GetCategoryName(QuizData.Category category)
	{
		// Category names have consecutive ids, one per category, starting at
		// TEXTID_CATEGORY_NAME_1.
		return GetText(QuizLanguage.textId.TEXTID_CATEGORY_NAME_1 + (int)category);
	}

	private static string GetThemeName(QuizData.Category category, int theme)
	{
		// Theme names are stored category by category, numTiers per category. If numTiers were 20,
		// category 1 theme 4 would be TEXTID_THEME_NAME_CAT1_TIER1 + 24.
		return GetText(QuizLanguage.textId.TEXTID_THEME_NAME_CAT1_TIER1 + (int)category * QuizLanguage.numTiers + theme);
	}

	private static string GetDailyPuzzleName(int dailypuzzle)
	{
		return GetText(QuizLanguage.textId.TEXTID_DAILY_PUZZLE_NAME_1 + dailypuzzle);
	}

	/// <summary>
	/// A menu bar with its text; on the input pass, true when it is tapped while no page change
	/// is running. button is the offset slot the page's SetupOffsets case moves.
	/// </summary>
	private bool DoPageButton(float posX, float posY, int button, string text, bool drawUpdate)
	{
		// The standard menu bar is 80% of the screen wide and 9% high, with fontSize3 text.
		return DoPageButton(posX, posY, Screen.width * 0.8f, Screen.height * 0.09f, fontSize3, button, text, drawUpdate);
	}

	/// <summary>
	/// A bar of any size; the lists use smaller bars with smaller text.
	/// </summary>
	private bool DoPageButton(float posX, float posY, float buttonWidth, float buttonHeight, int fontSize, int button, string text, bool drawUpdate)
	{
		if (drawUpdate)
		{
			// The bar is tinted with colourLevel4, and the colour is put back to colourNormal
			// before the text so the text is not tinted.
			GUI.color = colourLevel4;
			DrawButtonScale(posX, posY, buttonWidth, buttonHeight, button);
			GUI.color = colourNormal;
			// questionButtonInvisStyle is shared by every button and label, so its size and
			// alignment are set here and reset from the initial copy afterwards; without the reset
			// the next element would inherit them.
			questionButtonInvisStyle.fontSize = fontSize;
			questionButtonInvisStyle.alignment = TextAnchor.MiddleCenter;
			DrawButtonText(posX, posY, buttonWidth, buttonHeight, button, text);
			ResetButtonStyle(questionButtonInvisStyle, questionButtonInvisStyleInitial);
			return false;
		}
		// The state checks ignore taps while a page or authentication change is pending, so a
		// single tap cannot start the same action twice.
		if (wantedQuizState == currentQuizState && wantedAuthenticateState == currentAuthenticateState && ButtonPressed(posX, posY, buttonWidth, buttonHeight))
		{
			PlayMenuClickSound();
			return true;
		}
		return false;
	}

	private void DoPageLabel(float posX, float posY, int button, string text, bool drawUpdate)
	{
		// The standard label is 90% of the screen wide and 6% high.
		DoPageLabel(posX, posY, Screen.width * 0.9f, Screen.height * 0.06f, button, text, drawUpdate);
	}

	private void DoPageLabel(float posX, float posY, float labelWidth, float labelHeight, int button, string text, bool drawUpdate)
	{
		// Labels only draw; on the input pass they do nothing.
		if (drawUpdate)
		{
			GUI.color = colourNormal;
			questionButtonInvisStyle.fontSize = fontSize4_smallest;
			questionButtonInvisStyle.alignment = TextAnchor.MiddleCenter;
			DrawButtonText(posX, posY, labelWidth, labelHeight, button, text);
			ResetButtonStyle(questionButtonInvisStyle, questionButtonInvisStyleInitial);
		}
	}

	/// <summary>
	/// The news marker, as on the bottom bar: the highlight circle with the count in it, drawn
	/// only while there is news.
	/// </summary>
	private void DoNewsMarker(float posX, float posY, int button, int count, bool drawUpdate)
	{
		// A count of zero or less draws nothing, so the marker disappears once the news has been
		// read.
		if (drawUpdate && count > 0)
		{
			// The marker is a square 8% of the screen width on each side, centred on posX and posY
			// and moved sideways by the button's offset slot.
			float size = Screen.width * 0.08f;
			GUI.color = colourNewsHighlight;
			GUI.DrawTexture(new Rect(Screen.width * posX - size / 2f + offsetsPosX[button], Screen.height * posY - size / 2f, size, size), uiPics[28]);
			// The count is drawn as a label in the same square, so it sits in the middle of the
			// circle.
			DoPageLabel(posX, posY, size, size, button, count + "", drawUpdate);
		}
	}

	private void DoSignInPage(bool drawUpdate)
	{
		switch (currentQuizState)
		{
		case NewQuizState.ATTEMPT_AUTHENTICATE:
			// Passing NONE as the back target is used for every sign-in and start-up heading on
			// this page.
			DrawHeadingAndBackButton(GetText(QuizLanguage.textId.TEXTID_ATTEMPTSIGNIN), NewQuizState.NONE, drawUpdate);
			// The choice is only asked for on the first boot; later boots go on by themselves.
			if (!playerdata.authenticateInit)
			{
				DoSignInChoice(QuizLanguage.textId.TEXTID_CONNECTONLINEFORTHEFOLLOWING, drawUpdate);
			}
			break;
		case NewQuizState.CONNECT_GOOGLEPLAY:
			DrawHeadingAndBackButton(GetText(QuizLanguage.textId.TEXTID_CONNECTING), NewQuizState.NONE, drawUpdate);
			DoPageLabel(0.5f, 0.4f, 3, GetText(QuizLanguage.textId.TEXTID_ATTEMPTSIGNIN), drawUpdate);
			break;
		case NewQuizState.CONNECT_GUEST:
			DrawHeadingAndBackButton(GetText(QuizLanguage.textId.TEXTID_GUESTPLAY), NewQuizState.NONE, drawUpdate);
			DoPageLabel(0.5f, 0.4f, 3, GetText(QuizLanguage.textId.TEXTID_SIGNUPLATERFOR), drawUpdate);
			break;
		case NewQuizState.NEVER_CONNECTED:
			string heading = GetText(QuizLanguage.textId.TEXTID_NOTSIGNEDINCAPS);
			// The heading starts as the not-signed-in text and is replaced only for the listed
			// reasons; any other reason keeps that default.
			switch (authenticateFailWhy)
			{
			case authenticateFailReason.NO_INTERNET:
				heading = GetText(QuizLanguage.textId.TEXTID_NOINTERNETCONNECTION);
				break;
			case authenticateFailReason.TIMEOUT:
			// Both timeout reasons share the timed-out heading.
			case authenticateFailReason.TIMEOUT_NOTTODAYSDATE:
				heading = GetText(QuizLanguage.textId.TEXTID_CONNECTIONTIMEDOUT);
				break;
			case authenticateFailReason.USER_SIGNIN_FAILED:
				heading = GetText(QuizLanguage.textId.TEXTID_SIGNINFAILED);
				break;
			}
			DrawHeadingAndBackButton(heading, NewQuizState.NONE, drawUpdate);
			DoSignInChoice(QuizLanguage.textId.TEXTID_SIGNUPLATERFOR, drawUpdate);
			break;
		}
	}

	// What signing in gives, and the choice between Play Games and playing as a guest.
	private void DoSignInChoice(QuizLanguage.textId intro, bool drawUpdate)
	{
		// The same four lines of benefits appear on first boot and after a failed sign-in; only
		// the opening line changes.
		DoPageLabel(0.5f, 0.2f, 3, GetText(intro), drawUpdate);
		DoPageLabel(0.5f, 0.26f, 3, GetText(QuizLanguage.textId.TEXTID_DAILYREWARDS), drawUpdate);
		DoPageLabel(0.5f, 0.32f, 3, GetText(QuizLanguage.textId.TEXTID_NEWPUZZLEEVERYDAY), drawUpdate);
		DoPageLabel(0.5f, 0.38f, 3, GetText(QuizLanguage.textId.TEXTID_MULTIPLAYERPLAY), drawUpdate);
		// The else-if means at most one of the two choices can act on a pass.
		if (DoPageButton(0.5f, 0.55f, 1, GetText(QuizLanguage.textId.TEXTID_CONNECTWITHGOOGLEPLAY), drawUpdate))
		{
			SetWantedQuizState(NewQuizState.CONNECT_GOOGLEPLAY);
		}
		else if (DoPageButton(0.5f, 0.68f, 2, GetText(QuizLanguage.textId.TEXTID_PLAYASGUEST), drawUpdate))
		{
			SetWantedQuizState(NewQuizState.CONNECT_GUEST);
		}
	}

	private void DoAuthenticateSuccessPage(bool drawUpdate)
	{
		// Start-up runs through these substates in turn: a new puzzle pack if one was released,
		// then the daily puzzle notice, then the daily reward, and then the front page.
		switch (currentAuthenticateState)
		{
		case authenticateSubstate.NEW_PUZZLE_PACK:
			DrawHeadingAndBackButton(GetText(QuizLanguage.textId.TEXTID_NEWPUZZLEPACKRELEASED), NewQuizState.NONE, drawUpdate);
			DoPageLabel(0.5f, 0.3f, 2, GetText(QuizLanguage.textId.TEXTID_CONTAINSTHESEPUZZLES), drawUpdate);
			// One row per category shows that category's TIER_11 theme, 0.04 apart; the fourth
			// category (i of 3) is drawn at 0.48.
			for (int i = 0; i < QuizLanguage.numCategories; i++)
			{
				DoPageLabel(0.5f, 0.36f + i * 0.04f, Screen.width * 0.9f, Screen.height * 0.04f, 2, GetThemeName((QuizData.Category)i, (int)QuizData.Theme.TIER_11), drawUpdate);
			}
			if (DoPageButton(0.5f, 0.8f, 1, GetText(QuizLanguage.textId.TEXTID_PLAY), drawUpdate))
			{
				// TIER_11 is stored as both the last released and the last checked tier before
				// saving, and a release notice is added to the news.
				playerdata.lastThemeReleased = QuizData.Theme.TIER_11;
				playerdata.newsLastTierChecked = QuizData.Theme.TIER_11;
				NewsAddNewTierReleased();
				QuizLoadSave.SaveAllUnityPlayerPrefs(0, false);
				// The pack page moves on to the daily puzzle substate rather than to the front
				// page.
				SetAuthenticateDailyPuzzleState();
			}
			break;
		case authenticateSubstate.DAILY_PUZZLE:
		case authenticateSubstate.NO_DAILY_PUZZLE:
			// The signed-in and not-signed-in daily puzzle pages differ only in their heading and
			// message; the button moves on to the reward substate either way.
			if (currentAuthenticateState == authenticateSubstate.DAILY_PUZZLE)
			{
				DrawHeadingAndBackButton(GetText(QuizLanguage.textId.TEXTID_NEWDAILYPUZZLE), NewQuizState.NONE, drawUpdate);
				DoPageLabel(0.5f, 0.3f, 2, GetText(QuizLanguage.textId.TEXTID_COMPLETETHEDAILY), drawUpdate);
			}
			else
			{
				DrawHeadingAndBackButton(GetText(QuizLanguage.textId.TEXTID_NOTSIGNEDINCAPS), NewQuizState.NONE, drawUpdate);
				DoPageLabel(0.5f, 0.3f, 2, GetText(QuizLanguage.textId.TEXTID_SIGNINFORDAILYPUZZLES), drawUpdate);
			}
			if (DoPageButton(0.5f, 0.8f, 1, GetText(QuizLanguage.textId.TEXTID_PLAY), drawUpdate))
			{
				SetAuthenticateDailyRewardState();
			}
			break;
		case authenticateSubstate.DAILY_REWARD:
		case authenticateSubstate.NO_DAILY_REWARD:
			if (currentAuthenticateState == authenticateSubstate.DAILY_REWARD)
			{
				DrawHeadingAndBackButton(GetText(QuizLanguage.textId.TEXTID_DAILYLOGINBONUS), NewQuizState.NONE, drawUpdate);
				DoPageLabel(0.5f, 0.3f, 2, GetText(QuizLanguage.textId.TEXTID_TODAYSREWARD), drawUpdate);
				DoPageLabel(0.5f, 0.36f, 2, DAILY_REWARD_COINS + " " + GetText(QuizLanguage.textId.TEXTID_COINS), drawUpdate);
				DoPageLabel(0.5f, 0.42f, 2, GetText(QuizLanguage.textId.TEXTID_EARNCOINSCOMEBACK), drawUpdate);
			}
			else
			{
				DrawHeadingAndBackButton(GetText(QuizLanguage.textId.TEXTID_DAILYBONUS), NewQuizState.NONE, drawUpdate);
				// Without a reward, the message depends on whether the player is signed in: come
				// back tomorrow if signed in, otherwise sign in to get one.
				if (QuizProfile.UserSignedIn)
				{
					DoPageLabel(0.5f, 0.3f, 2, GetText(QuizLanguage.textId.TEXTID_COMEBACKTOMORROW), drawUpdate);
				}
				else
				{
					DoPageLabel(0.5f, 0.3f, 2, GetText(QuizLanguage.textId.TEXTID_SIGNINTOGETDAILYREWARD), drawUpdate);
				}
			}
			if (DoPageButton(0.5f, 0.8f, 1, GetText(QuizLanguage.textId.TEXTID_PLAY), drawUpdate))
			{
				// Coins are given only in the DAILY_REWARD substate; NO_DAILY_REWARD just goes on
				// to the front page.
				if (currentAuthenticateState == authenticateSubstate.DAILY_REWARD)
				{
					GivePlayerCoins(DAILY_REWARD_COINS, GetText(QuizLanguage.textId.TEXTID_GIVEPLAYERCOINS_DAILYBONUS));
					// The local date of the claim is stored as day, month and year and saved
					// straight after the coins are given.
					System.DateTime today = System.DateTime.Today;
					playerdata.lastDailyRewardDay = today.Day;
					playerdata.lastDailyRewardMonth = today.Month;
					playerdata.lastDailyRewardYear = today.Year;
					QuizLoadSave.SaveAllUnityPlayerPrefs(0, false);
				}
				// Both reward substates end at the front page; once that change is pending,
				// DoPageButton ignores further taps, so the reward is not given twice.
				SetWantedQuizState(NewQuizState.FRONT_PAGE);
			}
			break;
		}
	}

	/// <summary>
	/// Play, daily puzzle, multiplayer and profile; the bottom bar leads to the store, the badge
	/// machine, the options and the news.
	/// </summary>
	private void DoFrontPage(bool drawUpdate)
	{
		DrawHeadingAndBackButton(playerdata.name, NewQuizState.NONE, drawUpdate);

		// The level and XP labels use their own offset slots, 4 and 5, so they move apart from the
		// buttons below.
		DoPageLabel(0.25f, 0.15f, 4, GetText(QuizLanguage.textId.TEXTID_LEVEL) + " " + playerdata.level, drawUpdate);
		DoPageLabel(0.75f, 0.15f, 5, "XP " + playerdata.XP, drawUpdate);

		if (DoPageButton(0.5f, 0.3f, 1, GetText(QuizLanguage.textId.TEXTID_PLAY), drawUpdate))
		{
			// doingDailyPuzzles is set before the page change so the pages that follow know which
			// puzzle mode they are in.
			doingDailyPuzzles = false;
			SetWantedQuizState(NewQuizState.PLAY_CATEGORY_SELECT);
		}
		else if (DoPageButton(0.5f, 0.42f, 2, GetText(QuizLanguage.textId.TEXTID_DAILYPUZZLE), drawUpdate))
		{
			doingDailyPuzzles = true;
			SetWantedQuizState(NewQuizState.PLAY_DAILY_PUZZLE_SELECT);
		}
		else if (DoPageButton(0.5f, 0.54f, 3, GetText(QuizLanguage.textId.TEXTID_MULTIPLAYER), drawUpdate))
		{
			SetWantedQuizState(NewQuizState.MULTIPLAY_MATCH_SELECT);
		}
		else if (DoPageButton(0.5f, 0.66f, 6, GetText(QuizLanguage.textId.TEXTID_PROFILE), drawUpdate))
		{
			SetWantedQuizState(NewQuizState.PROFILE_PAGE);
		}

		// The bottom bar is drawn and checked last, after the four main buttons.
		DoBottomStatusBar(drawUpdate);
	}

	/// <summary>
	/// My news, friends news and other news, and the badges and titles the player has not seen.
	/// </summary>
	private void DoNewsPage(bool drawUpdate)
	{
		DrawHeadingAndBackButton(GetText(QuizLanguage.textId.TEXTID_NEWSCAPS), NewQuizState.FRONT_PAGE, drawUpdate);

		// With no tab chosen, the page opens on the player's own news.
		if (!doNewsMe && !doNewsFriend && !doNewsSystem)
		{
			doNewsMe = true;
		}

		// The three tabs are 30% of the screen wide, centred at 0.18, 0.50 and 0.82, and share
		// offset slot 2.
		string[] tabs = { GetText(QuizLanguage.textId.TEXTID_MYNEWSCAPS), GetText(QuizLanguage.textId.TEXTID_FRIENDSNEWS), GetText(QuizLanguage.textId.TEXTID_OTHERNEWS) };
		for (int i = 0; i < tabs.Length; i++)
		{
			if (DoPageButton(0.18f + i * 0.32f, 0.16f, Screen.width * 0.3f, Screen.height * 0.07f, fontSize4_smallest, 2, tabs[i], drawUpdate))
			{
				// A tap sets exactly one of the three flags, so only one tab is ever active.
				doNewsMe = i == 0;
				doNewsFriend = i == 1;
				doNewsSystem = i == 2;
			}
		}

		// The player's own news is the fallback array when neither the friends tab nor the other
		// tab is active.
		NewsStruct[] news = mainnewsarray;
		if (doNewsFriend)
		{
			news = friendsnewsarray;
		}
		else if (doNewsSystem)
		{
			news = othernewsarray;
		}

		float posY = 0.26f;
		if (news != null)
		{
			// AddNews puts the newest item at index 0, so the list reads newest first. Rows are
			// 0.06 apart and stop once posY reaches 0.62.
			for (int i = 0; i < news.Length && posY < 0.62f; i++)
			{
				// Slots whose lastAction is NONE are empty and take up no row.
				if (news[i].lastAction != LastActionType.NONE)
				{
					DoPageLabel(0.5f, posY, 3, news[i].name + " " + news[i].desc, drawUpdate);
					posY += 0.06f;
				}
			}
		}

		posY = 0.68f;
		// Badge news fills rows from 0.68 and stops once posY reaches 0.8; slots still holding the
		// initial badge are empty.
		for (int i = 0; i < MAX_BADGE_NEWS && posY < 0.8f; i++)
		{
			if (GetBadgeNews(i) != Badges.BADGE_INITITAL)
			{
				DoPageLabel(0.5f, posY, 3, GetText(QuizLanguage.textId.TEXTID_LASTACTIONEARNEDNEWBADGE) + " " + GetBadgeNews(i), drawUpdate);
				posY += 0.06f;
			}
		}
		// Title news carries on from where the badges stopped, down to 0.86, so the more badge
		// rows there are, the fewer title rows fit.
		for (int i = 0; i < MAX_TITLE_NEWS && posY < 0.86f; i++)
		{
			if (GetTitleNews(i) != QuizData.Titles.TITLE_INITIAL_TITLE)
			{
				DoPageLabel(0.5f, posY, 3, GetText(QuizLanguage.textId.TEXTID_TITLEUNLOCKED) + " " + GetTitleNews(i), drawUpdate);
				posY += 0.06f;
			}
		}
	}

	private void DoOptionsPage(bool drawUpdate)
	{
		DrawHeadingAndBackButton(GetText(QuizLanguage.textId.TEXTID_OPTIONSCAPS), NewQuizState.FRONT_PAGE, drawUpdate);

		// Only one options button can act on a pass; each opens its own sub-page.
		if (DoPageButton(0.5f, 0.25f, 1, GetText(QuizLanguage.textId.TEXTID_ADDORCHALLANGEFRIENDS), drawUpdate))
		{
			SetWantedQuizState(NewQuizState.OPTIONS_FRIENDS);
		}
		else if (DoPageButton(0.5f, 0.37f, 2, GetText(QuizLanguage.textId.TEXTID_CONTACTANDFEEDBACK), drawUpdate))
		{
			SetWantedQuizState(NewQuizState.OPTIONS_FEEDBACK);
		}
		else if (DoPageButton(0.5f, 0.49f, 3, GetText(QuizLanguage.textId.TEXTID_DETAILSANDCREDITS), drawUpdate))
		{
			SetWantedQuizState(NewQuizState.OPTIONS_ABOUT);
		}
	}

	private void DoOptionsFriendsPage(bool drawUpdate)
	{
		DrawHeadingAndBackButton(GetText(QuizLanguage.textId.TEXTID_FRIENDSCAPS), NewQuizState.OPTIONS_PAGE, drawUpdate);

		if (DoPageButton(0.5f, 0.3f, 1, GetText(QuizLanguage.textId.TEXTID_INVITEFRIENDS), drawUpdate))
		{
			// The screenshot is saved by a coroutine, and sharing runs in its callback with the
			// saved path, so the invite goes out after the save finishes, not on the frame of the
			// tap.
			StartCoroutine(saveScreenshotToSDCard(path => {
				ShareInviteFriend(path);
			}));
		}
	}

	private void DoOptionsFeedbackPage(bool drawUpdate)
	{
		DrawHeadingAndBackButton(GetText(QuizLanguage.textId.TEXTID_FEEDBACKCAPS), NewQuizState.OPTIONS_PAGE, drawUpdate);

		DoPageLabel(0.5f, 0.2f, 3, GetText(QuizLanguage.textId.TEXTID_RATETHISAPPONTHEAPPSTORE), drawUpdate);
		if (DoPageButton(0.5f, 0.3f, 1, GetText(QuizLanguage.textId.TEXTID_RATETHISAPP), drawUpdate))
		{
			// Rating and contact hand off to the Android plugin: one opens the store review page,
			// the other opens an email composer with the address and subject filled in.
			EtceteraAndroid.openReviewPageInPlayStore(false);
		}
		DoPageLabel(0.5f, 0.42f, 3, GetText(QuizLanguage.textId.TEXTID_PLEASESENDUSYOURFEEDBACK), drawUpdate);
		if (DoPageButton(0.5f, 0.52f, 2, GetText(QuizLanguage.textId.TEXTID_CONTACTUS), drawUpdate))
		{
			EtceteraAndroid.showEmailComposer("feedback@quizgame.example", "Feedback", string.Empty, false);
		}
	}

	private void DoOptionsAboutPage(bool drawUpdate)
	{
		DrawHeadingAndBackButton(GetText(QuizLanguage.textId.TEXTID_ABOUTCAPS), NewQuizState.OPTIONS_PAGE, drawUpdate);

		// The version line shows VERSION_ANDROID after the localised version text.
		DoPageLabel(0.5f, 0.2f, 3, GetText(QuizLanguage.textId.TEXTID_VERSION) + " " + VERSION_ANDROID, drawUpdate);
		if (DoPageButton(0.5f, 0.32f, 1, GetText(QuizLanguage.textId.TEXTID_CREDITS), drawUpdate))
		{
			SetWantedQuizState(NewQuizState.OPTIONS_ABOUT_CREDITS);
		}
	}
}

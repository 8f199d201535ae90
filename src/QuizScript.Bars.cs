/*
 * Draws and handles taps for the quiz's immediate-mode GUI bars: the badge machine's bottom bar
 * with its spin button, the page heading with its back control, and the bottom status bar with
 * store, badge machine, options and news buttons. Every rectangle is a fraction of Screen.width or
 * Screen.height, centred by subtracting half its size, and shifted by a per-slot entry offset that
 * ProcessOffsets eases from start to target as offsetTime grows. FadeText and FadeCatText set
 * GUI.color alpha from that same offsetTime, so slide-in and fade-in share one clock. The shared
 * questionButtonInvisStyle is changed freely while drawing and put back with ResetButtonStyle
 * before any invisible button uses it.
 */
using System;
using UnityEngine;
using Prime31;

public partial class QuizScript : MonoBehaviour {

	// Badge Machine Roller Bar
	private void DoBadgeMachineRollBar()
	{
		// Sizes scale with the screen; on a 1000 x 2000 screen the bar is 900 px wide and the
		// token icon is 200 px square, so layout holds across resolutions.
		float buttonwidth = Screen.width * 0.08f;
		float buttonwidth3 = Screen.width * 0.9f;
		float buttonheight3 = Screen.height * 0.33f;
		float buttonwidth2 = Screen.width * 0.7f;
		float buttonheight2 = Screen.height * 0.12f;
		float buttonwidth3_bar = Screen.width * 0.9f;
		float buttonheight3_bar = Screen.height * 0.10f;

		// Bottom Bar Background
		GUI.color = colourLevel4;
		GUI.color = colourNormal;
		// The background is centred at half the screen width and slides with entry slot 8, which
		// every element of this bar also uses so they move together.
		GUI.Label(new Rect(Screen.width * 0.5f  - buttonwidth3_bar / 2f + offsetsPosX[8],Screen.height * 0.905f - buttonheight2 / 2f,buttonwidth3_bar,buttonheight2),string.Empty, menuQuestionbar11Style);


		// Tokens Text
		GUI.color = colourNormal;
		// The shared style is set for the token text here and only restored at the
		// ResetButtonStyle call, so each label drawn in between inherits these settings.
		questionButtonInvisStyle.fontSize = fontSize2;
		questionButtonInvisStyle.alignment = TextAnchor.MiddleCenter;
		// Passing true picks the dark tint, and the alpha follows slot 8's fade timing.
		FadeText(8, true);
		// With no tokens a single localised message is shown; otherwise the count sits between two
		// localised strings, so 3 tokens reads as prefix, " 3 ", suffix.
		if (playerdata.badgeTokens == 0)
		{
			GUI.Label (new Rect (Screen.width * 0.6f  - buttonwidth2 / 2f + offsetsPosX[8], Screen.height * 0.905f - buttonheight2 / 2f, buttonwidth2, buttonheight2), QuizLanguage.localisedTextArray[774, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
		}
		else
		{
			GUI.Label (new Rect (Screen.width * 0.6f  - buttonwidth2 / 2f + offsetsPosX[8], Screen.height * 0.905f - buttonheight2 / 2f, buttonwidth2, buttonheight2), QuizLanguage.localisedTextArray[775, (int)QuizLanguage.languageUsed] + " " + playerdata.badgeTokens + " " + QuizLanguage.localisedTextArray[776, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
		}


		// Tokens Pic
		GUI.color = colourLevel4;
		// The icon is square, using the bar height for both sides, and the count label below
		// reuses the same rectangle so the number sits centred on it.
		GUI.DrawTexture (new Rect (Screen.width * 0.15f - buttonheight3_bar / 2f + offsetsPosX[8], Screen.height * 0.905f - buttonheight3_bar / 2f,buttonheight3_bar,buttonheight3_bar), uiPics[8]);
		// Tokens Text inside Pic
		GUI.color = colourNormal;
		questionButtonInvisStyle.fontSize = fontSize2;

		questionButtonInvisStyle.alignment = TextAnchor.MiddleCenter;
		FadeText(8);
		// Appending an empty string turns the integer count into the label text.
		GUI.Label (new Rect (Screen.width * 0.15f - buttonheight3_bar / 2f + offsetsPosX[8], Screen.height * 0.905f - buttonheight3_bar / 2f, buttonheight3_bar, buttonheight3_bar), playerdata.badgeTokens + "", questionButtonInvisStyle);


		// The news number below uses this size until the style is reset.
		questionButtonInvisStyle.fontSize = fontSize3;

		// News Updates Mark
		int badgenews = playerdata.newsBadgeTokensGained;
		// The highlight appears only when token news is pending; zero or below hides it.
		if (badgenews > 0)
		{
			GUI.color = colourNewsHighlight;
			// The highlight's size is multiplied by newsButtonTimer so it pulses, while the number
			// on the next label keeps the unscaled size and stays steady.
			GUI.DrawTexture(new Rect(Screen.width * 0.18f - buttonwidth * newsButtonTimer / 2f + offsetsPosX[8], Screen.height * 0.86f - buttonwidth * newsButtonTimer / 2f, buttonwidth * newsButtonTimer, buttonwidth * newsButtonTimer), uiPics[28]);
			GUI.color = colourNormal;
			GUI.Label (new Rect(Screen.width * 0.18f - buttonwidth / 2f + offsetsPosX[8], Screen.height * 0.86f - buttonwidth / 2f, buttonwidth, buttonwidth), badgenews + "", questionButtonInvisStyle);
		}

		// Restoring the style before the button keeps the font and alignment changes above from
		// leaking into the invisible hit area.
		ResetButtonStyle(questionButtonInvisStyle, questionButtonInvisStyleInitial);

		//Spin Button
		if (((playerdata.badgeTokens > 0) && (badgemachinestate != badgeMachineSubState.ROLLING)) && GUI.Button(new Rect(Screen.width * 0.5f - buttonwidth3 / 2f, Screen.height * 0.825f - buttonheight3 / 2f, buttonwidth3, buttonheight3), string.Empty, questionButtonInvisStyle))
		{
			// The button is evaluated only when tokens remain and no roll is running, because &&
			// short-circuits, so a roll in progress can't be restarted and an empty balance can't
			// spin.
			badgemachinestate = badgeMachineSubState.ROLLING;
			badgeRollTimer = 0;
			badgeMachineTimer = 0;
			badgeMachineTimerLimit = 0.01f;
			// The token is spent and saved at once, before the roll plays out, so leaving mid-roll
			// doesn't refund it.
			playerdata.badgeTokens--;
			QuizLoadSave.SaveIndividualUnityPlayerPrefs ("badgetokens");
			ResetNewsBadgeTokens ();
			this.ResetBadgeMachineIcons();
			// The prize is picked now, at the press, and the two done flags are cleared so the
			// give and sound steps can run once for this roll.
			rewardbadge = RollOnBadges();
			doneGiveBadge = false;
			doneBadgeBing = false;
			PlayMenuClickSound();
			SetTutorialFlag2(29);

			SetTutorialFlag(17);
		}
	}

	/// <summary>
	/// Casts the integer to a category, clears that category's level news, and records which
	/// leaderboard is wanted; delay is passed on unchanged to the leaderboard request.
	/// </summary>
	private void GetMultiplayerLevelUpdate(int i, float delay)
	{
		multiLeaderboardCategory = (QuizData.Category) i;
		ResetNewsMultiLevelGained (multiLeaderboardCategory);
		// Switching to a different category clears the request flag, so the block below asks for
		// the new leaderboard. Repeating the same category asks again once the last ask was answered.
		if(QuizLeaderboards.lastLevelLeaderboard != (QuizLeaderboards.LevelLeaderboard) multiLeaderboardCategory)
		{
			QuizLeaderboards.wantLevelLeaderboards = false;
		}
		if(!QuizLeaderboards.wantLevelLeaderboards)
		{
			QuizLeaderboards.wantLevelLeaderboards = true;
			QuizLeaderboards.gotLevelLeaderboards = false;
			// gotLevelLeaderboards is cleared along with the request so a result from the earlier
			// category isn't read as the answer to this one.
			QuizLeaderboards.SetWantedMultiLevelLeaderboard((int)multiLeaderboardCategory, delay);
			QuizLeaderboards.lastLevelLeaderboard = ((QuizLeaderboards.LevelLeaderboard) multiLeaderboardCategory);
		}
	}

	/// <summary>
	/// Shorter overloads fill in a font size of 0, a full-width header and no left padding.
	/// </summary>
	private static void DrawHeadingAndBackButton(string headingtitle, NewQuizState state, bool drawUpdate)
	{
		DrawHeadingAndBackButton(headingtitle, state, drawUpdate, 0, true);
	}
	private static void DrawHeadingAndBackButton(string headingtitle, NewQuizState state, bool drawUpdate, int fontSize, bool useFullHeader)
	{
		DrawHeadingAndBackButton(headingtitle, state, drawUpdate, fontSize, useFullHeader, false);
	}
	/// <summary>
	/// Does one of two jobs per call: draws the bar when drawUpdate is true, and handles back input
	/// when it is false and the screen isn't mid-transition, so callers make one call of each kind.
	/// </summary>
	private static void DrawHeadingAndBackButton(string headingtitle, NewQuizState state, bool drawUpdate, int fontSize, bool useFullHeader, bool padding)
	{
		float buttonwidth3_bar = Screen.width * 0.9f;
		float buttonheight3_bar = Screen.height * 0.11f;
		float buttonwidth3_backbutton = buttonwidth3_bar;

		// On the puzzle screen the heading is replaced by the step of the tutorial in progress,
		// chosen by the first unset flag among 2, 4, 6 and 10; once all are set the caller's title
		// stands.
		if(currentQuizState == wantedQuizState && wantedQuizState == NewQuizState.PLAY_DOPUZZLE)
		{
			if (!GetTutorialFlag (2))
			{
				headingtitle = "INTRODUCTION";
			} 
			else if (!GetTutorialFlag (4))
			{
				headingtitle = "FIND THE WORD";
			} 
			else if (!GetTutorialFlag (6))
			{
				headingtitle = "HINTS";
			} 
			else if (!GetTutorialFlag (10))
			{
				headingtitle = "FINISH THE PUZZLE";
			}
		}
		
		if (useFullHeader)
		{
			// At 1.1 times the screen width the background overhangs both edges; otherwise it
			// matches the 0.9-wide title area.
			buttonwidth3_backbutton = Screen.width * 1.1f;
		}
		
		if (drawTempBackdrop == false && drawUpdate)
		{
			questionButtonInvisStyle.fontSize = fontSize2;
			// Top padding is zeroed so the title centres vertically in the bar.
			questionButtonInvisStyle.padding.top = 0;
			
			//Bar Background
			if (useNewColourScheme){GUI.color = colourLevel4;}
			// buttonScaleTimer[0] scales the background about its centre, and offsetsPosY[0]
			// slides it in vertically.
			GUI.Label(new Rect(Screen.width * 0.5f  - buttonwidth3_backbutton * buttonScaleTimer[0] / 2f,Screen.height * 0.05f - buttonheight3_bar * buttonScaleTimer[0] / 2f + offsetsPosY[0],buttonwidth3_backbutton * buttonScaleTimer[0],buttonheight3_bar * buttonScaleTimer[0]),string.Empty, menuQuestionbar11Style);
			
			//Header Title
			float lrpos = 0.5f;
			// Daily puzzles after the tutorial left-align the title and move its centre to 0.70 of
			// the width, leaving room on the left.
			if (doingDailyPuzzles && currentQuizState == NewQuizState.PLAY_DOPUZZLE && HasTutorialBeenCompleted())
			{
				questionButtonInvisStyle.alignment = TextAnchor.MiddleLeft;
				lrpos = 0.70f;
			}
			else
			{
				questionButtonInvisStyle.alignment = TextAnchor.MiddleCenter;
			}
			float buttonwidth1 = Screen.width * 0.15f;
			GUI.color = colourNormal;
			FadeText (0);
			if (padding)
			{
				// Left padding of half the arrow width keeps the title clear of the back arrow.
				questionButtonInvisStyle.padding.left = ((int)buttonwidth1) / 2;
			}
			questionButtonInvisStyle.font = QuizLanguage.fontBariolBold;
			int headerSize;
			// The title's font size comes from GetAndScaleHeadingSize, given the bar width and the
			// style's horizontal padding plus 10, with the current size as the starting point.
			headerSize = GetAndScaleHeadingSize(headingtitle, buttonwidth3_bar, questionButtonInvisStyle.padding.left + questionButtonInvisStyle.padding.right + 10, questionButtonInvisStyle.fontSize);
			questionButtonInvisStyle.fontSize = headerSize;

			GUI.Label(new Rect(Screen.width * lrpos  - buttonwidth3_bar / 2f, Screen.height * 0.05f - buttonheight3_bar / 2f + offsetsPosY[0],buttonwidth3_bar,buttonheight3_bar), headingtitle, questionButtonInvisStyle);
			// The bold font is swapped back straight after the title so later labels using this
			// style get the regular font.
			questionButtonInvisStyle.font = QuizLanguage.fontBariol;
			menuCategorySelectButtonStyle.fontSize = fontSize3;
			menuCategorySelectButtonStyle.fontStyle = FontStyle.Normal;


			//Back Button
			ResetButtonStyle(questionButtonInvisStyle, questionButtonInvisStyleInitial);
			if (state != NewQuizState.NONE)
			{
				// The back arrow is hidden on category select and the puzzle screen until tutorial
				// flag 11 is set.
				if (!((currentQuizState == NewQuizState.PLAY_CATEGORY_SELECT || currentQuizState == NewQuizState.PLAY_DOPUZZLE) && !GetTutorialFlag(11)))
				{
					GUI.color = colourNormal;
					GUI.DrawTexture(new Rect(Screen.width * 0.07f - buttonwidth1 * buttonScaleTimer[0] / 2f, Screen.height * 0.05f - buttonwidth1 * buttonScaleTimer[0] / 2f + offsetsPosY[0], buttonwidth1 * buttonScaleTimer[0], buttonwidth1 * buttonScaleTimer[0]), uiPics[29]);
				}
			}
		}

		// Input runs only when a target state was given, this is the input call, and
		// wantedQuizState equals currentQuizState, so a back press can't be taken while a page
		// change is under way.
		if (state != NewQuizState.NONE && !drawUpdate && wantedQuizState == currentQuizState)
		{
			//On these pages a click anywhere on screen goes back instead of the header bar
			bool useHeaderButton = true;
			// These pages listed here take the back press from a tap anywhere on screen instead of
			// from the header bar.
			if (currentQuizState == NewQuizState.MULTIPLAY_RESULTS
				|| (currentQuizState == NewQuizState.MULTIPLAY_REWARDS && dopuzzlestate != dopuzzleSubtstate.SHOW_AWARD_SCREEN)
				|| dopuzzlestate == dopuzzleSubtstate.FINISH_PUZZLE
				|| QuizScriptNetworking.GetCurrentMultiplayerState() == QuizScriptNetworking.multiplayerState.MATCHMAKING_TIMEOUT)
			{
				useHeaderButton = false;
			}

			// backButtonPressed lets a press that didn't come from these buttons share this path;
			// it is cleared first so it is handled once.
			if (backButtonPressed
				|| (!useHeaderButton && GUI.Button(new Rect(0, 0, Screen.width, Screen.height), string.Empty, questionButtonInvisStyle))
				|| (useHeaderButton && GUI.Button(new Rect(Screen.width * 0.5f - buttonwidth3_bar / 2f, Screen.height * 0.05f - buttonheight3_bar / 2f, buttonwidth3_bar, buttonheight3_bar), string.Empty, questionButtonInvisStyle)))
			{
				//Resets the back button first
				backButtonPressed = false;
				
				doFacebookBrag = false;
				doTwitterBrag = false;
				buttonScaleToUse = 0;

				// This is to fix the bug of the tutorial message reappearing when the puzzle is started then the player goes back to front menu instantly
				wantToUnlockPuzzle = 0;
				GetTutorialFlag(11);

				PlayBackMenuClickSound();
				
				//If back button is not normal behaviour
				if (overrideQuizState != NewQuizState.NONE)
				{
					// An override of FRONT_PAGE before tutorial flag 11 is set sends the player to
					// daily puzzle 1 in the first geography tier, starting that puzzle here.
					if (overrideQuizState == NewQuizState.FRONT_PAGE)
					{
						if (!GetTutorialFlag(11))
						{
							overrideQuizState = NewQuizState.PLAY_DOPUZZLE;
							currentCategory = QuizData.Category.GEOGRAPHY_1;
							currentTheme = QuizData.Theme.TIER_1;
							currentPuzzle = 0;
							doingDailyPuzzles = true;
							activeDailyPuzzle = 1;
							SetupAndStartPuzzle(0);
						}
						else if (!GetTutorialFlag(11))
						{
							overrideQuizState = NewQuizState.PLAY_CATEGORY_SELECT;
						}
					}
					// backbuttonExit is set in both the override path and the normal path, before
					// the state change is requested.
					backbuttonExit = true;
					//overriding back buttons mainly for tutorial messages
					SetWantedQuizState(overrideQuizState);
				}
				else
				{
					if (dopuzzlestate == dopuzzleSubtstate.HINT || dopuzzlestate == dopuzzleSubtstate.HINT_TWITTER || dopuzzlestate == dopuzzleSubtstate.HINT_FB)
					{
						// From a hint sub-screen, back returns to play within the same quiz state,
						// restoring the native resolution and clearing the Twitter post flags and
						// the chosen hint.
						dopuzzlestate = dopuzzleSubtstate.PLAY;
						Screen.SetResolution(nativeResolutionx,nativeResolutiony,true);
						donePostMessage = false;
						TwitterPostSuccessful = false;
						TwitterPostFailed = false;
						PostedTwitterImage = false;
						currentHintWanted = -1;
					}
					else
					{
						if (currentQuizState == NewQuizState.MULTIPLAY_REWARDS)
						{
							// Flurry event - we know they play multiplayer if they click back from rewards page
							FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PLAYED_Completed_Multiplayer.ToString(), null);
						}

						if(QuizScriptNetworking.HasMatchmakingTimedOut())
						{
							// A timed-out matchmaking is reset to its initial state before any
							// match leaving is checked.
							QuizScriptNetworking.SetMultiplayerToInitialState();
						}
						//If still in the same match leave match and remove match
						if (QuizScriptNetworking.CanMatchBeLeftLegally())
						{
							// Leaves the Google Play Games room and then clears the local match
							// record, only when the networking code says the match can be left.
							Prime31.GPGMultiplayer.leaveRoom();
							QuizScriptNetworking.NetworkingClearTheMatch(true);
						} 
						//Go to back button state
						backbuttonExit = true;
						// The page checks that follow read currentQuizState after this call to
						// tell which page is being left and apply that page's news reset.
						SetWantedQuizState(state);
						if (viewingQuiz){viewingQuiz = false;}
						
						//Set the news timestamp
						if (currentQuizState == NewQuizState.NEWS_PAGE)
						{
							SetNewsTimestamps();
						}
						
						//Set the title award status
						else if (currentQuizState == NewQuizState.PROFILE_TITLE)
						{
							ResetNewsTitleGained();
						}
						else if (currentQuizState == NewQuizState.PROFILE_AVATAR)
						{
							ResetNewsBadges(true);
						}

						//When back button is pressed daily leaderboard records timer is recorded.
						if (currentQuizState == NewQuizState.PLAY_DOPUZZLE && wantedQuizState == NewQuizState.PLAY_DAILY_PUZZLE_SELECT && DailyPuzzleHasLeaderboard(activeDailyPuzzle))
						{
							// Daily timers are kept in seven slots chosen by puzzle number modulo
							// 7, so puzzle 9 saves its time into slot 2.
							int dpDay = ((activeDailyPuzzle % 7));
							dailyTimerTime[dpDay] = dailyPuzzleTimer;
							QuizLoadSave.SaveIndividualUnityPlayerPrefs("dailytimers");
						}
					}
				}
				// The override is cleared after any handled press, so it governs one back press
				// only.
				overrideQuizState = NewQuizState.NONE;
			}
		}
	}
		
	/// <summary>
	/// Returns 0 for exactly zero and 16 for any other value, negatives and fractions included.
	/// </summary>
	private static int GetCompletePercentTexture(float num)
	{
		if (num == 0)
		{
			return 0;
		}
		return 16;
	}

	//Do the bottom bar that has the scroll bar and other things
	private void DoBottomStatusBar(bool drawUpdate)
	{
		// Bar and icon sizes mostly use screen height, so icons keep their proportions on wide or
		// tall screens.
		float buttonwidth3_bar = Screen.width * 0.99f;
		float buttonheight3_bar = Screen.height * 0.09f;

		float buttonwidth_per_bottom_bar = Screen.height * 0.07f;
		float buttonwidth_envelope_per_bottom_bar = Screen.height * 0.09f;
		float buttonwidth_store_per_bottom_bar = Screen.height * 0.14f;
		float buttonwidth_options_per_bottom_bar = Screen.height * 0.06f;
		float buttonwidth_greenarrow_per_bottom_bar = Screen.height * 0.07f;
		float buttonwidth_newsgreenarrow_per_bottom_bar = Screen.width * 0.08f;
		float buttonwidth_greenarrow_closed_per_bottom_bar = Screen.height * 0.24f;

		float xpos_store_change = 0.0f;
		float optionsStatePosition = 0.0f;

		questionButtonInvisStyle.fontSize = fontSize4_smallest;
		// The bar state is set to OPEN on each call before the draw and input switches read it.
		optionsBarState = OptionsBarState.OPEN;

		if (drawUpdate)
		{
			if (optionsBarState == OptionsBarState.OPENING)
			{
				if (!GetTutorialFlag2(5))
				{
					SetTutorialFlag2(5);
				}
				// optionTimer moves 5 units per second, so a slide between -1 (off to the left)
				// and 0 (in place) takes 0.2 seconds.
				optionTimer += Time.deltaTime * 5f;
				optionsStatePosition = optionTimer;
				if (optionsStatePosition >= 0f)
				{
					optionsStatePosition = 0f;
					optionsBarState = OptionsBarState.OPEN;
				}
			}
			else if (optionsBarState == OptionsBarState.CLOSING)
			{
				optionTimer -= Time.deltaTime * 5f;
				optionsStatePosition = optionTimer;
				if (optionsStatePosition <= -1f)
				{
					optionsStatePosition = -1f;
					optionsBarState = OptionsBarState.CLOSED;
				}
			}

			// DRAW THE BOTTOM BARS
			switch (optionsBarState)
			{
			case OptionsBarState.CLOSED:
				GUI.color = colourLevel4;
				GUI.color = colourNormal;
			
					// The closed bar shows a single badge totalling general news, token news and
					// badge news.
					int badgenewscount = this.IsNewsAvailable(QuizScript.newsType.ANY) + 
						playerdata.newsBadgeTokensGained + 
							GetNewsBadgeCount();
					if(badgenewscount > 0)
					{
						GUI.color = colourNewsHighlight;
						GUI.DrawTexture(new Rect(Screen.width * 0.1f - buttonwidth_newsgreenarrow_per_bottom_bar * newsButtonTimer / 2f + optionsStatePosition * Screen.width, Screen.height * 0.91f - buttonwidth_newsgreenarrow_per_bottom_bar * newsButtonTimer / 2f + offsetsPosY[29], buttonwidth_newsgreenarrow_per_bottom_bar * newsButtonTimer, buttonwidth_newsgreenarrow_per_bottom_bar * newsButtonTimer), uiPics[28]);
						
						//Number inside content
						GUI.color = colourNormal;
						GUI.Label (new Rect (Screen.width * 0.1f  - buttonwidth_newsgreenarrow_per_bottom_bar / 2f + optionsStatePosition * Screen.width, Screen.height * 0.91f - buttonwidth_newsgreenarrow_per_bottom_bar / 2f + offsetsPosY[29], buttonwidth_newsgreenarrow_per_bottom_bar, buttonwidth_newsgreenarrow_per_bottom_bar), badgenewscount + "", questionButtonInvisStyle);
					}
				
				
				break;

			case OptionsBarState.OPENING:
			case OptionsBarState.OPEN:
			case OptionsBarState.CLOSING:
				//bottombar active
				//Bar Background
				GUI.color = colourLevel4;
				// optionsStatePosition times the screen width slides every element sideways; 0 is
				// in place and -1 is one screen width to the left.
				GUI.Label(new Rect(Screen.width * 0.5f  - buttonwidth3_bar / 2f + optionsStatePosition * Screen.width, Screen.height * 0.95f - buttonheight3_bar / 2f + offsetsPosY[29],buttonwidth3_bar,buttonheight3_bar),string.Empty, menuQuestionbar11Style);
				
				//Store button
				GUI.color = colourNormal;
				GUI.DrawTexture(new Rect(Screen.width * 0.17f  + xpos_store_change - buttonwidth_envelope_per_bottom_bar * buttonScaleTimer[7] / 2f + optionsStatePosition * Screen.width, Screen.height * 0.95f - buttonwidth_envelope_per_bottom_bar * buttonScaleTimer[7] / 2f  + offsetsPosY[29],buttonwidth_envelope_per_bottom_bar * buttonScaleTimer[7],buttonwidth_envelope_per_bottom_bar * buttonScaleTimer[7]), uiPics[14]);

				//Badge Machine Button
				GUI.DrawTexture(new Rect(Screen.width * 0.39f + xpos_store_change - buttonwidth_greenarrow_per_bottom_bar * buttonScaleTimer[8] / 2f + optionsStatePosition * Screen.width, Screen.height * 0.95f - buttonwidth_greenarrow_per_bottom_bar * buttonScaleTimer[8] / 2f  + offsetsPosY[29],buttonwidth_greenarrow_per_bottom_bar * buttonScaleTimer[8],buttonwidth_greenarrow_per_bottom_bar * buttonScaleTimer[8]), uiPics[8]);
				
				//News button
				GUI.DrawTexture(new Rect(Screen.width * 0.62f + xpos_store_change - buttonwidth_per_bottom_bar * buttonScaleTimer[9] / 2f + optionsStatePosition * Screen.width, Screen.height * 0.95f - buttonwidth_per_bottom_bar * buttonScaleTimer[9] / 2f + offsetsPosY[29],buttonwidth_per_bottom_bar * buttonScaleTimer[9],buttonwidth_per_bottom_bar * buttonScaleTimer[9]), uiPics[24]);

				//Profile Button
				GUI.DrawTexture(new Rect(Screen.width * 0.85f + xpos_store_change - buttonwidth_options_per_bottom_bar * buttonScaleTimer[10] / 2f + optionsStatePosition * Screen.width, Screen.height * 0.95f - buttonwidth_options_per_bottom_bar * buttonScaleTimer[10] / 2f  + offsetsPosY[29],buttonwidth_options_per_bottom_bar * buttonScaleTimer[10],buttonwidth_options_per_bottom_bar * buttonScaleTimer[10]), uiPics[7]);
				
				//Coins Text Display

				GUI.color = colourLevel4;
				
				//Formatted Coins
				
				double displaycoins = playerdata.coins;
				// Balances of 1000 and up are shown in thousands to two places with a k, so 1234
				// coins reads "1.23k" and 1000 reads "1k"; smaller balances show the raw number.
				if(displaycoins >= 1000)
				{
					displaycoins = displaycoins / 1000;
					displaycoins = Math.Round(displaycoins, 2);
				}
				
				GUI.color = colourLevel4;
				questionButtonInvisStyle.fontSize = fontSizecoins;
				if (playerdata.coins < 1000)
				{
					GUI.Label (new Rect (Screen.width * 0.17f + xpos_store_change - buttonwidth_per_bottom_bar * buttonScaleTimer[7] / 2f + optionsStatePosition * Screen.width, Screen.height * 0.95f - buttonwidth_per_bottom_bar * buttonScaleTimer[7] / 2f + offsetsPosY[29], buttonwidth_per_bottom_bar * buttonScaleTimer[7], buttonwidth_per_bottom_bar * buttonScaleTimer[7]), playerdata.coins + "", questionButtonInvisStyle);
				}
				else
				{
					GUI.Label (new Rect (Screen.width * 0.17f + xpos_store_change - buttonwidth_per_bottom_bar * buttonScaleTimer[7] / 2f + optionsStatePosition * Screen.width, Screen.height * 0.95f - buttonwidth_per_bottom_bar * buttonScaleTimer[7] / 2f + offsetsPosY[29], buttonwidth_per_bottom_bar * buttonScaleTimer[7], buttonwidth_per_bottom_bar * buttonScaleTimer[7]), displaycoins + "k", questionButtonInvisStyle);
				}


				//Badge Tokens Display
				
				GUI.color = colourLevel4;
				questionButtonInvisStyle.fontSize = fontSize4_smallest;
				GUI.Label (new Rect (Screen.width * 0.39f + xpos_store_change - buttonwidth_per_bottom_bar * buttonScaleTimer[7] / 2f + optionsStatePosition * Screen.width, Screen.height * 0.95f - buttonwidth_per_bottom_bar * buttonScaleTimer[7] / 2f + offsetsPosY[29], buttonwidth_per_bottom_bar * buttonScaleTimer[7], buttonwidth_per_bottom_bar * buttonScaleTimer[7]), playerdata.badgeTokens + "", questionButtonInvisStyle);
				
				
				GUI.color = colourLevel4;
				questionButtonInvisStyle.fontSize = fontSize4_smallest;
				//Notifications
				questionButtonInvisStyle.padding.left = 0;
				questionButtonInvisStyle.alignment = TextAnchor.MiddleCenter;


				// The right-hand badge counts general news; the next one, near the badge machine
				// button, counts token and badge news.
				int badgenews = this.IsNewsAvailable(QuizScript.newsType.ANY);
				if(badgenews > 0)
				{
					GUI.color = colourNewsHighlight;
					if (uiPics[28] != null)
					{
						// This badge slides at 0.85 of a screen width per unit of
						// optionsStatePosition, while the badge-machine one uses 0.43, so each
						// ends near its own edge.
						GUI.DrawTexture(new Rect(Screen.width * 0.92f - buttonwidth_newsgreenarrow_per_bottom_bar * newsButtonTimer / 2f + optionsStatePosition * (Screen.width * 0.84999996f), Screen.height * 0.91f - buttonwidth_newsgreenarrow_per_bottom_bar * newsButtonTimer / 2f + offsetsPosY[29], buttonwidth_newsgreenarrow_per_bottom_bar * newsButtonTimer, buttonwidth_newsgreenarrow_per_bottom_bar * newsButtonTimer), uiPics[28]);
					}
					
					//Number inside content
					GUI.color = colourNormal;
					GUI.Label (new Rect (Screen.width * 0.92f  - buttonwidth_newsgreenarrow_per_bottom_bar / 2f + optionsStatePosition * (Screen.width * 0.84999996f), Screen.height * 0.91f - buttonwidth_newsgreenarrow_per_bottom_bar / 2f + offsetsPosY[29], buttonwidth_newsgreenarrow_per_bottom_bar, buttonwidth_newsgreenarrow_per_bottom_bar), badgenews + "", questionButtonInvisStyle);
				}
				
				int badgenews2 = playerdata.newsBadgeTokensGained + GetNewsBadgeCount();
				if(badgenews2 > 0)
				{
					GUI.color = colourNewsHighlight;
					if (uiPics[28] != null)
					{
						GUI.DrawTexture(new Rect(Screen.width * 0.42f - buttonwidth_newsgreenarrow_per_bottom_bar * newsButtonTimer / 2f + optionsStatePosition * (Screen.width * 0.42999998f), Screen.height * 0.91f - buttonwidth_newsgreenarrow_per_bottom_bar * newsButtonTimer / 2f + offsetsPosY[29], buttonwidth_newsgreenarrow_per_bottom_bar * newsButtonTimer, buttonwidth_newsgreenarrow_per_bottom_bar * newsButtonTimer), uiPics[28]);
					}
					
					//Number inside content
					GUI.color = colourNormal;
					GUI.Label (new Rect (Screen.width * 0.42f  - buttonwidth_newsgreenarrow_per_bottom_bar / 2f + optionsStatePosition * (Screen.width * 0.42999998f), Screen.height * 0.91f - buttonwidth_newsgreenarrow_per_bottom_bar / 2f + offsetsPosY[29], buttonwidth_newsgreenarrow_per_bottom_bar, buttonwidth_newsgreenarrow_per_bottom_bar), badgenews2 + "", questionButtonInvisStyle);
				}
				
				
				GUI.color = colourNormal;
				
				break;
			}
			
		}

		//Don't display any of the foot options if playing on a FTUE tutorial
		if (!this.isOptionsTutorialOn() && HasTutorialBeenCompleted())
		{
			//Do input
			switch (optionsBarState)
			{
			case OptionsBarState.CLOSED:
				// The closed-state tap area is a square centred on the bottom-left corner, so only
				// its upper-right quarter is on screen.
				if (GUI.Button(new Rect(Screen.width * 0f - buttonwidth_greenarrow_closed_per_bottom_bar * buttonScaleTimer[7] / 2f, Screen.height * 1f  - buttonwidth_greenarrow_closed_per_bottom_bar * buttonScaleTimer[7] / 2f + offsetsPosY[29],buttonwidth_greenarrow_closed_per_bottom_bar * buttonScaleTimer[7],buttonwidth_greenarrow_closed_per_bottom_bar * buttonScaleTimer[7]), string.Empty, questionButtonInvisStyle))
				{
					optionsBarState = OptionsBarState.OPENING;
					DoButtonScaleSetup(11, true);
					PlayMenuClickSound();
					// Starting the timer at -1 begins the opening slide from fully off screen.
					optionTimer = -1;
				}
				break;
			case OptionsBarState.OPEN:
				if (HasTutorialBeenCompleted())
				{
					// The four hit areas are squares 0.14 of the screen height at 0.18, 0.39, 0.61
					// and 0.82 of the width; the else-if chain handles at most one per GUI event.
					if (GUI.Button(new Rect(Screen.width * 0.18f + xpos_store_change - buttonwidth_store_per_bottom_bar / 2f, Screen.height * 0.95f - buttonwidth_store_per_bottom_bar / 2f,buttonwidth_store_per_bottom_bar,buttonwidth_store_per_bottom_bar), string.Empty, questionButtonInvisStyle))
					{
						SetWantedQuizState(NewQuizState.STORE_PAGE);
						FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PAGE_Store.ToString(), null);
						buttonScaleToUse = 7;
						PlayMenuClickSound();
					} 
					else if (GUI.Button(new Rect(Screen.width * 0.39f + xpos_store_change - buttonwidth_store_per_bottom_bar / 2f, Screen.height * 0.95f - buttonwidth_store_per_bottom_bar / 2f,buttonwidth_store_per_bottom_bar,buttonwidth_store_per_bottom_bar), string.Empty, questionButtonInvisStyle))
					{
						SetWantedQuizState(NewQuizState.BADGE_MACHINE);
						badgemachinestate = badgeMachineSubState.NORMAL;
						doTwitterBrag = false;
						doFacebookBrag = false;
						buttonScaleToUse = 8;
						PlayMenuClickSound();
					} 
					else if (GUI.Button(new Rect(Screen.width * 0.61f + xpos_store_change - buttonwidth_store_per_bottom_bar / 2f, Screen.height * 0.95f - buttonwidth_store_per_bottom_bar / 2f,buttonwidth_store_per_bottom_bar,buttonwidth_store_per_bottom_bar), string.Empty, questionButtonInvisStyle))
					{
						SetWantedQuizState(NewQuizState.OPTIONS_PAGE);
						buttonScaleToUse = 9;
						PlayMenuClickSound();
					} 
					else if (GUI.Button(new Rect(Screen.width * 0.82f + xpos_store_change - buttonwidth_store_per_bottom_bar / 2f, Screen.height * 0.95f - buttonwidth_store_per_bottom_bar / 2f,buttonwidth_store_per_bottom_bar,buttonwidth_store_per_bottom_bar), string.Empty, questionButtonInvisStyle))

					{
						SetWantedQuizState(NewQuizState.NEWS_PAGE);
						buttonScaleToUse = 10;
						PlayMenuClickSound();
					} 
					
					//Close Options Display
					else if (GUI.Button(new Rect(Screen.width * 0f - buttonwidth_greenarrow_closed_per_bottom_bar * buttonScaleTimer[7] / 2f, Screen.height * 1f  - buttonwidth_greenarrow_closed_per_bottom_bar * buttonScaleTimer[7] / 2f + offsetsPosY[29],buttonwidth_greenarrow_closed_per_bottom_bar * buttonScaleTimer[7],buttonwidth_greenarrow_closed_per_bottom_bar * buttonScaleTimer[7]), string.Empty, questionButtonInvisStyle))
					{
						optionsBarState = OptionsBarState.CLOSING;
						DoButtonScaleSetup(11, true);
						PlayMenuClickSound();
						// Starting at 0 begins the closing slide from the in-place position.
						optionTimer = 0;
					} 
				}
				break;
			}
		}
		// Restoring the style here undoes the font size, padding and alignment changes made above.
		ResetButtonStyle (questionButtonInvisStyle, questionButtonInvisStyleInitial);
	}
		
	//Tween text fading in and out of menus
	private static void FadeText(int offsetnum)
	{
		FadeText (offsetnum, false);
	}
	
	//Tween text fading in and out of menus
	private static void FadeText(int offsetnum, bool black)
	{
		// The fade starts 0.25 seconds after the slot's start time and lasts a third of a second;
		// with start 0 and offsetTime 0.4 the alpha is 0.45.
		float offsettimer = (offsetTime - 0.25f - offsetsStartTime[offsetnum]) * 3;
		Color gtextcol = colourNormal;
		
		//If the text is black instead of the usual color
		if (black) {gtextcol = colourBlack;}
		
		// During a page change the timer is forced to 1, which lands in the final branch and gives
		// full alpha.
		if ((wantedQuizState != currentQuizState))
		{
			offsettimer = 1;
		}
		
		// A negative offsetTime skips the fade and shows the full colour.
		if (offsetTime < 0)
		{
			GUI.color = gtextcol;
		}
		//Tween finished fading in - show full text on screen
		else if (offsettimer > 1)
		{
			GUI.color = gtextcol;
		}
		//Tween is fading out
		else if (offsettimer < 0)
		{
			GUI.color = colourTransparentText;
		}
		else
		{
			if(black)
			{
				// Dark text fades in as a mid-grey with the computed alpha.
				GUI.color = new Color(0.45f, 0.45f, 0.45f, offsettimer);
			}
			else
			{
				GUI.color = new Color(1f, 1f, 1f, offsettimer);
			}
		}
	}
	
	//Tween text fading in and out of menus
	private static void FadeCatText(int offsetnum)
	{
		// Same timing as FadeText but twice as slow, fully opaque 0.75 seconds after the slot's
		// start, tinted with colourLevel4.
		float offsettimer = (offsetTime - 0.25f - offsetsStartTime[offsetnum]) * 2;
		
		if ((wantedQuizState != currentQuizState))
		{
			offsettimer = 1;
		}

		//Tween finished fading in - show full text on screen
		if (offsettimer > 1)
		{
			GUI.color = colourLevel4;
		}
		//Tween is fading out
		else if (offsettimer < 0)
		{
			GUI.color = colourTransparentText;
		}
		else
		{
			GUI.color = new Color(colourLevel4.r, colourLevel4.g, colourLevel4.b, offsettimer);
		}
	}
	
	//Process the Offsets for the velocity of the items
	private void ProcessOffsets()
	{
		// Each call adds the frame's delta time, so all 30 slots share one clock and each slot's
		// start time staggers its entry.
		offsetTime += Time.deltaTime;
		// The offset arrays must hold at least 30 entries, since every slot up to 29 is read here.
		for (int i = 0; i < 30; i++)
		{
			if (offsetTime > offsetsStartTime[i])
			{
				if (offsetsPosX[i] != offsetsTargetPosX[i])
				{
					// Scaling by about 3.33 makes each slide take 0.3 seconds; SmoothStep clamps
					// its input, so once past 1 the position sits on the target and the inequality
					// check skips further work.
					float offsettimer = (offsetTime - offsetsStartTime[i]) * 3.3333333f;
					if (offsettimer < 0) {offsettimer = 0;}
					offsetsPosX[i] = Mathf.SmoothStep(offsetsStartPosX[i], offsetsTargetPosX[i], offsettimer);
				}
				if (offsetsPosY[i] != offsetsTargetPosY[i])
				{
					float offsettimer = (offsetTime - offsetsStartTime[i]) * 3.3333333f;
					if (offsettimer < 0) {offsettimer = 0;}
					offsetsPosY[i] = Mathf.SmoothStep(offsetsStartPosY[i], offsetsTargetPosY[i], offsettimer);
				}
			}
		}
	}
	
    
}

/*
 * Draws the share screens for a badge, a finished puzzle, a finished daily puzzle and a puzzle
 * unlock, and sends them out through Twitter or a native share sheet. Each drawing method sets
 * DoingViralShare and asks for the xSize by ySize resolution. The Twitter layouts store that width
 * in wantedxSize and arm a post by moving initiateSingleImageCapture into wantposttwitterimage.
 * PostCurrentScreenUsingTwitter then clears that flag and captures at the stored width, so a
 * layout method must run before it. The native share paths wait until Screen.width equals xSize,
 * then save a screenshot in a coroutine whose callback opens the share intent with text picked by
 * puzzle type.
 */
using System;
using UnityEngine;
using Prime31;

public partial class QuizScript : MonoBehaviour
{
	#region Badge Share
	/// <summary>
	/// Redraws the whole badge layout on each call; the flag test below lets the Twitter post be
	/// armed only once per share screen.
	/// </summary>
	private void ShowTwitterBadgeViralShare(int xSize, int ySize)
	{
		// Kept so PostCurrentScreenUsingTwitter can pass the same width to
		// QuizTwitter.CaptureScreenshotThenPostToTwitter.
		wantedxSize = xSize;
		DoingViralShare = true;
		// Lifts the logo and button images by 8% of screen height; on a screen 1000 pixels tall
		// they move up 80 pixels.
		float buttonPosOffset = Screen.height * 0.08f;

		// Arms the Twitter post only while no capture is pending, so a capture in progress is not
		// asked for a second time; initiateSingleImageCapture is cleared, so the post is armed once
		// per share screen.
		if (!QuizTwitter.wantCaptureScreenShot && !wantposttwitterimage && initiateSingleImageCapture)
		{
			initiateSingleImageCapture = false;
			wantposttwitterimage = true;
		}
		
		GUI.color = colourLevel1;
		// The full-screen background is drawn first so the labels after it paint on top.
		GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), uiPics [46]);
		// The resolution request comes after the background draw; the native share methods below
		// hold back their work until Screen.width actually equals xSize.
		Screen.SetResolution (xSize, ySize, false);
        float wantedWidth = Screen.width * 0.5f; float wantedHeight = Screen.height * 0.125f;
		float size = Screen.width * 0.33f;
		GUI.color = colourLevel4;
		// The badge frame is a square one third of the screen width, centred at 80% across and 45%
		// down; on a 900-pixel-wide screen it is 300 pixels and its left edge is 570 plus
		// offsetsPosX[9].
		GUI.Label(new Rect(Screen.width * 0.8f - size/2 + offsetsPosX[9], Screen.height * 0.45f - size/2, size, size), uiPics[3]);
		// Called between the frame and the badge picture, so any GUI colour it sets affects only
		// the picture.
		SetBadgeColour(rewardbadge);
		float size2 = Screen.width * 0.24f;
		// rewardbadge is mapped through badgesToBadgePic to an index into badgePicsUsed, so both
		// arrays must cover every badge value used here.
		GUI.Label(new Rect(Screen.width * 0.8f - size2/2 + offsetsPosX[9], Screen.height * 0.45f - size2/2, size2, size2), badgePicsUsed[badgesToBadgePic[(int)rewardbadge]]);
			
		GUI.color = colourNormal;         
		float sizex = Screen.width * 0.73f; 
    	// A square of 73% of screen width, centred at 32% across and 54% down, less the button
    	// offset.
    	GUI.Label (new Rect (Screen.width * 0.32f - sizex/2, Screen.height * 0.54f-sizex/2 - buttonPosOffset, sizex, sizex), uiPics [39]);

		GUI.color = colourNormal;
		float wantedWidth1 = Screen.width * 0.6f * 1.25f; float wantedHeight1 = Screen.height * 0.21f * 1.25f;
		// The 1.25 factor enlarges the base size, so this image is 75% of screen width and about
		// 26% of screen height.
		GUI.Label (new Rect (Screen.width * 0.37f - wantedWidth1/2, Screen.height * 0.86f - wantedHeight1/2- buttonPosOffset, wantedWidth1, wantedHeight1), uiPics [12]);


        float wantedWidth2 = Screen.width * 0.47f * 1.25f; float wantedHeight2 = Screen.height * 0.15f * 1.25f;
		// uiPics[13] sits at the same height as uiPics[12], centred at 83% across to its right.
		GUI.Label (new Rect (Screen.width * 0.83f - wantedWidth2/2, Screen.height * 0.86f - wantedHeight2/2- buttonPosOffset, wantedWidth2, wantedHeight2), uiPics [13]);
	}
	
	/// <summary>
	/// Android-style badge share; it draws and shares only once the screen width has reached xSize,
	/// and starts at most one screenshot-and-share while postingFacebookImage stays set.
	/// </summary>
	private void ShowNativeShareBadgeViralShare(int xSize, int ySize)
	{		
		DoingViralShare = true;

        // Until the resolution change has taken effect, a call does nothing except set
        // DoingViralShare.
        if (Screen.width == xSize) {
        	
			GUI.color = colourNormal;
	    	float wantedWidth = Screen.width * 0.5f; float wantedHeight = Screen.height * 0.125f;
	    	GUI.color = colourNormal;
			GUI.Label (new Rect (Screen.width * 0.75f - wantedWidth/2, Screen.height * 0.25f - wantedHeight/2, wantedWidth, wantedHeight), string.Empty, menuQuestionbar11Style);
			
			GUI.color = colourNormal;
			questionButtonInvisStyle.fontSize = fontSize3;
			FadeText(1,true);
    		// The caption is row 779 of the localised text table, in the column for the current
    		// language.
    		GUI.Label(new Rect(Screen.width * 0.75f - wantedWidth/2, Screen.height * 0.25f - wantedHeight/2, wantedWidth, wantedHeight), QuizLanguage.localisedTextArray[779,(int)QuizLanguage.languageUsed], questionButtonInvisStyle);
			
			float size = Screen.width * 0.33f;
			GUI.color = colourLevel4;
			// The same frame-then-badge pair as the Twitter layout, centred at 75% across and 55%
			// down.
			GUI.Label(new Rect(Screen.width * 0.75f - size/2 + offsetsPosX[9], Screen.height * 0.55f - size/2, size, size), uiPics[3]);
			SetBadgeColour(rewardbadge);
			float size2 = Screen.width * 0.24f;
			GUI.Label(new Rect(Screen.width * 0.75f - size2/2 + offsetsPosX[9], Screen.height * 0.55f - size2/2, size2, size2), badgePicsUsed[badgesToBadgePic[(int)rewardbadge]]);
			
		
			
			GUI.color = colourNormal;
			
						
			GUI.color = colourLevel4;
    		float sizex = Screen.width * 0.5f; 
    		GUI.Label (new Rect (Screen.width * 0.22f - sizex/2, Screen.height * 0.35f-sizex/2, sizex, sizex), uiPics [39]);

			GUI.color = colourNormal;
    		float sizex2 = Screen.width * 0.5f; float sizey2 = Screen.height * 0.15f;
			GUI.color = colourNormal;
			GUI.Label (new Rect (Screen.width * 0.32f - sizex2/2, Screen.height * 0.6f - sizey2/2, sizex2, sizey2), uiPics [12]);
			GUI.Label (new Rect (Screen.width * 0.32f - sizex2/2, Screen.height * 0.75f - sizey2/2, sizex2, sizey2), uiPics [13]);
			
			// Nothing in this method clears postingFacebookImage, so later calls start no second
			// coroutine until it is reset.
			if(!postingFacebookImage){
				postingFacebookImage = true;
				// The coroutine saves a screenshot and passes its file path to the callback, which
				// gives body text, subject, chooser title and image path to the native share
				// intent.
				StartCoroutine(saveScreenshotToSDCard( path => {
    					EtceteraAndroid.shareWithNativeShareIntent("TriviaCraft - download and play\niOS " + ViralAddress_Finishpuzzle_Link_TwitteriOS + "\nAndroid " + ViralAddress_Finishpuzzle_Link_TwitterAndroid, "I just unlocked this TriviaCraft badge", "Sharing a screenshot and text...", path );
				}));
			}
		}
	}
	#endregion
	
	#region Puzzle Complete Share
	/// <summary>
	/// Puzzle-complete layout for Twitter; it has the same button layout as the daily version but
	/// adds a delay before the post is armed.
	/// </summary>
	private void ShowPuzzleCompletedViralShare(int xSize, int ySize, bool isMultiplayer)
	{
		DoingViralShare = true;
		wantedxSize = xSize;
		float buttonPosOffset = Screen.height * 0.08f;

		// Accumulates frame time so that the post below is armed only after more than one second
		// in total, since initiateCaptureTimer is not reset here.
		initiateCaptureTimer += Time.deltaTime;

		Screen.SetResolution (xSize, ySize, false);
		
    	// wantedWidth comes from screen height, so uiPics[47] is drawn as a square whose side is
    	// 67% of the height.
    	float wantedWidth = Screen.height * 0.67f; float wantedHeight = Screen.height * 0.2f;
		float size = Screen.width * 0.3f;

        GUI.color = colourLevel3;
        GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), uiPics[46]);
				
		GUI.color = colourNormal;
    	GUI.DrawTexture (new Rect (Screen.width * 0.8f - wantedWidth/2 + offsetsPosX[1], Screen.height * 0.52f-wantedWidth/2- buttonPosOffset, wantedWidth, wantedWidth), uiPics [47]);
		
		GUI.color = colourNormal;
		
		questionButtonInvisStyle.alignment = TextAnchor.MiddleCenter;
		int currentCategoryStatusCount = 0;

		GUI.color = colourNormal;
		
        if (!(doingDailyPuzzles))
        {
            // This gives the same text index that the native share uses for a category; for
            // example, category 2 and theme 3 give 11 + 2*numTiers + 3. The result is
            // not read again in this method.
            currentCategoryStatusCount = 11 + (int)(currentCategory) * QuizLanguage.numTiers + (int)currentTheme;
        }
        else
        {
            // For daily puzzles the index is activeDailyPuzzle times 20, so puzzle 3 gives 60; it
            // is not read again either.
            currentCategoryStatusCount = activeDailyPuzzle * 20;
        }
		
		float xScale = xSize / PARTICLE_WIDTH;
		
        // This scaled size is overwritten on the next line, so TwitterShareFontSize is the size in
        // force.
        questionButtonInvisStyle.fontSize = (int)(fontSize4_smallest * xScale);
					
		questionButtonInvisStyle.fontSize = TwitterShareFontSize;
    	
		GUI.color = colourNormal;		
    	float sizex = Screen.width * 0.73f; 
    	GUI.Label (new Rect (Screen.width * 0.32f - sizex/2, Screen.height * 0.54f-sizex/2- buttonPosOffset, sizex, sizex), uiPics [39]);

        float wantedWidth4 = Screen.width * 1.0f; float wantedHeight4 = Screen.height * 1.0f;
        // On iOS the buttons are larger and raised by buttonPosOffset; on other platforms they sit
        // at 82% down without the offset.
        if (Application.platform == RuntimePlatform.IPhonePlayer) {
            GUI.color = colourNormal;
    		float wantedWidth1 = Screen.width * 0.5f; float wantedHeight1 = Screen.height * 0.21f * 1.25f;
			GUI.DrawTexture (new Rect (Screen.width * 0.23f - wantedWidth1/2, Screen.height * 0.86f - wantedHeight1/2- buttonPosOffset, wantedWidth1, wantedHeight1), uiPics [12]);
            wantedWidth4 = Screen.width * 0.44f; wantedHeight4 = Screen.height * 0.14f * 1.25f;
			GUI.DrawTexture (new Rect (Screen.width * 0.77f - wantedWidth4/2, Screen.height * 0.86f - wantedHeight4/2- buttonPosOffset, wantedWidth4, wantedHeight4), uiPics [13]);
        }
        else {
            GUI.color = colourNormal;
            float wantedWidth1 = Screen.width * 0.51f; float wantedHeight1 = Screen.height * 0.205f;
	        GUI.DrawTexture(new Rect(Screen.width * 0.26f - wantedWidth1 / 2, Screen.height * 0.82f - wantedHeight1 / 2, wantedWidth1, wantedHeight1), uiPics[12]);
            wantedWidth4 = Screen.width * 0.42f; wantedHeight4 = Screen.height * 0.14f;
	        GUI.DrawTexture(new Rect(Screen.width * 0.75f - wantedWidth4 / 2, Screen.height * 0.82f - wantedHeight4 / 2, wantedWidth4, wantedHeight4), uiPics[13]);
        }
		
		// Adds the one-second delay to the usual flag checks; arming also records a Twitter login
		// in playerdata and saves it under the "twit" key.
		if (!QuizTwitter.wantCaptureScreenShot && !wantposttwitterimage && initiateSingleImageCapture && initiateCaptureTimer > 1f) {
			DebugPrint ("Initiate ShowPuzzleCompletedViralShare twitter image share", debugprintType.TWITTER);
			initiateSingleImageCapture = false;
			wantposttwitterimage = true;
			playerdata.loggedInWithTwitter = true;
            QuizLoadSave.SaveIndividualUnityPlayerPrefs("twit");
		}		
	}

    /// <summary>
    /// Same picture and button layout as the puzzle-complete screen, but with no capture timer, so
    /// the post is armed on the first call where the flags allow it.
    /// </summary>
    private void ShowDailyPuzzleCompletedViralShare(int xSize, int ySize)
    {
        DoingViralShare = true;

        wantedxSize = xSize;
		float buttonPosOffset = Screen.height * 0.08f;

        Screen.SetResolution(xSize, ySize, false);

        float wantedWidth = Screen.height * 0.67f;

        GUI.color = colourLevel3;
        GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), uiPics[46]);

        GUI.color = colourNormal;
        GUI.DrawTexture(new Rect(Screen.width * 0.8f - wantedWidth / 2 + offsetsPosX[1], Screen.height * 0.52f - wantedWidth / 2 - buttonPosOffset, wantedWidth, wantedWidth), uiPics[47]);

        GUI.color = colourNormal;

        // The font size is set three times in this method and the last value,
        // TwitterShareFontSize, is the one that stays.
        questionButtonInvisStyle.fontSize = fontSize3;
        questionButtonInvisStyle.alignment = TextAnchor.MiddleCenter;
        
        GUI.color = colourNormal;

        float size = Screen.width * 0.3f;
        float wantedHeight2 = Screen.height * 0.35f;

        GUI.color = colourLevel3;
        GUI.color = colourNormal;
        questionButtonInvisStyle.fontSize = fontSize4_smallest;

        questionButtonInvisStyle.fontSize = TwitterShareFontSize;

        GUI.color = colourNormal;
        float sizex = Screen.width * 0.73f;
        GUI.Label(new Rect(Screen.width * 0.32f - sizex / 2, Screen.height * 0.54f - sizex / 2- buttonPosOffset, sizex, sizex), uiPics[39]);
		
        float wantedWidth4 = Screen.width * 1.0f; float wantedHeight4 = Screen.height * 1.0f;
        if (Application.platform == RuntimePlatform.IPhonePlayer) {
            GUI.color = colourNormal;
    		float wantedWidth1 = Screen.width * 0.5f; float wantedHeight1 = Screen.height * 0.21f * 1.25f;
			GUI.DrawTexture (new Rect (Screen.width * 0.23f - wantedWidth1/2, Screen.height * 0.86f - wantedHeight1/2- buttonPosOffset, wantedWidth1, wantedHeight1), uiPics [12]);
            wantedWidth4 = Screen.width * 0.44f; wantedHeight4 = Screen.height * 0.14f * 1.25f;
			GUI.DrawTexture (new Rect (Screen.width * 0.77f - wantedWidth4/2, Screen.height * 0.86f - wantedHeight4/2- buttonPosOffset, wantedWidth4, wantedHeight4), uiPics [13]);
        }
        else {
            GUI.color = colourNormal;
            float wantedWidth1 = Screen.width * 0.51f; float wantedHeight1 = Screen.height * 0.205f;
	        GUI.DrawTexture(new Rect(Screen.width * 0.26f - wantedWidth1 / 2, Screen.height * 0.82f - wantedHeight1 / 2, wantedWidth1, wantedHeight1), uiPics[12]);
            wantedWidth4 = Screen.width * 0.42f; wantedHeight4 = Screen.height * 0.14f;
	        GUI.DrawTexture(new Rect(Screen.width * 0.75f - wantedWidth4 / 2, Screen.height * 0.82f - wantedHeight4 / 2, wantedWidth4, wantedHeight4), uiPics[13]);
        }
		
		if (!QuizTwitter.wantCaptureScreenShot && !wantposttwitterimage && initiateSingleImageCapture) {
			DebugPrint ("Initiate ShowDailyPuzzleCompletedViralShare twitter image share", debugprintType.TWITTER);
			initiateSingleImageCapture = false;
			wantposttwitterimage = true;
			playerdata.loggedInWithTwitter = true;
            QuizLoadSave.SaveIndividualUnityPlayerPrefs("twit");
		}		
    }

    /// <summary>
    /// Puzzle-unlock layout; it rebuilds and hands the tweet text to QuizTwitter on every call,
    /// then draws and arms the post with the same one-second delay as the puzzle-complete screen.
    /// </summary>
    private void ShowPuzzleUnlockViralShare(int xSize, int ySize, bool isMultiplayer)
	{
		DebugPrint("Show twitter image", debugprintType.TWITTER);
		twitterTextString = "I'm playing - " + ThisGamesHashtagRelease + " Download and join me!   iPhone " + ViralAddress_Finishpuzzle_Link_TwitteriOS + " Android " + ViralAddress_Finishpuzzle_Link_TwitterAndroid;
        // The second text item is passed as empty, so only the hashtag and download links make up
        // the tweet.
        QuizTwitter.SetTwitterTextItems(twitterTextString, string.Empty);
				
		DoingViralShare = true;
		wantedxSize = xSize;
		float buttonPosOffset = Screen.height * 0.08f;

		initiateCaptureTimer += Time.deltaTime;
		
		Screen.SetResolution (xSize, ySize, false);

    	float wantedWidth = Screen.height * 0.67f; float wantedHeight = Screen.height * 0.2f;
		float size = Screen.width * 0.3f;

        GUI.color = colourLevel3;
        GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), uiPics[46]);
		
		GUI.color = colourNormal;
		
		questionButtonInvisStyle.alignment = TextAnchor.MiddleCenter;
		int currentCategoryStatusCount = 0;

		GUI.color = colourNormal;
		
        if (!(doingDailyPuzzles))
        {
            currentCategoryStatusCount = 11 + (int)(currentCategory) * QuizLanguage.numTiers + (int)currentTheme;
        }
        else
        {
            currentCategoryStatusCount = activeDailyPuzzle * 20;
        }
		
		float xScale = xSize / PARTICLE_WIDTH;
		
        questionButtonInvisStyle.fontSize = (int)(fontSize4_smallest * xScale);

					
		questionButtonInvisStyle.fontSize = TwitterShareFontSize;
		
		GUI.color = colourNormal;
		float sizex = Screen.width * 0.8f; 
    	// Unlike the other layouts, uiPics[39] is 80% of the width and centred across the screen.
    	GUI.DrawTexture (new Rect (Screen.width * 0.5f - sizex/2, Screen.height * 0.54f-sizex/2- buttonPosOffset, sizex, sizex), uiPics [39]);
		
		float wantedWidth4 = Screen.width * 1.0f; float wantedHeight4 = Screen.height * 1.0f;
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            GUI.color = colourNormal;
            float wantedWidth1 = Screen.width * 0.5f; float wantedHeight1 = Screen.height * 0.21f * 1.25f;
            GUI.DrawTexture(new Rect(Screen.width * 0.23f - wantedWidth1 / 2, Screen.height * 0.86f - wantedHeight1 / 2- buttonPosOffset, wantedWidth1, wantedHeight1), uiPics[12]);
            wantedWidth4 = Screen.width * 0.44f; wantedHeight4 = Screen.height * 0.14f * 1.25f;
            GUI.DrawTexture(new Rect(Screen.width * 0.77f - wantedWidth4 / 2, Screen.height * 0.86f - wantedHeight4 / 2- buttonPosOffset, wantedWidth4, wantedHeight4), uiPics[13]);
        }
        else
        {
            GUI.color = colourNormal;
            float wantedWidth1 = Screen.width * 0.51f; float wantedHeight1 = Screen.height * 0.205f;
            GUI.DrawTexture(new Rect(Screen.width * 0.26f - wantedWidth1 / 2, Screen.height * 0.82f - wantedHeight1 / 2, wantedWidth1, wantedHeight1), uiPics[12]);
            wantedWidth4 = Screen.width * 0.42f; wantedHeight4 = Screen.height * 0.14f;
            GUI.DrawTexture(new Rect(Screen.width * 0.75f - wantedWidth4 / 2, Screen.height * 0.82f - wantedHeight4 / 2, wantedWidth4, wantedHeight4), uiPics[13]);
        }
		
		if (!QuizTwitter.wantCaptureScreenShot && !wantposttwitterimage && initiateSingleImageCapture  && initiateCaptureTimer > 1f) {
			DebugPrint ("Initiate ShowPuzzleCompletedViralShare twitter image share", debugprintType.TWITTER);
			initiateSingleImageCapture = false;
			wantposttwitterimage = true;
			playerdata.loggedInWithTwitter = true;
            QuizLoadSave.SaveIndividualUnityPlayerPrefs("twit");
		}
		

	}
	#endregion
	/// <summary>
	/// Takes up a post armed by a layout method: it resets the result flags, clears
	/// wantposttwitterimage so the same request is not sent twice, and captures at wantedxSize.
	/// </summary>
	private void PostCurrentScreenUsingTwitter()
	{
		DoingViralShare = true;
		
		PostedTwitterImage = false;
		TwitterPostSuccessful = false;
		TwitterPostFailed = false;
		wantposttwitterimage = false;

		// On the Windows editor or player no capture is started, though the flags are still reset.
		if (Application.platform != RuntimePlatform.WindowsEditor && Application.platform != RuntimePlatform.WindowsPlayer)
        {
			QuizTwitter.CaptureScreenshotThenPostToTwitter(wantedxSize);
		}
	}
	
	/// <summary>
	/// Native share asking friends for help; on Windows it proceeds even while the width still
	/// differs from xSize.
	/// </summary>
	private void PostNativeShareHint(int xSize, int ySize)
	{
		DoingViralShare = true;
		Screen.SetResolution (xSize, ySize, false);
		print ("Trying to do postnativesharehint");
		if (Screen.width == xSize || Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.WindowsPlayer) {
			// donePostMessage is set before the coroutine starts and is not read in this method,
			// so each call that passes the check starts another screenshot.
			donePostMessage = true;
			GUI.color = colourNormal;
			StartCoroutine(saveScreenshotToSDCard( path => {
                if (doingDailyPuzzles) {
                    // The daily puzzle name is text row 213 plus the puzzle number, so puzzle 4
                    // reads row 217; the category branch uses 11 + category × numTiers + theme.
                    int baseTextId = 213 + activeDailyPuzzle;
    				EtceteraAndroid.shareWithNativeShareIntent("iPhone " + ViralAddress_AskForHelp_TwitteriOS + "\nAndroid " + ViralAddress_AskForHelp_TwitterAndroid, "Know " + QuizLanguage.localisedTextArray[baseTextId,(int)QuizLanguage.languageUsed] + " ? - Help me figure out this word!", "Sharing a screenshot and text...", path );
                }
                else {
                    int baseTextId = 11 + (int)(currentCategory) * QuizLanguage.numTiers + (int)currentTheme;
    				EtceteraAndroid.shareWithNativeShareIntent("iPhone " + ViralAddress_AskForHelp_TwitteriOS + "\nAndroid " + ViralAddress_AskForHelp_TwitterAndroid, "Know check " + QuizLanguage.localisedTextArray[baseTextId,(int)QuizLanguage.languageUsed] + " ? - Help me figure out this word!", "Sharing a screenshot and text...", path );
                }
			}));
		}
	}
	
	/// <summary>
	/// Native share for a finished puzzle: daily puzzles boast a time, and category puzzles claim
	/// expertise in the category name.
	/// </summary>
	private void PostNativeShareFinishPuzzle(int xSize, int ySize)
	{
		DoingViralShare = true;
		
		Screen.SetResolution (xSize, ySize, false);
		DebugPrint ("Trying PostNativeShareFinishPuzzle - screen width = " + Screen.width + " wanted = " + xSize, debugprintType.ETCETERA);
		if (Screen.width == xSize || Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.WindowsPlayer) {
			donePostMessage = true;
			DebugPrint ("Trying etcetera native share", debugprintType.TWITTER);
			GUI.color = colourNormal;
			if(doingDailyPuzzles){
                int baseTextId = 213 + activeDailyPuzzle;
				// The whole seconds give the minutes, and the remainder of the float timer is
				// rounded to two decimals; 125.456 gives 125, then 2 minutes and 5.46, so the text
				// is "- 2m 5.46s".
				int totalSeconds = (int)dailyPuzzleTimer;
				double remainingSeconds = Math.Round((dailyPuzzleTimer%60), 2);
				string timeString = String.Empty;
				// Under one minute the minutes part is left out, so 42.3 seconds reads "- 42.3s".
				if(totalSeconds/60 == 0){
					timeString = "- " + remainingSeconds + "s";
				}else{
					timeString = "- " + totalSeconds/60 + "m " + remainingSeconds + "s";
				}
				StartCoroutine(saveScreenshotToSDCard( path => {
    				EtceteraAndroid.shareWithNativeShareIntent("TriviaCraft - download and play\niOS " + ViralAddress_Finishpuzzle_Link_TwitteriOS + "\nAndroid " + ViralAddress_Finishpuzzle_Link_TwitterAndroid, "I just completed " + QuizLanguage.localisedTextArray[baseTextId,(int)QuizLanguage.languageUsed] + " - can you beat my time " + timeString, "Sharing a screenshot and text...", path );
				}));
			}else{
				// Category puzzles use the same text index as the help request, so both shares
				// show the same category name.
				int baseTextId = 11 + (int)(currentCategory) * QuizLanguage.numTiers + (int)currentTheme;
				StartCoroutine(saveScreenshotToSDCard( path => {
    				EtceteraAndroid.shareWithNativeShareIntent("TriviaCraft - download and play\niOS " + ViralAddress_Finishpuzzle_Link_TwitteriOS + "\nAndroid " + ViralAddress_Finishpuzzle_Link_TwitterAndroid, "I'm an expert on " + QuizLanguage.localisedTextArray[baseTextId,(int)QuizLanguage.languageUsed] + " - are you?", "Sharing a screenshot and text...", path );
				}));
			}
		}
	}
}

using System;
using System.Collections;
using UnityEngine;

public partial class QuizScript : MonoBehaviour {

	/// <summary>
	/// Arms the finished-puzzle tweet: the share screen is drawn, captured once it has settled and
	/// posted with this text; the wait state then watches TwitterPostSuccessful/Failed.
	/// </summary>
	private void DoTwitterPostFinishPuzzleSetup()
	{
		doneTwitterBrag = true;
		donePostMessage = false;
		PostedTwitterImage = false;
		TwitterPostSuccessful = false;
		TwitterPostFailed = false;
		wantposttwitterimage = false;
		initiateSingleImageCapture = true;
		initiateCaptureTimer = 0.0f;
		twitterWaitTimer = 0.0f;

		string links = " " + ThisGamesHashtagRelease + " iPhone " + ViralAddress_Finishpuzzle_Link_TwitteriOS + " Android " + ViralAddress_Finishpuzzle_Link_TwitterAndroid;
		if (doingDailyPuzzles)
		{
			twitterTextString = "I just completed " + GetPuzzleHeading() + " " + DailyPuzzleTwitterHashtag[activeDailyPuzzle] + links;
		}
		else
		{
			twitterTextString = "I'm an expert on " + GetPuzzleHeading() + " - are you? " + NormalPuzzleTwitterHashtag[(int)currentCategory, (int)currentTheme] + links;
		}
		QuizTwitter.SetTwitterTextItems(twitterTextString, string.Empty);
	}

	/// <summary>
	/// Saves what is on screen to a file once this frame's drawing is done, and hands its path on.
	/// </summary>
	public IEnumerator saveScreenshotToSDCard(Action<string> onSaved)
	{
		yield return null;
		string path = System.IO.Path.Combine(Application.persistentDataPath, "screenshot.png");
		Application.CaptureScreenshot(path);
		onSaved(path);
	}
}

using UnityEngine;
using Prime31;

/// <summary>
/// The game's side of Twitter: the login state the reward screens read, the text of the next
/// post, and posting a screenshot with that text through the plug-in. The component is added once
/// the tutorial is done; its state is static.
/// </summary>
public class QuizTwitter : MonoBehaviour
{
	public static bool twitterLoggedIn;
	public static bool twitterFailedLoggedIn;
	// Set while a screenshot is being taken for a post, so no second capture is asked for.
	public static bool wantCaptureScreenShot;

	private static string twitterText = string.Empty;

	// Every caller passes an empty link.
	public static void SetTwitterTextItems(string text, string link)
	{
		twitterText = text;
	}

	/// <summary>
	/// The share screen has been drawn at xSize wide; its screenshot is posted with the text set
	/// by SetTwitterTextItems. The plug-in's result comes back through TwitterCustomEventListener.
	/// </summary>
	public static void CaptureScreenshotThenPostToTwitter(int xSize)
	{
		wantCaptureScreenShot = true;
		QuizScript.Instance.StartCoroutine(QuizScript.Instance.saveScreenshotToSDCard(path => {
			TwitterCombo.postStatusUpdate(twitterText, path);
			wantCaptureScreenShot = false;
			QuizScript.PostedTwitterImage = true;
		}));
	}
}

// Stands in for the Prime31 Etcetera plug-in on Android: the share sheet, the store's review page and
// the mail composer. What would be shared or opened is written to the log; a share reports success.
using UnityEngine;

namespace Prime31
{
	public static class EtceteraAndroid
	{
		public static void shareWithNativeShareIntent(string text, string subject, string chooserTitle, string pathToImage)
		{
			Record("share: " + subject + " | " + text + " | image " + pathToImage);
			EtceteraAndroidManager.RaiseShareSucceeded();
		}

		public static void openReviewPageInPlayStore(bool openInBrowser)
		{
			Record("review page");
		}

		public static void showEmailComposer(string toAddress, string subject, string text, bool isHTML)
		{
			Record("mail: " + toAddress + " | " + subject + " | " + text);
		}

		private static void Record(string line)
		{
			Debug.Log("EtceteraAndroid: " + line);
		}
	}
}

// Stands in for the Prime31 Twitter plug-in: login succeeds as one local account (unless a test
// asks the next one to fail), and each post is recorded in a list and reported through
// TwitterComboManager.
using System.Collections.Generic;
using UnityEngine;

namespace Prime31
{
	public static class TwitterCombo
	{
		private const string LOCAL_ACCOUNT = "local_account";

		// One line per post: its text, then the image path if there is one.
		public static readonly List<string> posts = new List<string>();

		private static bool loggedIn = false;

		// Set only by a test: the next login dialog is cancelled.
		public static bool failNextLoginForTest = false;

		public static void init(string consumerKey, string consumerSecret)
		{
		}

		public static bool isLoggedIn()
		{
			return loggedIn;
		}

		public static void showLoginDialog()
		{
			if (failNextLoginForTest)
			{
				failNextLoginForTest = false;
				TwitterComboManager.RaiseLoginFailed("login cancelled");
				return;
			}
			loggedIn = true;
			TwitterComboManager.RaiseLoginSucceeded(LOCAL_ACCOUNT);
		}

		/// <summary>
		/// pathToImage may be null or empty for a text-only post.
		/// </summary>
		public static void postStatusUpdate(string status, string pathToImage)
		{
			if (!loggedIn)
			{
				TwitterComboManager.RaisePostFailed("not logged in");
				return;
			}
			string line = status;
			if (!string.IsNullOrEmpty(pathToImage))
			{
				line += " | image " + pathToImage;
			}
			posts.Add(line);
			Debug.Log("TwitterCombo: posted " + line);
			TwitterComboManager.RaisePostSucceeded();
		}
	}
}

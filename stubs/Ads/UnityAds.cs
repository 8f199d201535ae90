// Stands in for the Unity Ads SDK: a video is always ready and plays to its end, and the result
// callback hears Finished.
using System;

namespace UnityEngine.Advertisements
{
	public enum ShowResult
	{
		Finished
	}

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback;
	}

	public static class Advertisement
	{
		public enum DebugLevel
		{
			DEBUG
		}

		public static DebugLevel debugLevel;

		public static bool isSupported
		{
			get { return true; }
		}

		public static bool IsReady()
		{
			return true;
		}

		public static void Show(string placementId, ShowOptions options)
		{
			Debug.Log("Advertisement: video shown to its end");
			options.resultCallback(ShowResult.Finished);
		}
	}
}

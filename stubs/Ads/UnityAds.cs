// Stands in for the Unity Ads SDK: a video is always ready and plays to its end, and the result
// callback hears Finished.
using System;
using UnityEngine;

namespace UnityEngine.Advertisements
{
	public enum ShowResult
	{
		Failed,
		Skipped,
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
			NONE,
			DEBUG
		}

		public static DebugLevel debugLevel = DebugLevel.NONE;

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
			if (options != null && options.resultCallback != null)
			{
				options.resultCallback(ShowResult.Finished);
			}
		}
	}
}

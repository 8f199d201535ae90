// Stands in for the Vungle SDK: after init an ad is cached (adPlayableEvent on a later frame); playing
// it runs to its end (onAdFinishedEvent with a completed view) and caches the next one.
using System;
using System.Collections.Generic;
using UnityEngine;

public class AdFinishedEventArgs
{
	public bool IsCompletedView;
	public double TimeWatched;
	public double TotalDuration;
}

public static class Vungle
{
	private const double AD_LENGTH = 30.0;

	public static event Action onAdStartedEvent;
	public static event Action<AdFinishedEventArgs> onAdFinishedEvent;
	public static event Action<bool> adPlayableEvent;

	public static void init(string androidAppId, string iosAppId, string windowsAppId)
	{
		// The game adds its handlers after init, so the cached ad is announced a frame later.
		NativeCallbacks.Later(AdCached);
	}

	public static void setLogEnable(bool enable)
	{
	}

	public static void playAdWithOptions(Dictionary<string, object> options)
	{
		Debug.Log("Vungle: ad played to its end");
		if (onAdStartedEvent != null) { onAdStartedEvent(); }

		AdFinishedEventArgs finished = new AdFinishedEventArgs();
		finished.IsCompletedView = true;
		finished.TimeWatched = AD_LENGTH;
		finished.TotalDuration = AD_LENGTH;
		if (onAdFinishedEvent != null) { onAdFinishedEvent(finished); }

		// The game marks the ad used after this call returns, so the next one is announced later.
		NativeCallbacks.Later(AdCached);
	}

	private static void AdCached()
	{
		if (adPlayableEvent != null) { adPlayableEvent(true); }
	}
}

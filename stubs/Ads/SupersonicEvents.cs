// Stands in for the Supersonic SDK's event object: the game adds it to a scene object, and the SDK's
// answers come out of its static events.
using System;
using UnityEngine;

public class SupersonicEvents : MonoBehaviour
{
	// Carries the reward amount.
	public static event Action<int> onRewardedVideoAdRewardedEvent;
	public static event Action onRewardedVideoAdClosedEvent;
	public static event Action onOfferwallInitSuccessEvent;
	public static event Action onOfferwallClosedEvent;
	// Carries the credits since the last check and the running total.
	public static event Action<int, int> onGetOfferwallCreditsEvent;
	public static event Action<string> onGetOfferwallCreditsFailedEvent;
	// Carries the credits just earned and the running total (never raised: no offer is completed here).
	public static event Action<int, int> onOfferwallAdCreditedEvent;

	internal static void RaiseRewardedVideoAdRewarded(int amount)
	{
		if (onRewardedVideoAdRewardedEvent != null) { onRewardedVideoAdRewardedEvent(amount); }
	}

	internal static void RaiseRewardedVideoAdClosed()
	{
		if (onRewardedVideoAdClosedEvent != null) { onRewardedVideoAdClosedEvent(); }
	}

	internal static void RaiseOfferwallInitSuccess()
	{
		if (onOfferwallInitSuccessEvent != null) { onOfferwallInitSuccessEvent(); }
	}

	internal static void RaiseOfferwallClosed()
	{
		if (onOfferwallClosedEvent != null) { onOfferwallClosedEvent(); }
	}

	internal static void RaiseGetOfferwallCredits(int credits, int totalCredits)
	{
		if (onGetOfferwallCreditsEvent != null) { onGetOfferwallCreditsEvent(credits, totalCredits); }
	}

	internal static void RaiseGetOfferwallCreditsFailed(string error)
	{
		if (onGetOfferwallCreditsFailedEvent != null) { onGetOfferwallCreditsFailedEvent(error); }
	}
}

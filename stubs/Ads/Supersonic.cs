// Stands in for the Supersonic SDK's agent: after init a rewarded video is always available and plays
// to its end, paying its placement's reward. No offer can be completed on this machine, so the
// offerwall's credits stay at 0.
using UnityEngine;

public class Supersonic
{
	// The reward set up for the rewarded video placement on the network's side.
	private const int PLACEMENT_REWARD = 40;

	private static Supersonic agent = new Supersonic();

	public static Supersonic Agent
	{
		get { return agent; }
	}

	private bool rewardedVideoReady = false;
	private bool offerwallReady = false;

	public void start()
	{
	}

	public void initRewardedVideo(string appKey, string userId)
	{
		rewardedVideoReady = true;
	}

	public void initOfferwall(string appKey, string userId)
	{
		offerwallReady = true;
		SupersonicEvents.RaiseOfferwallInitSuccess();
	}

	public bool isRewardedVideoAvailable()
	{
		return rewardedVideoReady;
	}

	public void showRewardedVideo()
	{
		Debug.Log("Supersonic: rewarded video played to its end");
		SupersonicEvents.RaiseRewardedVideoAdRewarded(PLACEMENT_REWARD);
		SupersonicEvents.RaiseRewardedVideoAdClosed();
	}

	public void showOfferwall()
	{
		Debug.Log("Supersonic: offerwall shown");
		// The player closes the offerwall some time after it opens.
		NativeCallbacks.Later(SupersonicEvents.RaiseOfferwallClosed);
	}

	/// <summary>
	/// The answer (credits since the last check, running total) comes on a later frame; the game
	/// clears its result flags after this call.
	/// </summary>
	public void getOfferwallCredits()
	{
		if (!offerwallReady)
		{
			NativeCallbacks.Later(() => SupersonicEvents.RaiseGetOfferwallCreditsFailed("offerwall not initialised"));
			return;
		}
		NativeCallbacks.Later(() => SupersonicEvents.RaiseGetOfferwallCredits(0, 0));
	}
}

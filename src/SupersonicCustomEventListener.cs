using UnityEngine;


/// <summary>
/// Forwards Supersonic's answers to QuizAds: the rewarded video's reward and close, the offerwall
/// being ready and closed, and its credits, which AdsUpdate turns into coins.
/// </summary>
public class SupersonicCustomEventListener : MonoBehaviour
{
	void OnEnable()
	{
		SupersonicEvents.onRewardedVideoAdRewardedEvent += onRewardedVideoAdRewardedEvent;
		SupersonicEvents.onRewardedVideoAdClosedEvent += onRewardedVideoAdClosedEvent;
		SupersonicEvents.onOfferwallInitSuccessEvent += onOfferwallInitSuccessEvent;
		SupersonicEvents.onOfferwallClosedEvent += onOfferwallClosedEvent;
		SupersonicEvents.onGetOfferwallCreditsEvent += onGetOfferwallCreditsEvent;
		SupersonicEvents.onGetOfferwallCreditsFailedEvent += onGetOfferwallCreditsFailedEvent;
		SupersonicEvents.onOfferwallAdCreditedEvent += onOfferwallAdCreditedEvent;
	}
	
	
	void OnDisable()
	{
		// Remove all event handlers
		SupersonicEvents.onRewardedVideoAdRewardedEvent -= onRewardedVideoAdRewardedEvent;
		SupersonicEvents.onRewardedVideoAdClosedEvent -= onRewardedVideoAdClosedEvent;
		SupersonicEvents.onOfferwallInitSuccessEvent -= onOfferwallInitSuccessEvent;
		SupersonicEvents.onOfferwallClosedEvent -= onOfferwallClosedEvent;
		SupersonicEvents.onGetOfferwallCreditsEvent -= onGetOfferwallCreditsEvent;
		SupersonicEvents.onGetOfferwallCreditsFailedEvent -= onGetOfferwallCreditsFailedEvent;
		SupersonicEvents.onOfferwallAdCreditedEvent -= onOfferwallAdCreditedEvent;
	}
	
	
	void onRewardedVideoAdRewardedEvent( int amount )
	{
		QuizAds.SetVCRewardSuccess(amount);
	}
	
	
	/// <summary>
	/// A close without a reward is a failed view; after a reward SetViewAdFailed ignores it.
	/// </summary>
	void onRewardedVideoAdClosedEvent()
	{
		QuizAds.SetViewAdFailed();
	}
	
	
	void onOfferwallInitSuccessEvent()
	{
		QuizAds.ConnectedToSupersonic = true;
	}
	
	
	void onOfferwallClosedEvent()
	{
		QuizAds.SetSupersonicViewClosed();
	}
	
	
	/// <summary>
	/// The game keeps the running total and pays the difference, so the total is passed on.
	/// </summary>
	void onGetOfferwallCreditsEvent( int credits, int totalCredits )
	{
		QuizAds.SetSupersonicPointsObtained(totalCredits);
	}
	
	
	void onGetOfferwallCreditsFailedEvent( string error )
	{
		QuizAds.GetSupersonicPointsGetFailed();
	}
	
	
	void onOfferwallAdCreditedEvent( int credits, int totalCredits )
	{
		QuizAds.CheckForSupersonicPoints();
	}
}

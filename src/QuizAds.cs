/*
 * Runs rewarded video ads across three networks and polls two offerwall currency balances, with
 * all state held in static fields and advanced by a per-frame AdsUpdate call. A caller requests an
 * ad with SetupNewVCAd, then polls DidVCAdSucceed or DidVCAdFail, reads the amount with GeAdReward
 * and clears it with ResetAdReward. In AdsUpdate the IDLE state tries one network per frame in
 * rotation (Vungle, Unity, Supersonic). WAITING holds until an SDK callback sets a result flag or
 * a 60-second timeout fails the ad, and DONE stays put until the next SetupNewVCAd. In parallel,
 * Tapjoy balances are fetched and spent into coins, and Supersonic offerwall credits are recorded
 * in player data, each on its own timer. The Init methods register the SDKs on Android or iOS
 * only.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.Advertisements;
using TapjoyUnity;

/// <summary>
/// The component holds no per-instance data; Awake only publishes it through the static Instance
/// property, and every method works on static state.
/// </summary>
public class QuizAds : MonoBehaviour {
	
	/// <summary>
	/// Seconds an ad may stay in WAITING with neither result flag set before AdsUpdate marks it
	/// failed; adPlayTimer accumulates Time.deltaTime toward this.
	/// </summary>
	private const float AD_TIMEOUT_TIME = 60.0f;
	private static QuizAds instance;

	
	/// <summary>
	/// Network tried on the next IDLE attempt: 0 is Vungle, 1 is Unity, 2 is Supersonic. It
	/// advances after every attempt, whether or not an ad was shown, and wraps from 2 back to 0.
	/// </summary>
	private static int currentAdCycle = 0;
	
	public const string TAPJOY_ANDROID_KEY = "YOUR_TAPJOY_ANDROID_KEY";
	public const string TAPJOY_ANDROID_SECRET = "YOUR_TAPJOY_ANDROID_SECRET";
	public const string TAPJOY_IOS_KEY = "YOUR_TAPJOY_IOS_KEY";
	public const string TAPJOY_IOS_SECRET = "YOUR_TAPJOY_IOS_SECRET";
	
	public static QuizAds Instance { get {return instance; } }
	
	static string adColony_AppId_Android = "YOUR_ADCOLONY_APP_ID";
	static string adColony_Zone1_Android ="YOUR_ADCOLONY_ZONE_ID";
	
	static string vungleAds_android = "YOUR_VUNGLE_ANDROID_APP_ID";
	static string vungleAds_iOS = "YOUR_VUNGLE_IOS_APP_ID";

	/// <summary>
	/// Per-network switches read by isAdAvailable, the Init methods and the rotation in AdsUpdate;
	/// a disabled network is never chosen.
	/// </summary>
	static bool ads_Unity_enabled = true;
	static bool ads_Vungle_enabled = true;
	static bool ads_Supersonic_enabled = true;

	
	static string unityAds_android = "YOUR_UNITY_ADS_GAME_ID";


	/// <summary>
	/// IDLE launches an ad when one is requested, WAITING watches the result flags, and DONE is
	/// left only through SetupNewVCAd.
	/// </summary>
	private enum AdState
	{
		IDLE, 
		WAITING, 
		DONE, 
		MAX
	};
	
	/// <summary>
	/// Records which network the current ad was launched on; WAITING only checks results when this
	/// is one of the three real networks.
	/// </summary>
	private enum rewardedVCType
	{
		NONE, 
		UNITY, 
		VUNGLE, 
		SUPERSONIC, 
		MAX
	};


	private static AdState currentAdState;
	
	/// <summary>
	/// Pending request flag: SetupNewVCAd sets it, and it is cleared only when a network's show
	/// call is actually made, so an unready rotation keeps retrying on later frames.
	/// </summary>
	static bool wantedNewRewardAd = false;
	
	/// <summary>
	/// Result flags written by SDK callbacks, by the WAITING timeout and by the public setters;
	/// IDLE clears them on every frame.
	/// </summary>
	static bool viewAdFailed = false; 
	static bool viewAdSuccess = false;
	static int adRewardAmount = 0;
	
	static float adPlayTimer = 0f;
	

	void Awake()
	{
		instance = this;
	}

	/// <summary>
	/// Forces the state back to IDLE even if an earlier ad is still WAITING or DONE, so the next
	/// AdsUpdate starts a fresh attempt with cleared flags and reward.
	/// </summary>
	public static void SetupNewVCAd()
	{
		wantedNewRewardAd = true;
		viewAdFailed = false;
		viewAdSuccess = false;
		currentAdState = AdState.IDLE;
	}


	static rewardedVCType vcAdWanted = rewardedVCType.NONE; 

	/// <summary>
	/// A failure is ignored once success has been recorded, so a late failure report cannot cancel
	/// a rewarded view.
	/// </summary>
	public static void SetViewAdFailed()
	{
		if(!viewAdSuccess)
		{
			viewAdFailed = true;
		}
	}

	public static void ResetViewAdFailed()
	{
		viewAdFailed = false;
	}


	public static bool DidVCAdFail()
	{
		return viewAdFailed;
	}


	public static void SetViewAdSuccess()
	{
		viewAdSuccess = true;
		QuizScript.DebugPrint("SETTING VIEW ADS SUCCESS IN ADS", QuizScript.debugprintType.ADS);
	}

	public static void ResetViewAdSuccess()
	{
		viewAdSuccess = false;
	}
	
	
	public static bool DidVCAdSucceed()
	{
		return viewAdSuccess;
	}


	/// <summary>
	/// Used by the network callbacks on a completed view; the amount stays until ResetAdReward or
	/// the next IDLE frame zeroes it.
	/// </summary>
	public static void SetVCRewardSuccess(int rewardAmount)
	{
		viewAdSuccess = true;
		adRewardAmount = rewardAmount;
	}
	
	public static int GeAdReward()
	{
		return adRewardAmount;
	}


	/// <summary>
	/// Callers run this after collecting the reward so a later poll does not pay it twice.
	/// </summary>
	public static void ResetAdReward()
	{
		adRewardAmount = 0;
		viewAdSuccess = false;
		viewAdFailed = false;
		QuizScript.DebugPrint("RESET AD REWARD - viewAdSuccess ="+viewAdSuccess+" viewAdFailed = "+viewAdFailed, QuizScript.debugprintType.ADS);
	}



	/// <summary>
	/// Tapjoy currency loop: NO_POINTS fetches the balance, WAIT_FOR_POINTS reads it, and
	/// TRY_SPEND_POINTS waits for the spend before awarding coins.
	/// </summary>
	static tapJoyPointsState currentTapPointsState = tapJoyPointsState.NO_POINTS;

	enum tapJoyPointsState
	{
		NO_POINTS, 
		WAIT_FOR_POINTS, 
		GOT_POINTS, 
		TRY_SPEND_POINTS, 
		MAX
	}

	static int tapJoyPointsAmount;
	static bool tapJoyPointsGetSucceed = false;
	static bool tapJoyPointsGetFail = false;
	static bool tapJoySpendPointsSucceed = false;
	static bool tapJoySpendPointsFail = false;

	static bool tapjoyViewClosed = false;
	static bool tapjoyError = false;

	/// <summary>
	/// The SDK callbacks only set flags and the amount; AdsUpdate acts on them on its next frame.
	/// </summary>
	public static void SetTapJoyPointsObtained(int value)
	{
		tapJoyPointsGetSucceed = true;
		tapJoyPointsAmount = value;
	}

	public static void GetTapJoyPointsGetFailed()
	{
		tapJoyPointsGetFail = true;
	}

	/// <summary>
	/// The value argument is not stored; the coins awarded are the balance captured by
	/// SetTapJoyPointsObtained.
	/// </summary>
	public static void SetTapJoyPointsSpent(int value)
	{
		tapJoySpendPointsSucceed = true;
	}

	public static void TapJoyPointsSpendFailed()
	{
		tapJoySpendPointsFail = true;
	}

	/// <summary>
	/// The initial flag stays true until the first successful fetch, so a balance check runs once
	/// after connecting even without CheckForTapJoyPoints. Starting the timer at -10 delays that
	/// first fetch until about 20 seconds of AdsUpdate frames, because NO_POINTS needs the timer
	/// above 10.
	/// </summary>
	static bool initialwantToCheckTapPoints = true;
	static bool wantToCheckTapPoints = false;
	static float tapjoyTapPointsTimer = -10f;

	/// <summary>
	/// Setting the timer to 5 makes the next fetch happen about 5 seconds later instead of up to
	/// 10.
	/// </summary>
	public static void CheckForTapJoyPoints()
	{
		wantToCheckTapPoints = true;
		tapjoyTapPointsTimer = 5f;
	}

	public static void SetTapJoyViewClosed()
	{
		tapjoyViewClosed = true;
		tapjoyError = false;
	}

	public static bool IsTapJoyViewClosedOrError()
	{
		if(tapjoyViewClosed || tapjoyError)
		{
			return true;
		}
		return false;
	}


	/// <summary>
	/// Supersonic offerwall loop, with the same states and timer rules as the Tapjoy one.
	/// </summary>
	static QuizAds.supersonicPointsState currentSupersonicPointsState = QuizAds.supersonicPointsState.NO_POINTS;

	static bool connectedToSupersonic = false;

	
	public static bool ConnectedToSupersonic
	{
		get
		{
			return connectedToSupersonic;
		}
		set
		{
			connectedToSupersonic = value;
		}
	}


	enum supersonicPointsState
	{
		NO_POINTS, 
		WAIT_FOR_POINTS, 
		GOT_POINTS, 
		TRY_SPEND_POINTS, 
		MAX
	}
	
	static int supersonicPointsAmount;
	static bool supersonicPointsGetSucceed = false;
	static bool supersonicPointsGetFail = false;
	static bool supersonicSpendPointsSucceed = false;
	static bool supersonicSpendPointsFail = false;

	static bool supersonicViewClosed = false;
	static bool supersonicError = false;
	
	public static void SetSupersonicPointsObtained(int value)
	{
		supersonicPointsGetSucceed = true;
		supersonicPointsAmount = value;

	}
	
	public static void GetSupersonicPointsGetFailed()
	{
		supersonicPointsGetFail = true;
	}
	
	public static void SetSupersonicPointsSpent(int value)
	{
		supersonicSpendPointsSucceed = true;
	}
	
	public static void SupersonicPointsSpendFailed()
	{
		supersonicSpendPointsFail = true;
	}
	
	static bool initialwantToCheckSupersonicPoints = true;
	static bool wantToCheckSupersonicPoints = false;
	static float supersonicPointsTimer = -10f;
	
	public static void CheckForSupersonicPoints()
	{
		wantToCheckSupersonicPoints = true;
		supersonicPointsTimer = 5f;
	}
	
	public static void SetSupersonicViewClosed()
	{
		supersonicViewClosed = true;
		supersonicError = false;
	}
	
	/// <summary>
	/// Unlike the Tapjoy query, this also sets viewAdFailed directly, without SetViewAdFailed's
	/// success check, so a WAITING ad moves to DONE on the next frame.
	/// </summary>
	public static bool IsSupersonicViewClosedOrError()
	{
		if(supersonicViewClosed || supersonicError)
		{
			viewAdFailed = true;
			return true;
		}
		return false;
	}
	


	static bool AdsHaveBeenInialized = false;

	public static bool HaveAdsBeenInitialized()
	{
		return AdsHaveBeenInialized;
	}

	static bool vungleAdAvailable = false;
	static bool vungleStartedAd = false;

	/// <summary>
	/// On the Windows editor or player this reports true without asking any network. Otherwise it
	/// is true when any enabled network is ready, even if it is not the one the rotation picks
	/// next; in that case the request waits for the rotation to reach it.
	/// </summary>
	public static bool isAdAvailable()
	{
		if(((Application.platform == RuntimePlatform.WindowsEditor) || (Application.platform == RuntimePlatform.WindowsPlayer)))
		{
			return true;
		}

		if(ads_Unity_enabled)
		{
			if(UnityEngine.Advertisements.Advertisement.IsReady())
			{
				return true;
			}
		}

		if(ads_Vungle_enabled)
		{
			if(vungleAdAvailable)
			{
				return true;
			}
		}


		if(ads_Supersonic_enabled)
		{
			if(Supersonic.Agent.isRewardedVideoAvailable())
			{
				return true;
			}
		}

		return false;

	}


	
	/// <summary>
	/// Only "Finished" pays the fixed reward of 40; "Failed" and any other result, such as a
	/// skipped view, count as a failure.
	/// </summary>
	private static void UnityAdsResult(string result)
	{

		QuizScript.DebugPrint("UNITY ADS - RESULT HAS BEEN CALLED - result = "+result, QuizScript.debugprintType.UNITYADS);
		
		if(result == "Failed")
		{
			viewAdFailed = true;
		}
		else if(result == "Finished")
		{
			SetVCRewardSuccess(40);
		}
		else
		{
			viewAdFailed = true;
		}
	}


	/// <summary>
	/// A false playable value leaves the flag as it was; only AdsUpdate clears it, when it plays a
	/// Vungle ad.
	/// </summary>
	private static void VungleOnCachedAdAvailableEvent(bool playable)
	{
		QuizScript.DebugPrint("VUNGLE - CACHED AD IS AVAILABLE", QuizScript.debugprintType.VUNGLE);

		if(playable)
		{
			vungleAdAvailable = true;
		}
	}

	private static void VungleOnAdStartedEvent( )
	{
		QuizScript.DebugPrint("VUNGLE - AD STARTED", QuizScript.debugprintType.VUNGLE);  

		vungleStartedAd = true;
	}

	private static void VungleOnAdEndedEvent(AdFinishedEventArgs arg)
	{
		Debug.Log("onAdFinishedEvent. watched: " + arg.TimeWatched + ", length: " + arg.TotalDuration + ", isCompletedView: " + arg.IsCompletedView);

		QuizScript.DebugPrint("VUNGLE - SETTING VIEW ADS SUCCESS IN ADS - VungleOnAdEndedEvent ", QuizScript.debugprintType.ADS);


		// Only a completed view is rewarded. vungleStartedAd is cleared on both paths so
		// VungleStartedAd() goes false once the ad ends.
		if(arg.IsCompletedView)
		{
			QuizScript.DebugPrint("I THINK AD WAS COMPLETED", QuizScript.debugprintType.VUNGLE);
			SetVCRewardSuccess(40);
			// Setting both flags explicitly also overrides a failure recorded earlier, for example
			// by the timeout.
			viewAdFailed = false;
			viewAdSuccess = true;
			vungleStartedAd = false;
		}
		else
		{
			QuizScript.DebugPrint("I THINK AD WAS FAILED", QuizScript.debugprintType.VUNGLE);
			viewAdFailed = true;
			viewAdSuccess = false;
			vungleStartedAd = false;
		}

		QuizScript.DebugPrint("VUNGLE - AD ENDED", QuizScript.debugprintType.VUNGLE);  
	}

	private static void VungleOnAdViewedEvent(double timeWatched, double duration)
	{
	}

	public static bool VungleStartedAd()
	{
		return vungleStartedAd;
	}


	static bool AdsHaveBeenInializedSupersonic = false;

	public static bool HaveSupersonicAdsBeenInitialized()
	{
		return AdsHaveBeenInializedSupersonic;
	}


	static bool AdsHaveBeenInializedUnity = false;


	
	public static bool HaveUnityAdsBeenInitialized()
	{
		return AdsHaveBeenInializedUnity;
	}


	static bool AdsHaveBeenInializedVungle = false;
	
	public static bool HaveVungleAdsBeenInitialized()
	{
		return AdsHaveBeenInializedVungle;
	}

	/// <summary>
	/// The flag is set before any other step, so later calls do nothing; this path only raises the
	/// Unity Ads debug level.
	/// </summary>
	public static void InitQuizAdsUnity()
	{
		if ((Application.platform == RuntimePlatform.Android) || (Application.platform == RuntimePlatform.IPhonePlayer))
		{

			if(!AdsHaveBeenInializedUnity && ads_Unity_enabled)
			{
				AdsHaveBeenInializedUnity = true;
				QuizScript.DebugPrint("iNITIALISE UNITY ADS_", QuizScript.debugprintType.ADS);

				UnityEngine.Advertisements.Advertisement.debugLevel = UnityEngine.Advertisements.Advertisement.DebugLevel.DEBUG;

				if(UnityEngine.Advertisements.Advertisement.isSupported)
				{
				}
			}
		}
	}


	public static void InitQuizAdsVungle()
	{
		if ((Application.platform == RuntimePlatform.Android) || (Application.platform == RuntimePlatform.IPhonePlayer))
		{	
			// The initialized flag guards the event subscriptions, so calling this again adds no
			// duplicate handlers and callbacks do not fire twice.
			if(!AdsHaveBeenInializedVungle && ads_Vungle_enabled)
			{
				AdsHaveBeenInializedVungle = true;
				QuizScript.DebugPrint("iNITIALISE VUNGLE ADS_", QuizScript.debugprintType.ADS);

				Vungle.init(vungleAds_android, vungleAds_iOS, string.Empty);
				Vungle.onAdStartedEvent += () => VungleOnAdStartedEvent();
				Vungle.onAdFinishedEvent += (arg) => VungleOnAdEndedEvent(arg);
				Vungle.adPlayableEvent += (x) => VungleOnCachedAdAvailableEvent(x);

				// Turn on debug logging for Vungle
				Vungle.setLogEnable(true);
			}
		}
	}


	public static void InitQuizAdsSupersonic()
	{

		if ((Application.platform == RuntimePlatform.Android) || (Application.platform == RuntimePlatform.IPhonePlayer))
		{	
			if(!AdsHaveBeenInializedSupersonic && ads_Supersonic_enabled)
			{
				AdsHaveBeenInializedSupersonic = true;
				QuizScript.DebugPrint("iNITIALISE SUPERSONIC ADS_", QuizScript.debugprintType.ADS);

				Supersonic.Agent.start();
				// The device identifier is passed as the user id to both the rewarded video and
				// the offerwall services.
				string uniqueId = SystemInfo.deviceUniqueIdentifier;
				string superSonicId = "YOUR_SUPERSONIC_APP_KEY";

				Supersonic.Agent.initRewardedVideo(superSonicId, uniqueId);
				Supersonic.Agent.initOfferwall(superSonicId, uniqueId);
			}
		}
	}
	
	/// <summary>
	/// Must be called once per frame, because both poll timers and the ad timeout advance by
	/// Time.deltaTime.
	/// </summary>
	public static void AdsUpdate()
	{

		tapjoyTapPointsTimer += Time.deltaTime;
		supersonicPointsTimer += Time.deltaTime;

		//NO_POINTS, WAIT_FOR_POINTS, GOT_POINTS, TRY_SPEND_POINTS, MAX
		if(QuizScript.ConnectedToTapjoy)
		{
			// A failed fetch or spend returns to NO_POINTS. Since the timer was reset to 0 at the
			// fetch, the next attempt comes at least 10 seconds after the previous one.
			switch(currentTapPointsState)
			{
			case tapJoyPointsState.NO_POINTS:
				if(tapjoyTapPointsTimer > 10.0f)
				{
					if(wantToCheckTapPoints || initialwantToCheckTapPoints)
					{
						TapjoyUnity.Tapjoy.GetCurrencyBalance();
						tapjoyTapPointsTimer = 0f;
						currentTapPointsState = tapJoyPointsState.WAIT_FOR_POINTS;
						tapJoyPointsAmount = 0;
						tapJoyPointsGetSucceed = false;
						tapJoyPointsGetFail = false;
					}
				}
				break;
								
			case tapJoyPointsState.WAIT_FOR_POINTS:
				
				if(tapJoyPointsGetSucceed)
				{
					initialwantToCheckTapPoints = false;
					if(tapJoyPointsAmount > 0)
					{
						wantToCheckTapPoints = false;
						currentTapPointsState = tapJoyPointsState.TRY_SPEND_POINTS;
						// The whole balance is spent, and coins are granted only after the spend
						// is confirmed in TRY_SPEND_POINTS, not here.
						TapjoyUnity.Tapjoy.SpendCurrency(tapJoyPointsAmount);
					}
					else
					{
						currentTapPointsState = tapJoyPointsState.NO_POINTS;
					}
					tapJoySpendPointsSucceed = false;
					tapJoySpendPointsFail = false;
				}
				else if(tapJoyPointsGetFail)
				{
					currentTapPointsState = tapJoyPointsState.NO_POINTS;
				}
				
				break;
							
			case tapJoyPointsState.TRY_SPEND_POINTS:
				if(tapJoySpendPointsSucceed)
				{
					if(tapJoyPointsAmount > 0)
					{	
						// The player gets one coin per point spent, shown with a label from the
						// localized text table, and the award is logged as a Flurry event.
						QuizScript.GivePlayerCoins(tapJoyPointsAmount, QuizLanguage.localisedTextArray[1038, (int)QuizLanguage.languageUsed]);


						Dictionary<string, string> eventParams = new Dictionary<string, string>();
						eventParams.Add("Amount", tapJoyPointsAmount+"");
						FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.TAPJOY_PointAwards.ToString(), eventParams);
					}
					currentTapPointsState = tapJoyPointsState.NO_POINTS;
				}
				else if(tapJoySpendPointsFail)
				{
					currentTapPointsState = tapJoyPointsState.NO_POINTS;
				}
				break;
			}
		}


		

		if(ConnectedToSupersonic && ads_Supersonic_enabled)
		{
			switch(currentSupersonicPointsState)
			{
			case supersonicPointsState.NO_POINTS:
				if(supersonicPointsTimer > 10.0f)
				{
					if(wantToCheckSupersonicPoints || initialwantToCheckSupersonicPoints)
					{
						Supersonic.Agent.getOfferwallCredits();
						supersonicPointsTimer = 0f;
						currentSupersonicPointsState = supersonicPointsState.WAIT_FOR_POINTS;
						supersonicPointsAmount = 0;
						supersonicPointsGetSucceed = false;
						supersonicPointsGetFail = false;
					}
				}
				break;
				
			case supersonicPointsState.WAIT_FOR_POINTS:
				
				if(supersonicPointsGetSucceed)
				{
					initialwantToCheckSupersonicPoints = false;
					// Credits are not spent; the fetched total is stored only when it exceeds the
					// recorded one. For example, with 30 stored, a fetch of 50 stores 50, while a
					// fetch of 20 leaves 30.
					if(supersonicPointsAmount > 0)
					{
						wantToCheckSupersonicPoints = false;

						QuizScript.PlayerDataStruct currentPlayerData = QuizScript.PlayerData;

						if(currentPlayerData.supersonicPointTotal < supersonicPointsAmount)
						{
							QuizScript.SetSupersonicPointTotal(supersonicPointsAmount);
							currentSupersonicPointsState = supersonicPointsState.NO_POINTS;
						}
						else
						{
							currentSupersonicPointsState = supersonicPointsState.NO_POINTS;
						}
					}
					else
					{
						currentSupersonicPointsState = supersonicPointsState.NO_POINTS;
					}
					supersonicSpendPointsSucceed = false;
					supersonicSpendPointsFail = false;
				}
				else if(supersonicPointsGetFail)
				{
					currentSupersonicPointsState = supersonicPointsState.NO_POINTS;
				}
				
				break;
				
			case supersonicPointsState.TRY_SPEND_POINTS:
				if(supersonicSpendPointsSucceed)
				{
					if(supersonicPointsAmount > 0)
					{	
						QuizScript.GivePlayerCoins(supersonicPointsAmount, QuizLanguage.localisedTextArray[1038, (int)QuizLanguage.languageUsed]);
						
						
						Dictionary<string, string> eventParams = new Dictionary<string, string>();
						eventParams.Add("Amount", supersonicPointsAmount+"");
						FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.SUPERSONIC_PointAwards.ToString(), eventParams);
					}
					currentSupersonicPointsState = supersonicPointsState.NO_POINTS;
				}
				else if(supersonicSpendPointsFail)
				{
					currentSupersonicPointsState = supersonicPointsState.NO_POINTS;
				}
				break;
			}
		}

		
		// The rewarded ad state machine, driven entirely by the static flags above.
		switch(currentAdState)
		{
		case AdState.IDLE:
			
			// Clearing on every IDLE frame discards any result flag set before an ad is launched.
			viewAdFailed = false;
			viewAdSuccess = false;
			adRewardAmount = 0;
			
			adPlayTimer = 0f;
			
			if(wantedNewRewardAd)
			{
				QuizScript.SetWantedGarbageCollect();
				// These branches only log that the network chosen by the rotation has no ad ready;
				// the launch decision follows.
				if(currentAdCycle == 0)
				{
					if(ads_Vungle_enabled && !vungleAdAvailable)
					{
						QuizScript.DebugPrint("NO VUNGLE AD AVAILABLE", QuizScript.debugprintType.ADS);
					}
				}
				else if(currentAdCycle == 1)
				{
					if(ads_Unity_enabled && !UnityEngine.Advertisements.Advertisement.IsReady())
					{
						QuizScript.DebugPrint("NO UNITY AD AVAILABLE", QuizScript.debugprintType.ADS);
					}
				}
				else if(currentAdCycle == 2)
				{
					if(ads_Supersonic_enabled && !Supersonic.Agent.isRewardedVideoAvailable())
					{
						QuizScript.DebugPrint("NO SUPERSONIC AD AVAILABLE", QuizScript.debugprintType.ADS);
					}
				}


				// Only the network matching currentAdCycle can launch on a given frame. On the
				// Windows editor or player, the third branch is taken whenever the first two are
				// not.
				if(vungleAdAvailable && ads_Vungle_enabled && currentAdCycle == 0)
				{
					QuizScript.DebugPrint("TRYING TO PLAY VUNGLE AD", QuizScript.debugprintType.ADS);
					
					Dictionary<string, object> options = new Dictionary<string, object>();
					options["incentivized"] = true;
					Vungle.playAdWithOptions(options);

					vcAdWanted = rewardedVCType.VUNGLE;
					currentAdState = AdState.WAITING;
					// Cleared so the same cached ad is not counted as available again until Vungle
					// fires adPlayableEvent.
					vungleAdAvailable = false;
					wantedNewRewardAd = false;

				}
				else if(ads_Unity_enabled && UnityEngine.Advertisements.Advertisement.IsReady() && currentAdCycle == 1)
				{
					ShowOptions options = new ShowOptions();
					// The Unity result is turned into a string and handled by UnityAdsResult,
					// which sets the shared flags.
					options.resultCallback = result => {
						UnityAdsResult(result.ToString());
					};
					Advertisement.Show(null, options);

					vcAdWanted = rewardedVCType.UNITY;
					currentAdState = AdState.WAITING;
					QuizScript.DebugPrint("TRYING TO PLAY UNITY AD", QuizScript.debugprintType.ADS);
					wantedNewRewardAd = false;
				}
				else if((ads_Supersonic_enabled && Supersonic.Agent.isRewardedVideoAvailable() && currentAdCycle == 2) || Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.WindowsPlayer)
				{
					vcAdWanted = rewardedVCType.SUPERSONIC;
					currentAdState = AdState.WAITING;
					Supersonic.Agent.showRewardedVideo();
					
					QuizScript.DebugPrint("TRYING TO PLAY SUPERSONIC AD", QuizScript.debugprintType.ADS);
					wantedNewRewardAd = false;
				}

				// The cycle moves on even when nothing launched. With cycle 0 and no Vungle ad, it
				// becomes 1 and the still-pending request tries Unity on the next frame.
				currentAdCycle++;
				if(currentAdCycle > 2)
				{
					currentAdCycle = 0;
				}
			}

			break;
		case AdState.WAITING:
			if(vcAdWanted == rewardedVCType.SUPERSONIC || vcAdWanted == rewardedVCType.UNITY || vcAdWanted == rewardedVCType.VUNGLE)
			{
				if(viewAdFailed || viewAdSuccess)
				{
					currentAdState = AdState.DONE;

					QuizScript.DebugPrint("View ad success = "+viewAdSuccess+" view ad failed = "+viewAdFailed, QuizScript.debugprintType.ADS);
				}

				// The timer runs only while no result is in. Once the timeout sets viewAdFailed,
				// the next frame moves to DONE.
				if(viewAdFailed == false && viewAdSuccess == false)
				{
					adPlayTimer+= Time.deltaTime;
					if(adPlayTimer > AD_TIMEOUT_TIME)
					{
						viewAdFailed = true;
						QuizScript.DebugPrint("TIMEOUT TIME = "+adPlayTimer, QuizScript.debugprintType.ADS);
					}
				}
			}
			
			break;
		case AdState.DONE:
			break;
		}
	}


	/// <summary>
	/// Sets the timer so the next balance fetch comes about 5 seconds later, but only if a check is
	/// still wanted.
	/// </summary>
	public static void TapJoyPointsAwarded()
	{
		tapjoyTapPointsTimer = 5f;
	}
	
	public static void SupersonicPointsAwarded()
	{
		supersonicPointsTimer = 5f;
	}

}

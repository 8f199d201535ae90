using UnityEngine;
using System;
using System.Collections.Generic;

#if !UNITY_4_3 && !UNITY_4_5 && !UNITY_4_6
using UnityEngine.Advertisements;
#endif

using Prime31;


public class QuizGeneralIAP : MonoBehaviour
{
	public enum purchaseType
	{
		NONE = 0,
		COINS_800,
	    COINS_3100,
	    COINS_20000,
		DAILY_UNLOCK,
		XP_BOOST,
		MULTI_HINT_INCREASE_2,
		MULTI_HINT_INCREASE_3,
		TIER_2,
		TIER_3,
		TIER_4,
		TIER_5,
		TIER_6,
		TIER_7,
		TIER_8,
		TIER_9,
		TIER_10,
		TIER_11,
		MAX
	};
	
	private enum purchaseState
	{
		NONE = 0,
		SHOWING_ITEMS,
		ATTEMPT_TO_BUY,
		ATTEMPT_TO_CONSUME,
		TIMEOUT,
		MAX
	};
	
	public enum AndroidIAPEvent
	{
		NONE = 0,
		BillingSupported, 
		BillingNotSuported,
		QueryInventorySucceeded, 
		QueryInventoryFailed,
		purchaseCompleteAwaitingVerificationEvent,
		purchaseSucceededEvent, 
		purchaseFailedEvent, 
		consumePurchaseSucceededEvent, 
		consumePurchaseFailedEvent,
		MAX
	}
	
	private enum androidIAPState
	{
		INIT = 0,
		GET_INVENTORY,
		VALIDATE_INVENTORY,
		CHECK_NEXT_INVENTORY_ITEM,
		ALL_CHECKING_DONE,
		ATTEMPT_CONSUME,
		GET_INVENTORY_FAILED,
		MAX
	};
	
	const bool GOOGLE_IAB_LOGGING = false;
	
	public const string NoPriceString = "NoPrice";
	
	private static androidIAPState androidIAPstate = androidIAPState.INIT;
	private static AndroidIAPEvent androidIAPevents = AndroidIAPEvent.NONE;
	
	private static QuizGeneralIAP instance;
	private static List<GooglePurchase> purchases;
	private static List<GoogleSkuInfo> googleSKUList;
	private static string[] skus;
	
	private static String[] purchaseStrings = new String[(int)purchaseType.MAX];
	
	private static bool restorePurchases = false;
	private static bool restorePurchasesDone = false;
	private static bool restorePurchasesEnded = false;
	private static bool restorePurchasesFailed = false;

    private static bool canMakePayments = false;

	private static purchaseType wantedPurchase = purchaseType.NONE;
	private static purchaseType wantedTierPurchase = purchaseType.NONE;
	private static purchaseType doExtrasType = purchaseType.NONE;
	private static purchaseState currentPurchaseState = purchaseState.NONE;
	private static float purchaseTimer = 0.0f;
	private static int currentPurchaseCount = 0;
	private static float queryInventoryTimer = 0.0f;
	
	public static QuizGeneralIAP Instance
	{
		get
		{
			return instance;
		}
	}
	
	public static void SetPurchasesAndSKUlist(List<GooglePurchase> purchaselist, List<GoogleSkuInfo> skulist)
	{
		purchases = purchaselist;
		googleSKUList = skulist;
	}
	
	public static void SetAndroidIAPEvent(AndroidIAPEvent iapevent)
	{
		androidIAPevents = iapevent;	
	}
	
	public static bool RestorePurchases
	{
		get
		{
			return restorePurchases;
		}
	}
	
	public static bool RestorePurchasesDone
	{
		get
		{
			return restorePurchasesDone;
		}
		set
		{
			restorePurchasesDone = value;
		}
	}

	public static bool RestorePurchasesEnded
	{
		get
		{
			return restorePurchasesEnded;
		}
	}
	
	public static bool RestorePurchasesFailed
	{
		get
		{
			return restorePurchasesFailed;
		}
	}

	
	public static void SetWantedTierPurchase(purchaseType purchase)
	{
		wantedTierPurchase = purchase;
	}


	public static purchaseType GetWantedTierPurchase()
	{
		return wantedTierPurchase;
	}
	
	public static purchaseType DoExtrasType
	{
		get
		{
			return doExtrasType;
		}
		set
		{
			doExtrasType = value;
		}
	}
	
	
	
	// Use this for initialization
	void Awake () 
	{
		instance = this;
		QuizScript.DebugPrint("*************************************************************************", QuizScript.debugprintType.IAP);
		QuizScript.DebugPrint("GENERAL IAP AWAKE HAS BEEN HIT", QuizScript.debugprintType.IAP);
		
		QuizScript.DebugPrint("GOOGLE IAP AWAKE HAS BEEN HIT", QuizScript.debugprintType.IAP);
				
		purchaseStrings[(int)purchaseType.NONE]                   = "none";
		purchaseStrings[(int)purchaseType.COINS_800]              = "coins1000";
		purchaseStrings[(int)purchaseType.COINS_3100]             = "coins3600";
		purchaseStrings[(int)purchaseType.COINS_20000]			  = "coins20000";
		purchaseStrings[(int)purchaseType.DAILY_UNLOCK]           = "extra_daily";
		purchaseStrings[(int)purchaseType.XP_BOOST]               = "extra_xpboost";
		purchaseStrings[(int)purchaseType.MULTI_HINT_INCREASE_2]  = "extra_multihints2";
		purchaseStrings[(int)purchaseType.MULTI_HINT_INCREASE_3]  = "extra_multihints3";
		
		purchaseStrings[(int)purchaseType.TIER_2]  = "tier2";
		purchaseStrings[(int)purchaseType.TIER_3]  = "tier3";
		purchaseStrings[(int)purchaseType.TIER_4]  = "tier4";
		purchaseStrings[(int)purchaseType.TIER_5]  = "tier5";
		purchaseStrings[(int)purchaseType.TIER_6]  = "tier6";
		purchaseStrings[(int)purchaseType.TIER_7]  = "tier7";
		purchaseStrings[(int)purchaseType.TIER_8]  = "tier8";
		purchaseStrings[(int)purchaseType.TIER_9]  = "tier9";
		purchaseStrings[(int)purchaseType.TIER_10] = "tier10";
		purchaseStrings[(int)purchaseType.TIER_11] = "tier11";
		
		skus = new string[]
		{
			purchaseStrings[(int)purchaseType.COINS_800],
			purchaseStrings[(int)purchaseType.COINS_3100],
			purchaseStrings[(int)purchaseType.COINS_20000],
			purchaseStrings[(int)purchaseType.XP_BOOST],
			purchaseStrings[(int)purchaseType.DAILY_UNLOCK],
			purchaseStrings[(int)purchaseType.MULTI_HINT_INCREASE_2],
			purchaseStrings[(int)purchaseType.MULTI_HINT_INCREASE_3],
			purchaseStrings[(int)purchaseType.TIER_2],
			purchaseStrings[(int)purchaseType.TIER_3],
			purchaseStrings[(int)purchaseType.TIER_4],
			purchaseStrings[(int)purchaseType.TIER_5],
			purchaseStrings[(int)purchaseType.TIER_6],
			purchaseStrings[(int)purchaseType.TIER_7],
			purchaseStrings[(int)purchaseType.TIER_8],
			purchaseStrings[(int)purchaseType.TIER_9],
			purchaseStrings[(int)purchaseType.TIER_10],
			purchaseStrings[(int)purchaseType.TIER_11]
		};
		
		googleSKUList = new List<GoogleSkuInfo>();

		
		if( Application.platform == RuntimePlatform.Android )
		{
		    GoogleIAB.init("YOUR_GOOGLE_PLAY_PUBLIC_KEY");	// The public key from your google play settings
		}
	}

	//flurry stuff
	public static void DoPurchaseRewardFlurryEvents( purchaseType type, String stringtype)
	{
		
		Dictionary<string, string> articleParams = new Dictionary<string, string>();
		articleParams.Add("Type", purchaseStrings[(int)type]);
		
		FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.IAP_Consumed.ToString(), articleParams);
		
		Dictionary<string, string> articleParams2 = new Dictionary<string, string>();
		articleParams2.Add("Type", stringtype);
		
		FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.MONETISATION_Success.ToString(), articleParams2);
		
		currentPurchaseState = purchaseState.TIMEOUT;
		purchaseTimer = 0.0f;
	}
	
	public static void BeginRestorePurchases()
	{
		restorePurchases = true;
		restorePurchasesEnded = false;
		restorePurchasesFailed = false;
		androidIAPstate = androidIAPState.INIT;
	}
	
	public static void EndRestorePurchases()
	{
		restorePurchasesDone = false;
		restorePurchasesEnded = true;
	}
	
	public static void FinishRestorePurchases()
	{
		restorePurchasesDone = false;
		restorePurchases = false;
		restorePurchasesEnded = true;
	}
	
	public static void FailRestorePurchases()
	{
		restorePurchases = false;
		restorePurchasesEnded = true;
		restorePurchasesFailed = true;
	}
	
	public static void RestorePurchase(string type)
	{	
		if (type == purchaseStrings[(int)purchaseType.DAILY_UNLOCK])
		{
			DoPurchaseReward(purchaseType.DAILY_UNLOCK);
			QuizScript.DebugPrint("Got restore purcahse - DAILY_UNLOCK", QuizScript.debugprintType.IAP);
		}
		else if (type == purchaseStrings[(int)purchaseType.XP_BOOST])
		{
			DoPurchaseReward(purchaseType.XP_BOOST);
			QuizScript.DebugPrint("Got restore purcahse - XP_BOOST", QuizScript.debugprintType.IAP);
		}
		else if (type == purchaseStrings[(int)purchaseType.MULTI_HINT_INCREASE_2])
		{
			DoPurchaseReward(purchaseType.MULTI_HINT_INCREASE_2);
			QuizScript.DebugPrint("Got restore purcahse - MULTI_HINT_INCREASE_2", QuizScript.debugprintType.IAP);
		}		
		else if (type == purchaseStrings[(int)purchaseType.MULTI_HINT_INCREASE_3])
		{
			DoPurchaseReward(purchaseType.MULTI_HINT_INCREASE_3);
			QuizScript.DebugPrint("Got restore purcahse - MULTI_HINT_INCREASE_3", QuizScript.debugprintType.IAP);
		}
		else if (type == purchaseStrings[(int)purchaseType.TIER_2])
		{
			DoPurchaseReward(purchaseType.TIER_2);
			QuizScript.DebugPrint("Got restore purcahse - TIER_2", QuizScript.debugprintType.IAP);
		}
		else if (type == purchaseStrings[(int)purchaseType.TIER_3])
		{
			DoPurchaseReward(purchaseType.TIER_3);
			QuizScript.DebugPrint("Got restore purcahse - TIER_3", QuizScript.debugprintType.IAP);
		}
		else if (type == purchaseStrings[(int)purchaseType.TIER_4])
		{
			DoPurchaseReward(purchaseType.TIER_4);
			QuizScript.DebugPrint("Got restore purcahse - TIER_4", QuizScript.debugprintType.IAP);
		}
		else if (type == purchaseStrings[(int)purchaseType.TIER_5])
		{
			DoPurchaseReward(purchaseType.TIER_5);
			QuizScript.DebugPrint("Got restore purcahse - TIER_5", QuizScript.debugprintType.IAP);
		}
		else if (type == purchaseStrings[(int)purchaseType.TIER_6])
		{
			DoPurchaseReward(purchaseType.TIER_6);
			QuizScript.DebugPrint("Got restore purcahse - TIER_6", QuizScript.debugprintType.IAP);
		}
		else if (type == purchaseStrings[(int)purchaseType.TIER_7])
		{
			DoPurchaseReward(purchaseType.TIER_7);
			QuizScript.DebugPrint("Got restore purcahse - TIER_7", QuizScript.debugprintType.IAP);
		}
		else if (type == purchaseStrings[(int)purchaseType.TIER_8])
		{
			DoPurchaseReward(purchaseType.TIER_8);
			QuizScript.DebugPrint("Got restore purcahse - TIER_8", QuizScript.debugprintType.IAP);
		}
		else if (type == purchaseStrings[(int)purchaseType.TIER_9])
		{
			DoPurchaseReward(purchaseType.TIER_9);
			QuizScript.DebugPrint("Got restore purcahse - TIER_9", QuizScript.debugprintType.IAP);
		}
		else if (type == purchaseStrings[(int)purchaseType.TIER_10])
		{
			DoPurchaseReward(purchaseType.TIER_10);
			QuizScript.DebugPrint("Got restore purcahse - TIER_10", QuizScript.debugprintType.IAP);
		}
		else if (type == purchaseStrings[(int)purchaseType.TIER_11])
		{
			DoPurchaseReward(purchaseType.TIER_11);
			QuizScript.DebugPrint("Got restore purcahse - TIER_11", QuizScript.debugprintType.IAP);
		}

	}
	
	public static void DoPurchaseReward(purchaseType type)
	{
		bool doflurryevents = true;
		
		if (restorePurchases){
			doflurryevents = false;
		}
		
		switch (type)
		{	
			case purchaseType.COINS_800:
				QuizScript.GivePlayerCoins((int)800, QuizLanguage.localisedTextArray[(int)QuizLanguage.textId.TEXTID_GIVEPLAYERCOINS_BOUGHTCOINS, (int)QuizLanguage.languageUsed]);
				QuizScript.FlagPurchaseEvent("Coins_1K");
				DoPurchaseRewardFlurryEvents(type, "Coins_1K");
				break;
			
			case purchaseType.COINS_3100:
		        QuizScript.GivePlayerCoins((int)3100, QuizLanguage.localisedTextArray[(int)QuizLanguage.textId.TEXTID_GIVEPLAYERCOINS_BOUGHTCOINS, (int)QuizLanguage.languageUsed]);
				QuizScript.FlagPurchaseEvent("Coins_3.6K");
				DoPurchaseRewardFlurryEvents(type, "Coins_3.6K");
				break;
			
			case purchaseType.COINS_20000:
		        QuizScript.GivePlayerCoins((int)20000, QuizLanguage.localisedTextArray[(int)QuizLanguage.textId.TEXTID_GIVEPLAYERCOINS_BOUGHTCOINS, (int)QuizLanguage.languageUsed]);
				QuizScript.FlagPurchaseEvent("Coins_20K");
				DoPurchaseRewardFlurryEvents(type, "Coins_20K");
				break;

		    case purchaseType.XP_BOOST:
				QuizScript.SetExtraUnlocked(purchaseType.XP_BOOST, doflurryevents);
				if (!restorePurchases )
				{
					QuizScript.FlagPurchaseEvent("Extra_XP_Boost");
					DoPurchaseRewardFlurryEvents(type, "Extra_XP_Boost");
				}

				break;
			case purchaseType.DAILY_UNLOCK:
				QuizScript.SetExtraUnlocked(purchaseType.DAILY_UNLOCK, doflurryevents);
				if (!restorePurchases )
				{
					QuizScript.FlagPurchaseEvent("Extra_DailyUnlock");
					DoPurchaseRewardFlurryEvents(type, "Extra_DailyUnlock");
				}
				break;
			case purchaseType.MULTI_HINT_INCREASE_2:
		        QuizScript.SetExtraUnlocked(purchaseType.MULTI_HINT_INCREASE_2,doflurryevents);
				if (!restorePurchases )
				{
					QuizScript.FlagPurchaseEvent("Extra_MultiHint2Unlock");
					DoPurchaseRewardFlurryEvents(type, "Extra_MultiHint2Unlock");
				}
				break;
			case purchaseType.MULTI_HINT_INCREASE_3:
		        QuizScript.SetExtraUnlocked(purchaseType.MULTI_HINT_INCREASE_3, doflurryevents);
				if (!restorePurchases )
				{
					QuizScript.FlagPurchaseEvent("Extra_MultiHint3Unlock");
					DoPurchaseRewardFlurryEvents(type, "Extra_MultiHint3Unlock");
				}
				break;
				
			case purchaseType.TIER_2:
			case purchaseType.TIER_3:
			case purchaseType.TIER_4:
			case purchaseType.TIER_5:
			case purchaseType.TIER_6:
			case purchaseType.TIER_7:
			case purchaseType.TIER_8:
			case purchaseType.TIER_9:
			case purchaseType.TIER_10:
			case purchaseType.TIER_11:
				QuizScript.DebugPrint("Own subscription to" + wantedPurchase, QuizScript.debugprintType.IAP);
				if (!restorePurchases )
				{
					Dictionary<string, string> articleParams = new Dictionary<string, string>();
					articleParams.Add("Type", purchaseStrings[(int)wantedPurchase]);
					FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.IAP_Consumed.ToString(), articleParams);
				}
				QuizScript.SetExtraUnlocked(type, doflurryevents);
				if (!restorePurchases )
				{
					Dictionary<string, string> articleParams = new Dictionary<string, string>();
					articleParams.Add("Type", "Tier_Purchase");
					articleParams.Add("TierType", purchaseStrings[(int)wantedPurchase]);
					FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.MONETISATION_Success.ToString(), articleParams);
					QuizScript.FlagPurchaseEvent("Tier_Purchase");
					currentPurchaseState = purchaseState.TIMEOUT;
					purchaseTimer = 0.0f;
				}
				break;

		    default:
		        break;
		}

	}
	
	public static void MakeAPurchase(purchaseType purchaseToMake)
	{
		if (currentPurchaseState == purchaseState.NONE)
		{
			currentPurchaseState = purchaseState.SHOWING_ITEMS;
			wantedPurchase = purchaseToMake;
			QuizScript.DebugPrint("wanted purchase state set to showing items - purchase = " + wantedPurchase, QuizScript.debugprintType.IAP);
		}
	}
	
	public static bool CanPurchaseBeMade()
	{
		if (currentPurchaseState == purchaseState.NONE)
		{
			return true;
		}
		return false;
	}
	
	public static String GetSKUPrice(purchaseType purchase)
	{
		QuizScript.DebugPrint("googleSKUList.Count = " + googleSKUList.Count, QuizScript.debugprintType.IAP);
		
		
		for (int i=0; i < googleSKUList.Count; i++)
		{
			QuizScript.DebugPrint("googleSKUList[i].productId = " + googleSKUList[i].productId + " Price = " + googleSKUList[i].price, QuizScript.debugprintType.IAP);
			if (googleSKUList[i].productId == (purchaseStrings[(int)purchase]))
			{
				return googleSKUList[i].price;
			}
		}
		
		return NoPriceString;
	}
	
	public static void QuizGeneralIAPDoPurchase()
	{
		switch (currentPurchaseState) 
		{
			case purchaseState.NONE:
				break;
			case purchaseState.TIMEOUT:
				purchaseTimer += UnityEngine.Time.deltaTime;
				if (purchaseTimer > 2.0f)
				{
					currentPurchaseState = purchaseState.NONE;
					wantedPurchase = purchaseType.NONE;
					androidIAPevents = AndroidIAPEvent.NONE;
					
				}
				break;
			case purchaseState.SHOWING_ITEMS:
		        switch (wantedPurchase)
				{
					case purchaseType.COINS_800:
						GoogleIAB.purchaseProduct(purchaseStrings[(int)purchaseType.COINS_800]);
                        Dictionary<string, string> articleParams1 = new Dictionary<string, string>();
                        articleParams1.Add("Type",purchaseStrings[(int)purchaseType.COINS_800]);
                        FlurryEvents.FlurryLogEvents( FlurryEvents.flurryEventId.IAP_Initiate.ToString(), articleParams1 ); 
						currentPurchaseState = purchaseState.ATTEMPT_TO_BUY;
						break;
					case purchaseType.COINS_3100:
						GoogleIAB.purchaseProduct(purchaseStrings[(int)purchaseType.COINS_3100]);
                        Dictionary<string, string> articleParams2 = new Dictionary<string, string>();
                        articleParams2.Add("Type",purchaseStrings[(int)purchaseType.COINS_3100]);
                        FlurryEvents.FlurryLogEvents( FlurryEvents.flurryEventId.IAP_Initiate.ToString(), articleParams2 ); 
						currentPurchaseState = purchaseState.ATTEMPT_TO_BUY;
						break;
					case purchaseType.COINS_20000:
						GoogleIAB.purchaseProduct(purchaseStrings[(int)purchaseType.COINS_20000]);
                        Dictionary<string, string> articleParams4 = new Dictionary<string, string>();
                        articleParams4.Add("Type",purchaseStrings[(int)purchaseType.COINS_20000]);
                        FlurryEvents.FlurryLogEvents( FlurryEvents.flurryEventId.IAP_Initiate.ToString(), articleParams4 ); 
						currentPurchaseState = purchaseState.ATTEMPT_TO_BUY;
						break;

					case purchaseType.XP_BOOST:
						GoogleIAB.purchaseProduct(purchaseStrings[(int)purchaseType.XP_BOOST]);
                        Dictionary<string, string> articleParams3 = new Dictionary<string, string>();
                        articleParams3.Add("Type",purchaseStrings[(int)purchaseType.XP_BOOST]);
                        FlurryEvents.FlurryLogEvents( FlurryEvents.flurryEventId.IAP_Initiate.ToString(), articleParams3 ); 
						currentPurchaseState = purchaseState.ATTEMPT_TO_BUY;
						break;
					case purchaseType.DAILY_UNLOCK:
						QuizScript.DebugPrint("ATTEMPT TO PURCHASE DAILY UNLOCK ", QuizScript.debugprintType.IAP);
						GoogleIAB.purchaseProduct(purchaseStrings[(int)purchaseType.DAILY_UNLOCK]);
                        Dictionary<string, string> articleParams = new Dictionary<string, string>();
                        articleParams.Add("Type",purchaseStrings[(int)purchaseType.DAILY_UNLOCK]);
                        FlurryEvents.FlurryLogEvents( FlurryEvents.flurryEventId.IAP_Initiate.ToString(), articleParams );
						currentPurchaseState = purchaseState.ATTEMPT_TO_BUY;
						break;
					case purchaseType.MULTI_HINT_INCREASE_2:
						GoogleIAB.purchaseProduct(purchaseStrings[(int)purchaseType.MULTI_HINT_INCREASE_2]);
                        Dictionary<string, string> articleParams5 = new Dictionary<string, string>();
                        articleParams5.Add("Type",purchaseStrings[(int)purchaseType.MULTI_HINT_INCREASE_2]);
                        FlurryEvents.FlurryLogEvents( FlurryEvents.flurryEventId.IAP_Initiate.ToString(), articleParams5 ); 
						currentPurchaseState = purchaseState.ATTEMPT_TO_BUY;
						break;
					case purchaseType.MULTI_HINT_INCREASE_3:
						GoogleIAB.purchaseProduct(purchaseStrings[(int)purchaseType.MULTI_HINT_INCREASE_3]);
                        Dictionary<string, string> articleParams6 = new Dictionary<string, string>();
                        articleParams6.Add("Type",purchaseStrings[(int)purchaseType.MULTI_HINT_INCREASE_3]);
                        FlurryEvents.FlurryLogEvents( FlurryEvents.flurryEventId.IAP_Initiate.ToString(), articleParams6 ); 
						currentPurchaseState = purchaseState.ATTEMPT_TO_BUY;
						break;
					case purchaseType.TIER_2:	
					case purchaseType.TIER_3:			
					case purchaseType.TIER_4:			
					case purchaseType.TIER_5:							
					case purchaseType.TIER_6:			
					case purchaseType.TIER_7:			
					case purchaseType.TIER_8:
					case purchaseType.TIER_9:
					case purchaseType.TIER_10:
					case purchaseType.TIER_11:
						GoogleIAB.purchaseProduct(purchaseStrings[(int)wantedPurchase]);
						Dictionary<string, string> articleParams7 = new Dictionary<string, string>();
                        articleParams7.Add("Type",purchaseStrings[(int)wantedPurchase]);
                        FlurryEvents.FlurryLogEvents( FlurryEvents.flurryEventId.IAP_Initiate.ToString(), articleParams7 ); 
						currentPurchaseState = purchaseState.ATTEMPT_TO_BUY;
						break; 
						
					default:
						break;
				}
				break;
			case purchaseState.ATTEMPT_TO_BUY:
				if (androidIAPevents == AndroidIAPEvent.purchaseFailedEvent)
				{
					currentPurchaseState = purchaseState.TIMEOUT;
					purchaseTimer = 0.0f;
				}
				else if (androidIAPevents == AndroidIAPEvent.purchaseSucceededEvent)
				{					
					switch (wantedPurchase)
					{
						case purchaseType.COINS_800:
							GoogleIAB.consumeProduct(purchaseStrings[(int)purchaseType.COINS_800]);
                            Dictionary<string, string> articleParams1 = new Dictionary<string, string>();
                            articleParams1.Add("Type",purchaseStrings[(int)purchaseType.COINS_800]);
                            FlurryEvents.FlurryLogEvents( FlurryEvents.flurryEventId.IAP_TryConsume.ToString(), articleParams1 ); 
							currentPurchaseState = purchaseState.ATTEMPT_TO_CONSUME;
							break;
						case purchaseType.COINS_3100:
							GoogleIAB.consumeProduct(purchaseStrings[(int)purchaseType.COINS_3100]);
                            Dictionary<string, string> articleParams2 = new Dictionary<string, string>();
                            articleParams2.Add("Type",purchaseStrings[(int)purchaseType.COINS_3100]);
                            FlurryEvents.FlurryLogEvents( FlurryEvents.flurryEventId.IAP_TryConsume.ToString(), articleParams2 );
							currentPurchaseState = purchaseState.ATTEMPT_TO_CONSUME;
							break;
						case purchaseType.COINS_20000:
							GoogleIAB.consumeProduct(purchaseStrings[(int)purchaseType.COINS_20000]);
                            Dictionary<string, string> articleParams3 = new Dictionary<string, string>();
                            articleParams3.Add("Type",purchaseStrings[(int)purchaseType.COINS_20000]);
                            FlurryEvents.FlurryLogEvents( FlurryEvents.flurryEventId.IAP_TryConsume.ToString(), articleParams3 ); 
							currentPurchaseState = purchaseState.ATTEMPT_TO_CONSUME;
							break;
							
						case purchaseType.XP_BOOST:
							DoPurchaseReward(purchaseType.XP_BOOST);
							break;
						case purchaseType.DAILY_UNLOCK:
							DoPurchaseReward(purchaseType.DAILY_UNLOCK);
							break;
						case purchaseType.MULTI_HINT_INCREASE_2:
							DoPurchaseReward(purchaseType.MULTI_HINT_INCREASE_2);
							break;
						case purchaseType.MULTI_HINT_INCREASE_3:
							DoPurchaseReward(purchaseType.MULTI_HINT_INCREASE_3);
							break;
                        case purchaseType.TIER_2:
						case purchaseType.TIER_3:
						case purchaseType.TIER_4:
						case purchaseType.TIER_5:
						case purchaseType.TIER_6:
						case purchaseType.TIER_7:
						case purchaseType.TIER_8:
						case purchaseType.TIER_9:
						case purchaseType.TIER_10:
						case purchaseType.TIER_11:
							DoPurchaseReward(wantedPurchase);
							break;
					}
				}
				break;
			case purchaseState.ATTEMPT_TO_CONSUME:
				if (androidIAPevents == AndroidIAPEvent.consumePurchaseFailedEvent)
				{
					switch (wantedPurchase)
					{
						case purchaseType.COINS_800:
							GoogleIAB.consumeProduct(purchaseStrings[(int)purchaseType.COINS_800]);
                            Dictionary<string, string> articleParams1 = new Dictionary<string, string>();
                            articleParams1.Add("Type",purchaseStrings[(int)purchaseType.COINS_800]);
                            FlurryEvents.FlurryLogEvents( FlurryEvents.flurryEventId.IAP_TryConsume.ToString(), articleParams1 ); 
							break;
						case purchaseType.COINS_3100:
							GoogleIAB.consumeProduct(purchaseStrings[(int)purchaseType.COINS_3100]);
                            Dictionary<string, string> articleParams2 = new Dictionary<string, string>();
                            articleParams2.Add("Type",purchaseStrings[(int)purchaseType.COINS_3100]);
                            FlurryEvents.FlurryLogEvents( FlurryEvents.flurryEventId.IAP_TryConsume.ToString(), articleParams2 ); 
							break;
						case purchaseType.COINS_20000:
							GoogleIAB.consumeProduct(purchaseStrings[(int)purchaseType.COINS_20000]);
                            Dictionary<string, string> articleParams3 = new Dictionary<string, string>();
                            articleParams3.Add("Type",purchaseStrings[(int)purchaseType.COINS_20000]);
                            FlurryEvents.FlurryLogEvents( FlurryEvents.flurryEventId.IAP_TryConsume.ToString(), articleParams3 ); 
							break;
					}
				}
				else if (androidIAPevents == AndroidIAPEvent.consumePurchaseSucceededEvent)
				{
					switch (wantedPurchase)
					{
						case purchaseType.COINS_800:
							DoPurchaseReward(purchaseType.COINS_800);
							break;
						case purchaseType.COINS_3100:
							DoPurchaseReward(purchaseType.COINS_3100);
							break;
						case purchaseType.COINS_20000:
							DoPurchaseReward(purchaseType.COINS_20000);
							break;
					}
					
					currentPurchaseState = purchaseState.TIMEOUT;
					purchaseTimer = 0.0f;
				}
				break;

			default:
				break;
		}
		
	}
	
	
	public static void QuizGeneralIAPUpdate()
	{
	
		
		if(Application.platform == RuntimePlatform.Android )
		{
			switch(androidIAPstate)
			{
			case androidIAPState.INIT:
				queryInventoryTimer = 0.0f;
				androidIAPstate = androidIAPState.GET_INVENTORY;
				androidIAPevents = AndroidIAPEvent.NONE;			
					Prime31.GoogleIAB.queryInventory( skus );
				break;
				
			case androidIAPState.GET_INVENTORY:
					queryInventoryTimer += UnityEngine.Time.deltaTime;
					if (androidIAPevents == AndroidIAPEvent.QueryInventorySucceeded)
					{
						androidIAPstate = androidIAPState.VALIDATE_INVENTORY;
					}
					else if (androidIAPevents == AndroidIAPEvent.QueryInventoryFailed)
					{
						androidIAPstate = androidIAPState.GET_INVENTORY_FAILED;
					}
					else if (queryInventoryTimer > 20.0f)
					{
						androidIAPstate = androidIAPState.INIT;
					}
				break;
			case androidIAPState.GET_INVENTORY_FAILED:
					if (restorePurchases)
					{
						FailRestorePurchases();
					}
					if (queryInventoryTimer > 20.0f && Application.internetReachability != NetworkReachability.NotReachable )
					{
						androidIAPstate = androidIAPState.INIT;
					}
					break;
			case androidIAPState.VALIDATE_INVENTORY:
					if (purchases.Count > 0)
					{
						androidIAPevents = AndroidIAPEvent.NONE;
						
						{
							if (purchases[currentPurchaseCount].productId == (purchaseStrings[(int)purchaseType.COINS_800]))
							{
	                            Dictionary<string, string> articleParams1 = new Dictionary<string, string>();
	                            articleParams1.Add("Type",purchaseStrings[(int)purchaseType.COINS_800]);
	                            FlurryEvents.FlurryLogEvents( FlurryEvents.flurryEventId.IAP_TryConsume.ToString(), articleParams1 ); 
								Prime31.GoogleIAB.consumeProduct(purchaseStrings[(int)purchaseType.COINS_800]);
								androidIAPstate = androidIAPState.ATTEMPT_CONSUME;
							}
							else if (purchases[currentPurchaseCount].productId == (purchaseStrings[(int)purchaseType.COINS_3100]))
							{
	                            Dictionary<string, string> articleParams1 = new Dictionary<string, string>();
	                            articleParams1.Add("Type",purchaseStrings[(int)purchaseType.COINS_3100]);
	                            FlurryEvents.FlurryLogEvents( FlurryEvents.flurryEventId.IAP_TryConsume.ToString(), articleParams1 ); 
								Prime31.GoogleIAB.consumeProduct(purchaseStrings[(int)purchaseType.COINS_3100]);
								androidIAPstate = androidIAPState.ATTEMPT_CONSUME;
							}
							else if (purchases[currentPurchaseCount].productId == (purchaseStrings[(int)purchaseType.COINS_20000]))
							{
	                            Dictionary<string, string> articleParams1 = new Dictionary<string, string>();
	                            articleParams1.Add("Type",purchaseStrings[(int)purchaseType.COINS_20000]);
	                            FlurryEvents.FlurryLogEvents( FlurryEvents.flurryEventId.IAP_TryConsume.ToString(), articleParams1 ); 
								Prime31.GoogleIAB.consumeProduct(purchaseStrings[(int)purchaseType.COINS_20000]);
								androidIAPstate = androidIAPState.ATTEMPT_CONSUME;
							}
							else if (purchases[currentPurchaseCount].productId == (purchaseStrings[(int)purchaseType.XP_BOOST]))
							{
								if (!QuizScript.PlayerData.xpBoostUnlocked)
								{
			                        Dictionary<string, string> articleParams = new Dictionary<string, string>();
			                        articleParams.Add("Type",purchaseStrings[(int)purchaseType.XP_BOOST]);
			                        FlurryEvents.FlurryLogEvents( FlurryEvents.flurryEventId.IAP_Consumed.ToString(), articleParams ); 
									QuizScript.SetExtraUnlocked(purchaseType.XP_BOOST, false);
								}
								purchases.RemoveAt(0);	
								androidIAPstate = androidIAPState.VALIDATE_INVENTORY;
							}
							else if (purchases[currentPurchaseCount].productId == (purchaseStrings[(int)purchaseType.DAILY_UNLOCK]))
							{
								if (!QuizScript.PlayerData.dailysAllUnlocked)
								{
			                        Dictionary<string, string> articleParams = new Dictionary<string, string>();
			                        articleParams.Add("Type",purchaseStrings[(int)purchaseType.DAILY_UNLOCK]);
			                        FlurryEvents.FlurryLogEvents( FlurryEvents.flurryEventId.IAP_Consumed.ToString(), articleParams ); 
									QuizScript.SetExtraUnlocked(purchaseType.DAILY_UNLOCK, false);
								}
								purchases.RemoveAt(0);	
								androidIAPstate = androidIAPState.VALIDATE_INVENTORY;
							}
							else if (purchases[currentPurchaseCount].productId == (purchaseStrings[(int)purchaseType.MULTI_HINT_INCREASE_2]))
							{
								if (QuizScript.PlayerData.multiHintLimit < 2)
								{
			                        Dictionary<string, string> articleParams = new Dictionary<string, string>();
			                        articleParams.Add("Type",purchaseStrings[(int)purchaseType.MULTI_HINT_INCREASE_2]);
			                        FlurryEvents.FlurryLogEvents( FlurryEvents.flurryEventId.IAP_Consumed.ToString(), articleParams ); 
									QuizScript.SetExtraUnlocked(purchaseType.MULTI_HINT_INCREASE_2, false);
								}
								purchases.RemoveAt(0);	
								androidIAPstate = androidIAPState.VALIDATE_INVENTORY;
							}
							else if (purchases[currentPurchaseCount].productId == (purchaseStrings[(int)purchaseType.MULTI_HINT_INCREASE_3]))
							{
								if (QuizScript.PlayerData.multiHintLimit < 3)
								{
			                        Dictionary<string, string> articleParams = new Dictionary<string, string>();
			                        articleParams.Add("Type",purchaseStrings[(int)purchaseType.MULTI_HINT_INCREASE_3]);
			                        FlurryEvents.FlurryLogEvents( FlurryEvents.flurryEventId.IAP_Consumed.ToString(), articleParams ); 
									QuizScript.SetExtraUnlocked(purchaseType.MULTI_HINT_INCREASE_3, false);
								}
								purchases.RemoveAt(0);	
								androidIAPstate = androidIAPState.VALIDATE_INVENTORY;
							}
						}
					}
					else
					{
						androidIAPstate = androidIAPState.ALL_CHECKING_DONE;
					}
					break;
			
			
			case androidIAPState.ATTEMPT_CONSUME:
					if (androidIAPevents == AndroidIAPEvent.consumePurchaseFailedEvent)
					{
						androidIAPstate = androidIAPState.VALIDATE_INVENTORY;
					}
					else if (androidIAPevents == AndroidIAPEvent.consumePurchaseSucceededEvent)
					{
						if (purchases[currentPurchaseCount].productId == (purchaseStrings[(int)purchaseType.COINS_800]))
						{
	                        Dictionary<string, string> articleParams = new Dictionary<string, string>();
	                        articleParams.Add("Type",purchaseStrings[(int)purchaseType.COINS_800]);
	                        FlurryEvents.FlurryLogEvents( FlurryEvents.flurryEventId.IAP_Consumed.ToString(), articleParams ); 
							QuizScript.GivePlayerCoins((int)4000, QuizLanguage.localisedTextArray[(int)QuizLanguage.textId.TEXTID_GIVEPLAYERCOINS_BOUGHTCOINS, (int)QuizLanguage.languageUsed]);
						}
						else if (purchases[currentPurchaseCount].productId == (purchaseStrings[(int)purchaseType.COINS_3100]))
						{
	                        Dictionary<string, string> articleParams = new Dictionary<string, string>();
	                        articleParams.Add("Type",purchaseStrings[(int)purchaseType.COINS_3100]);
	                        FlurryEvents.FlurryLogEvents( FlurryEvents.flurryEventId.IAP_Consumed.ToString(), articleParams ); 
							QuizScript.GivePlayerCoins((int)10000, QuizLanguage.localisedTextArray[(int)QuizLanguage.textId.TEXTID_GIVEPLAYERCOINS_BOUGHTCOINS, (int)QuizLanguage.languageUsed]);
						}
						else if (purchases[currentPurchaseCount].productId == (purchaseStrings[(int)purchaseType.COINS_20000]))
						{
	                        Dictionary<string, string> articleParams = new Dictionary<string, string>();
	                        articleParams.Add("Type",purchaseStrings[(int)purchaseType.COINS_20000]);
	                        FlurryEvents.FlurryLogEvents( FlurryEvents.flurryEventId.IAP_Consumed.ToString(), articleParams ); 
							QuizScript.GivePlayerCoins((int)20000, QuizLanguage.localisedTextArray[(int)QuizLanguage.textId.TEXTID_GIVEPLAYERCOINS_BOUGHTCOINS, (int)QuizLanguage.languageUsed]);
						}
						{
							purchases.RemoveAt(currentPurchaseCount);	
							androidIAPstate = androidIAPState.VALIDATE_INVENTORY;
						}
					}
					break;
				
			case androidIAPState.ALL_CHECKING_DONE:
				if (restorePurchases)
				{
					FinishRestorePurchases();
				}
				break;
			
			default:
				break;
			
			}
		}
	
	}
		
	public static void QuizAppleIAPUpdate()
	{
	}

	
}

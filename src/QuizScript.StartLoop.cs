/*
 * Runs the game's startup sequence one step per call and keeps shared static state such as coins,
 * frame rate and memory in check. StartLoop counts its calls and uses that count to pick one
 * startup step, guarding each step with its own done flag. The helper methods it calls each build
 * a named GameObject under MainCamera that carries one service component. Other static helpers
 * smooth the frame time to choose a 30 or 60 fps target, run timed garbage collections, apply coin
 * changes with sound and achievement feedback, and pick distinct random category/theme pairs for
 * tweets.
 */
using System;
using UnityEngine;
using Prime31;

public partial class QuizScript : MonoBehaviour {

	/// <summary>
	/// Asks for an early collection by pushing the timer to 60 s, so CheckGarbageCollect collects
	/// on its next settled-state call if LOGIN_TIMEOUT_TIME is below 60. Requests made less than 20
	/// s after the last collection are ignored, which keeps collections at least 20 s apart.
	/// </summary>
	public static void SetWantedGarbageCollect()
	{
		if (garbageCollectTimer > 20.0f)
		{
			garbageCollectTimer = 60.0f;
		}
	}
	

	/// <summary>
	/// Collects only while currentQuizState equals wantedQuizState, so no collection runs in the
	/// middle of a state change; the timer keeps growing meanwhile and fires as soon as the states
	/// match again.
	/// </summary>
	private static void CheckGarbageCollect()
	{
		garbageCollectTimer += Time.deltaTime;
		if (garbageCollectTimer > LOGIN_TIMEOUT_TIME && currentQuizState == wantedQuizState)
		{
			garbageCollectTimer = 0.0f;
			GC.Collect();
		}
	}

	private static void CheckAndAdjustFrameRate()
	{
		// Exponential moving average of the frame time, with weight 0.1 on the newest frame.
		// Example: an average of 0.0167 s and a 0.05 s frame give 0.0167 + 0.0333 × 0.1 ≈ 0.02 s,
		// so f ≈ 50 fps.
		frameRateTime += ((Time.deltaTime - frameRateTime) * 0.1f);
		
		stayIn30fpsTimer -= Time.deltaTime;
		forceAFrameRateChange += Time.deltaTime;

		// Clamped at zero so the "> 0" test below only means a hold that is still running.
		if (stayIn30fpsTimer < 0.0f)
		{
			stayIn30fpsTimer = 0.0f;
		}

		float f = 1.0f/frameRateTime;

		// For the first 20 s of startupTimer the target is always 60 fps, whatever the measured
		// rate.
		if (startupTimer < (60.0f/3.0f)) {
			Application.targetFrameRate = 60;
		}
		else if (f < 60.0f/6.0f)
		{
			stayIn30fpsTimer = 300.0f;
			Application.targetFrameRate = 30;
		}
        else if (f < 60.0f /2.0f || stayIn30fpsTimer > 0.0f)
		{
			Application.targetFrameRate = 30;
		}
		else
		{
			Application.targetFrameRate = 60;
		}
	}

	/// <summary>
	/// Negates the amount and reuses the give path, so a negative argument adds coins instead.
	/// </summary>
	public static void RemovePlayerCoins(int amount, string rewardString)
	{
		GivePlayerCoins(-amount, rewardString);
	}

	/// <summary>
	/// With an empty reward string, GivePlayerCoins shows no award popup, though sounds and
	/// achievements still apply once tutorial flag 5 is set.
	/// </summary>
	public static void GivePlayerCoins(int amount)
	{	
		GivePlayerCoins(amount, string.Empty);
		
	}

	public static void GivePlayerCoins(int amount, string rewardString)
	{		
		// The balance changes and is saved no matter what; tutorial flag 5 only gates the feedback
		// in the block below.
		playerdata.coins += amount;
		if (GetTutorialFlag(5))
		{
			// An amount of zero falls into the else branch and plays the spend sound.
			if (amount > 0)
			{
				PlayCoinGainSound();
			}
			else
			{
				PlayCoinSpendSound();
			}
			DebugPrint("Give player coins "+amount+"  for "+rewardString, debugprintType.TEMP);
			if (rewardString !=  string.Empty)
			{
				ShowCoinsAward(amount, rewardString);
			}
			// Only gains count toward the coins-earned achievement; spending never lowers it.
			if (amount > 0)
			{
				QuizAchivements.IncrementAchivements(QuizAchivements.achivementType.Coins_Earned, amount);
			}
		}
		// Saves only the "coins" key, not the whole player profile.
		QuizLoadSave.SaveIndividualUnityPlayerPrefs("coins");
		
	}
	#region HQCODE
	/// <summary>
	/// Runs only when ENABLE_FLURRY is set; when it is not, numBoots is neither counted nor saved.
	/// </summary>
	void CreateAndInitializeFlurry()
	{
		DebugPrint("11 - ENABLE FLURRY", debugprintType.LOGIN);
		
		if (ENABLE_FLURRY)
		{			
			// Like the other Create methods, this parents the new object to MainCamera; if no
			// object named MainCamera exists, the .transform access throws.
			SetTimedItem("Awake\nCreate objects FlurryEvents");
            FlurryEventsObject = new GameObject();
            FlurryEventsObject.transform.parent = GameObject.Find("MainCamera").transform;
            FlurryEventsObject.name = "FlurryEventsObject";
            FlurryEventsObject.AddComponent<FlurryEvents>();

            FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.INIT_Flurry.ToString(), null);

            if (Application.platform == RuntimePlatform.Android) {
                if (playerdata.newuserVersion == 1.3f)
                {
                    FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.NEWUSER_Version.ToString());
                }		            
            }
            else
            {
                if (playerdata.newuserVersion == 1.3f)
                {
                    FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.NEWUSER_Version.ToString());
                }	            
            }

            // The bucket uses the boot count from before this boot is added. Example: numBoots 3
            // logs BOOT_2_10 and then 4 is saved.
            if (playerdata.numBoots == 0)
            {
                FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.BOOT_First_Boot.ToString());    
            }
            else if (playerdata.numBoots <= 10)
            {
                FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.BOOT_2_10.ToString());    
            }
            else if (playerdata.numBoots <= 30)
            {
                FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.BOOT_11_30.ToString());    
            }
            else
            {
                FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.BOOT_30_PLUS.ToString());    
            }

            playerdata.numBoots += 1;
            // Saves only the "numBoots" key, right after the increment, so the next launch lands
            // in the right bucket.
            QuizLoadSave.SaveIndividualUnityPlayerPrefs("numBoots");

            //TUTORIAL_PRE_01_DONE_AWAKE_INIT
            if (doneAwakeInit)
            {
                FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.TUTORIAL_PRE_01_DONE_AWAKE_INIT.ToString());
            }		
		}
    }
	
	/// <summary>
	/// Runs from StartLoop step 14, and only once the tutorial is complete.
	/// </summary>
	void CreateAndInitialiseAds()
	{
		SetTimedItem("Awake\nCreate objects QuizAds");
		quizAdsObject = new GameObject();
		quizAdsObject.transform.parent = GameObject.Find("MainCamera").transform;
		quizAdsObject.name = "quizAdsObject";
		quizAdsObject.AddComponent<QuizAds>();		
	}
	
	void CreateAndInitialiseAchievements()
	{
		SetTimedItem("Awake\nCreate objects QuizAchivements");
		quizAchievementsObject = new GameObject();
		quizAchievementsObject.transform.parent = GameObject.Find("MainCamera").transform;		
		quizAchievementsObject.name = "quizAchievementsObject";		
		quizAchievementsObject.AddComponent<QuizAchivements>();
	}
	
	void CreateAdcolonyEventListener()//Not for use any more
	{
	}
	
	/// <summary>
	/// StartLoop has no step that calls this method.
	/// </summary>
	void CreateGoogleIABCustomEventListener()
	{
		SetTimedItem("Awake\nCreate objects GoogleIABCustomEventListener");

		GoogleIABCustomEventListenerObject = new GameObject();
		GoogleIABCustomEventListenerObject.transform.parent = GameObject.Find("MainCamera").transform;		
		GoogleIABCustomEventListenerObject.name = "GoogleIABCustomEventListenerObject";		
		GoogleIABCustomEventListenerObject.AddComponent<GoogleIABCustomEventListener>();

	}

	void CreateMultiplayerEventListeners()
	{
		SetTimedItem("Awake\nCreate objects GPGSMultiplayerCustomEventListener");
		GPGSMultiplayerCustomEventListenerObject = new GameObject();
		GPGSMultiplayerCustomEventListenerObject.transform.parent = GameObject.Find("MainCamera").transform;		
		GPGSMultiplayerCustomEventListenerObject.name = "GPGSMultiplayerCustomEventListenerObject";		
		GPGSMultiplayerCustomEventListenerObject.AddComponent<GPGSMultiplayerCustomEventListener>();
	}

	void InitialiseButtonScaleTimers()
	{
		// Every button starts at scale 1.
		for (int i = 0; i < buttonScaleTimer.Length; i++)
		{
			buttonScaleTimer[i]=1.0f;
		}
	}

	void CreateSupersonicObject()
	{	
		SetTimedItem("Awake\nCreate objects Supersonicobject");
		SupersonicObject = new GameObject();
		SupersonicObject.transform.parent = GameObject.Find("MainCamera").transform;		
		SupersonicObject.name = "SupersonicObject";		
		SupersonicObject.AddComponent<SupersonicEvents>();
	}

	/// <summary>
	/// Step 26 of StartLoop calls this before CreateSupersonicObject, so the custom event object
	/// exists first.
	/// </summary>
	void CreateSupersonicCustomEventObject()
	{	
		SetTimedItem("Awake\nCreate objects Supersonicobject");
		SupersonicCustomEventListenerObject = new GameObject();
		SupersonicCustomEventListenerObject.transform.parent = GameObject.Find("MainCamera").transform;		
		SupersonicCustomEventListenerObject.name = "SupersonicCustomEventObject";		
		SupersonicCustomEventListenerObject.AddComponent<SupersonicCustomEventListener>();
	}
	
	

	/// <summary>
	/// Runs at step 22, after steps 20 and 21 have created the QuizTwitter object and its event
	/// listener.
	/// </summary>
	void InitializeTwitter()
	{
		DebugPrint("--------------------------------------------------------------------------", debugprintType.TWITTER);
		DebugPrint("Twitter init", debugprintType.TWITTER);
		SetTimedItem("Quizscript Start\nTwitterinit");
		TwitterCombo.init( "YOUR_TWITTER_CONSUMER_KEY", "YOUR_TWITTER_CONSUMER_SECRET" );		
	}
	
	void CreateTwitterCustomEventListenerObject()
	{
		SetTimedItem("Awake\nCreate objects TwitterCustomEventListener");
		TwitterCustomEventListenerObject = new GameObject();
		TwitterCustomEventListenerObject.transform.parent = GameObject.Find("MainCamera").transform;		
		TwitterCustomEventListenerObject.name = "TwitterCustomEventListenerObject";		
		TwitterCustomEventListenerObject.AddComponent<TwitterCustomEventListener>();
	}
	
	void CreateTapjoyCustomEventListenerObject()
	{
		SetTimedItem("Awake\nCreate objects TapjoyCustomEventListenerObject");
		TapjoyCustomEventListenerObject = new GameObject();
		TapjoyCustomEventListenerObject.transform.parent = GameObject.Find("MainCamera").transform;		
		TapjoyCustomEventListenerObject.name = "TapjoyCustomEventListenerObject";		
		TapjoyCustomEventListenerObject.AddComponent<TapjoyCustomEventListener>();
	}

	void CreateEtceteraEventListenerObject()
	{
		// Keeps this script's root object alive across scene loads, so the services parented under
		// it survive a scene change.
		DontDestroyOnLoad(transform.root.gameObject);
		SetTimedItem("Awake\nCreate objects EtceteraCustomAndroidEventListener");
		EtceteraCustomAndroidEventListenerObject = new GameObject();
		EtceteraCustomAndroidEventListenerObject.transform.parent = GameObject.Find("MainCamera").transform;
		EtceteraCustomAndroidEventListenerObject.name = "EtceteraCustomAndroidEventListenerObject";
		EtceteraCustomAndroidEventListenerObject.AddComponent<EtceteraCustomAndroidEventListener>();

		// Clears all notifications when the listener is set up, which is step 1 of StartLoop.
		ClearAllNotifications();		
	}

	/// <summary>
	/// Does one startup step per call, picked by startLoopInteration. Each case matches only once
	/// because the counter only goes up, so a step whose tutorial check fails on its call is passed
	/// over for good. Cases run in numeric order whatever their order in the source: 20, 21 and 22
	/// run in that order, and no step uses 18. Only step 28 sets doneStartLoopComplete. After that,
	/// each call takes the else branch and sets doneStartLoopInit.
	/// </summary>
	void StartLoop()
	{
		if (!doneStartLoopComplete)
		{

			startLoopInteration++;

			// Starts the resolution-based texture swap once, on the first call where the counter
			// is 6 or more. That is the same call as step 6 unless replacedUITextures is already
			// set.
			if (startLoopInteration >= 6 && !replacedUITextures && !doneStartReplaceUiTextures)
			{
				DebugPrint((Time.realtimeSinceStartup-bootupTime)+"---> Start loop iterate = 6  ReplaceUITextureByResolution()", debugprintType.LOGIN);
				// Each step logs the time since bootupTime and then resets it, so every log line
				// shows how long the step before it took.
				bootupTime = Time.realtimeSinceStartup;
				StartCoroutine(ReplaceUITextureByResolution());
				doneStartReplaceUiTextures = true;				
			}

			switch (startLoopInteration)
			{
			case 1:
				if (doneStartLoop1 == false)
				{
					doneStartLoop1 = true;
					DebugPrint((Time.realtimeSinceStartup-bootupTime)+"---> Start loop iterate = "+startLoopInteration+" - GetGameResolution()", debugprintType.LOGIN);
					bootupTime = Time.realtimeSinceStartup;
					GetGameResolution();
					// Reset again after GetGameResolution, so the next log line leaves out this
					// resolution pass.
					bootupTime = Time.realtimeSinceStartup;
					
					CreateEtceteraEventListenerObject();
				}
				
				break;

			case 2:
				if (doneStartLoop13 ==false)
				{
					doneStartLoop13 = true;
					DebugPrint((Time.realtimeSinceStartup-bootupTime)+"---> Start loop iterate = "+startLoopInteration+" CreateAndInitializeFlurry()", debugprintType.LOGIN);
					bootupTime = Time.realtimeSinceStartup;
					CreateAndInitializeFlurry();
				}
				break;
			case 3:
				if (doneStartLoop2 == false)
				{
					doneStartLoop2 = true;
					DebugPrint((Time.realtimeSinceStartup-bootupTime)+"---> Start loop iterate = "+startLoopInteration+" LoadInTextures()", debugprintType.LOGIN);
					bootupTime = Time.realtimeSinceStartup;
					// Starts a coroutine, so the texture load keeps running over later frames
					// while the following steps go on.
					StartCoroutine(LoadInTextures());
				}
				
				break;
			case 4:
				if (doneStartLoop3 == false)
				{
					doneStartLoop3 = true;
					DebugPrint((Time.realtimeSinceStartup-bootupTime)+"---> Start loop iterate = "+startLoopInteration+" SetFontSizeBasedOffScreenWidth()", debugprintType.LOGIN);
					bootupTime = Time.realtimeSinceStartup;
					// The font setup runs in this order: base sizes, resize, then the screen-width
					// adjustment.
					SetupFontSizes();
					ResizeFonts();					
					
					SetFontSizeBasedOffScreenWidth();
				}
				break;
			case 5:
				if (doneStartLoop4 == false)
				{
					doneStartLoop4 = true;
					DebugPrint((Time.realtimeSinceStartup-bootupTime)+"---> Start loop iterate = "+startLoopInteration+" InitQuizLanguage()", debugprintType.LOGIN);
					bootupTime = Time.realtimeSinceStartup;
					QuizLanguage.InitQuizLanguage();															
				}
				break;
			case 6:
				if (doneStartLoop5 == false)
				{
					doneStartLoop5 = true;
					DebugPrint((Time.realtimeSinceStartup-bootupTime)+"---> Start loop iterate = "+startLoopInteration+" CreateQuizEditorObject()", debugprintType.LOGIN);
					bootupTime = Time.realtimeSinceStartup;
					CreateQuizEditorObject();
				}
				break;
			case 7:
				if (doneStartLoop6 == false)
				{
					doneStartLoop6 = true;
					DebugPrint((Time.realtimeSinceStartup-bootupTime)+"---> Start loop iterate = "+startLoopInteration+" SetupFriendPuzzleCompletionsArray()", debugprintType.LOGIN);
					bootupTime = Time.realtimeSinceStartup;
					SetupFriendPuzzleCompletionsArray();
				}
				break;
			case 8:
				if (doneStartLoop7 == false)
				{
					doneStartLoop7 = true;
					DebugPrint((Time.realtimeSinceStartup-bootupTime)+"---> Start loop iterate = "+startLoopInteration+" CreateQuizLeaderboardsObject()", debugprintType.LOGIN);
					bootupTime = Time.realtimeSinceStartup;
					CreateQuizLeaderboardsObject();						
				}
				break;
			case 9:
				if (doneStartLoop8 == false)
				{
					doneStartLoop8 = true;
					DebugPrint((Time.realtimeSinceStartup-bootupTime)+"---> Start loop iterate = "+startLoopInteration+" InitialiseNewsArray()", debugprintType.LOGIN);
					bootupTime = Time.realtimeSinceStartup;
					InitialiseNewsArray();
				}
				break;
			case 10:
				if (doneStartLoop9 == false)
				{
					doneStartLoop9 = true;
					DebugPrint((Time.realtimeSinceStartup-bootupTime)+"---> Start loop iterate = "+startLoopInteration+" ResetPuzzlesCompletedByFriends()", debugprintType.LOGIN);
					bootupTime = Time.realtimeSinceStartup;
					ResetPuzzlesCompletedByFriends();
				}
				break;
			case 11:
				if (doneStartLoop10 == false)
				{
					doneStartLoop10 = true;
					DebugPrint((Time.realtimeSinceStartup-bootupTime)+"---> Start loop iterate = "+startLoopInteration+" ready to get todays date", debugprintType.LOGIN);
					// Sets two flags without resetting bootupTime, so step 12's log line also
					// covers the time since step 10.
					loadedTextures = true;
					ReadyToGetTodaysDate = true;
				}
				break;
			case 12:
				if (doneStartLoop11 == false)
				{
					doneStartLoop11 = true;
					DebugPrint((Time.realtimeSinceStartup-bootupTime)+"---> Start loop iterate = "+startLoopInteration+" CreateAndInitialiseAchievements()", debugprintType.LOGIN);
					bootupTime = Time.realtimeSinceStartup;
					CreateAndInitialiseAchievements();
				}
				break;
			case 13:
				if (doneStartLoop12 == false)
				{
					// From step 13 on, most steps run only once the tutorial is complete. Their
					// done flags stay false if it is not, so each flag shows whether its step
					// actually ran.
					if (HasTutorialBeenCompleted())
					{
						doneStartLoop12 = true;
						DebugPrint((Time.realtimeSinceStartup-bootupTime)+"---> Start loop iterate = "+startLoopInteration+" TempGivePlayerBadges()", debugprintType.LOGIN);
						bootupTime = Time.realtimeSinceStartup;
						TempGivePlayerBadges();
					}
				}
				break;
			case 14:
				if (doneStartLoop14 == false)
				{
					if (HasTutorialBeenCompleted())
					{
						doneStartLoop14 = true;
						DebugPrint((Time.realtimeSinceStartup-bootupTime)+"---> Start loop iterate = "+startLoopInteration+" CreateAndInitialiseAds()", debugprintType.LOGIN);
						bootupTime = Time.realtimeSinceStartup;
						CreateAndInitialiseAds();
					}
				}
				break;
			case 15:
				if (doneStartLoop15 == false)
				{
					if (HasTutorialBeenCompleted())
					{
						doneStartLoop15 = true;
						DebugPrint((Time.realtimeSinceStartup-bootupTime)+"---> Start loop iterate = "+startLoopInteration+" CreateAdcolonyEventListener()", debugprintType.LOGIN);
						bootupTime = Time.realtimeSinceStartup;
						CreateAdcolonyEventListener();
					}
				}
				break;
			case 16:
				if (doneStartLoop16 == false)
				{
					if (HasTutorialBeenCompleted())
					{
						// Marks this step done and logs it, but calls nothing else.
						doneStartLoop16 = true;
						DebugPrint((Time.realtimeSinceStartup-bootupTime)+"---> Start loop iterate = "+startLoopInteration+" CreateGoogleIABCustomEventListener()", debugprintType.LOGIN);
						bootupTime = Time.realtimeSinceStartup;
					}
				}
				break;
			case 17:
				if (doneStartLoop17 == false)
				{
					if (HasTutorialBeenCompleted())
					{
						doneStartLoop17 = true;
						DebugPrint((Time.realtimeSinceStartup-bootupTime)+"---> Start loop iterate = "+startLoopInteration+" CreateMultiplayerEventListeners()", debugprintType.LOGIN);
						bootupTime = Time.realtimeSinceStartup;
						CreateMultiplayerEventListeners();
					}
				}
				break;				
			// Step 19 is not gated on the tutorial, so the button scale timers are always set.
			case 19:
				if (doneStartLoop19 == false)
				{					
					doneStartLoop19 = true;
					DebugPrint((Time.realtimeSinceStartup-bootupTime)+"---> Start loop iterate = "+startLoopInteration+" InitialiseButtonScaleTimers()", debugprintType.LOGIN);
					bootupTime = Time.realtimeSinceStartup;
					InitialiseButtonScaleTimers();
				}
				
				break;
			case 22:
				if(doneStartLoop22 == false)
				{
					if (HasTutorialBeenCompleted())
					{
						doneStartLoop22 = true;
						DebugPrint((Time.realtimeSinceStartup-bootupTime)+"---> Start loop iterate = "+startLoopInteration+" InitializeTwitter()", debugprintType.LOGIN);
						bootupTime = Time.realtimeSinceStartup;
						InitializeTwitter();
					}
				}
				break;
			case 21:
				if (doneStartLoop21 ==false)
				{
					if (HasTutorialBeenCompleted())
					{
						doneStartLoop21 = true;
						DebugPrint((Time.realtimeSinceStartup-bootupTime)+"---> Start loop iterate = "+startLoopInteration+" CreateTwitterCustomEventListenerObject()", debugprintType.LOGIN);
						bootupTime = Time.realtimeSinceStartup;
						CreateTwitterCustomEventListenerObject();
						
					}
				}
				break;
			case 20:	
				if (doneStartLoop20 == false)
				{
					if (HasTutorialBeenCompleted())
					{
						doneStartLoop20 = true;
						DebugPrint((Time.realtimeSinceStartup-bootupTime)+"---> Start loop iterate = "+startLoopInteration+" Create objects QuizTwitter()", debugprintType.LOGIN);
						bootupTime = Time.realtimeSinceStartup;
						// Unlike the other steps, this one builds its object inline, with the same
						// MainCamera parenting as the Create helpers.
						quizTwitterObject = new GameObject();
						quizTwitterObject.transform.parent = GameObject.Find("MainCamera").transform;						
						quizTwitterObject.name = "quizTwitterObject";						
						quizTwitterObject.AddComponent<QuizTwitter>();						
					}
				}
				break;
			case 23:
				if (doneStartLoop23 == false)
				{
					if (HasTutorialBeenCompleted())
					{
						doneStartLoop23 = true;
						DebugPrint((Time.realtimeSinceStartup-bootupTime)+"---> Start loop iterate = "+startLoopInteration+" InitBadgeHashtags()", debugprintType.LOGIN);
						bootupTime = Time.realtimeSinceStartup;
						InitBadgeHashtags();
					}
				}
				break;
				
			case 24:
				if (doneStartLoop24 == false)
				{
					if (HasTutorialBeenCompleted())
					{
						doneStartLoop24 = true;
						DebugPrint((Time.realtimeSinceStartup-bootupTime)+"---> Start loop iterate = "+startLoopInteration+" InitDailyPuzzleHashtags()", debugprintType.LOGIN);
						bootupTime = Time.realtimeSinceStartup;
						InitDailyPuzzleHashtags();
					}
				}
				break;
			case 25:
				if (doneStartLoop25 == false)
				{				
					if (HasTutorialBeenCompleted())
					{
						doneStartLoop25 = true;
						DebugPrint((Time.realtimeSinceStartup-bootupTime)+"---> Start loop iterate = "+startLoopInteration+" InitPuzzleHashtags()", debugprintType.LOGIN);
						bootupTime = Time.realtimeSinceStartup;
						InitPuzzleHashtags();
					}
				}
				break;

			case 26:
				if (doneStartLoop26 == false)
				{
					if (HasTutorialBeenCompleted())
					{
						doneStartLoop26 = true;
						DebugPrint((Time.realtimeSinceStartup-bootupTime)+"---> Start loop iterate = "+startLoopInteration+" InitQuizAdsSupersonic()", debugprintType.LOGIN);
						bootupTime = Time.realtimeSinceStartup;
						CreateSupersonicCustomEventObject();
						CreateSupersonicObject();
						// Ad providers are set up only if they report they are not yet set up, so
						// a set-up done elsewhere is not repeated.
						if (!QuizAds.HaveSupersonicAdsBeenInitialized())
						{
							QuizAds.InitQuizAdsSupersonic();
						}													
					}
				}
				break;
			case 27:
				if (doneStartLoop27 == false)
				{
					if (HasTutorialBeenCompleted())
					{
                        doneStartLoop27 = true;
                        DebugPrint((Time.realtimeSinceStartup - bootupTime) + "---> Start loop iterate = " + startLoopInteration + " InitQuizAdsUnity()", debugprintType.LOGIN);
                        bootupTime = Time.realtimeSinceStartup;
                        if (!QuizAds.HaveUnityAdsBeenInitialized())
                        {
                            // On the Windows editor and Windows player, the Unity Ads set-up is
                            // skipped and the step is still marked done.
                            if (Application.platform != RuntimePlatform.WindowsEditor && Application.platform != RuntimePlatform.WindowsPlayer)
                            {
                                QuizAds.InitQuizAdsUnity();
                            }
                        }					
					}
				}
				break;
			case 28:
				if (doneStartLoop28 == false)
				{
					if (HasTutorialBeenCompleted())
					{
						doneStartLoop28 = true;
						DebugPrint((Time.realtimeSinceStartup-bootupTime)+"---> Start loop iterate = "+startLoopInteration+" InitQuizAdsVungle()", debugprintType.LOGIN);
						bootupTime = Time.realtimeSinceStartup;
						if (!QuizAds.HaveVungleAdsBeenInitialized())
						{
							QuizAds.InitQuizAdsVungle();
						}					
						// The last step ends the sequence, but only when the tutorial is complete.
						// Otherwise later calls push the counter past 28, match no case, and never
						// reach the else branch.
						doneStartLoopComplete =true;
					}
				}
				break;
			}
		}
		else
		{
			SetTimedItem("Awake\nEnd");			
			doneStartLoopInit = true;
		}
	}
	#endregion HQCODE


	/// <summary>
	/// Sets the tweet to the current category and theme and restarts tweetTimer from 0. The large
	/// update timer and the manual flag are for the tweet code that reads them.
	/// </summary>
	private void TwitterBotSetupManualTweet()
	{
		tweetUpdateTimer = 10000;
		tweetCategory = currentCategory;
		tweetTheme = currentTheme;
		tweetTimer = 0;
		TweetDoManualTweet = true;
	}

	/// <summary>
	/// Fills the tweet lists with distinct random category/theme pairs, then chooses the pair at
	/// index tweetAmount.
	/// </summary>
	private void TwitterSetRandomCategory()
	{
		QuizData.Category randomcategory = QuizData.Category.GEOGRAPHY_1;
		QuizData.Theme randomtheme = QuizData.Theme.TIER_1;
		
		// MAX marks an empty slot, so a fresh pick never matches it in the duplicate check.
		for (int i= 0; i < TweetRandomCategoryList.Length; i++)
		{
			TweetRandomCategoryList[i]=QuizData.Category.MAX;
		}
		
		for (int i= 0; i < TweetRandomThemeList.Length; i++)
		{
			TweetRandomThemeList[i]=QuizData.Theme.MAX;
		}
		
		// TweetRandomCounter is not reset here. The loop adds pairs from where it stands until it
		// reaches TWEETCHANCEPERCENTAGE, and adds none if it is already there.
		while (TweetRandomCounter < TWEETCHANCEPERCENTAGE)
		{
			//random category
			int r = UnityEngine.Random.Range(0, 10);			
			randomcategory = (QuizData.Category)r;
			if ((int)randomcategory > 9)
			{
				randomcategory = QuizData.Category.TV_10;
			}
			
			//random theme
			r = UnityEngine.Random.Range(0, 10);
			
			randomtheme = (QuizData.Theme)r;
			if ((int)randomtheme > 10)
			{
				randomtheme = QuizData.Theme.TIER_11;
			}			
			
			bool isCombinationAlreadySelected = false;
			for (int i= 0; i < TweetRandomThemeList.Length; i++)
			{
				if (TweetRandomCategoryList[i] == randomcategory && TweetRandomThemeList[i] == randomtheme)
				{
					isCombinationAlreadySelected = true;
				}
			}
			
			// A duplicate pair is thrown away without moving the counter, so the loop simply draws
			// again.
			if (!isCombinationAlreadySelected)
			{
				TweetRandomCategoryList[TweetRandomCounter]=randomcategory;
				TweetRandomThemeList[TweetRandomCounter]=randomtheme;
				TweetRandomCounter++;
			}
		}					
		
		TwitterBotSetupCatTheme();
	}
	
	/// <summary>
	/// Reads the pair at index tweetAmount, so tweetAmount must be below the lists' length.
	/// </summary>
	private void TwitterBotSetupCatTheme()
	{
		tweetCategory = TweetRandomCategoryList[tweetAmount];
		tweetTheme = TweetRandomThemeList[tweetAmount];
	}

}

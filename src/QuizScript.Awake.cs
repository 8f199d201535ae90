using UnityEngine;
using System.Collections.Generic;

public partial class QuizScript : MonoBehaviour {

	public static QuizScript Instance { get { return instance; } }
	
	public static bool CanILoadFromEditor(){if (LOADFROMEDITOR) {return true;}else{return false;}}//used in QuizData to see if we can
	public static bool CanIWriteVersionNumber() {if (WRITEVERSIONNUMBER) {return true;}else{return false;}}//used in QuizWorldUpdate
	public static bool CanIPrint() {if (PRINTSON) {return true;}else{return false;}}


	public static float BootupTime { get { return bootupTime; } set { bootupTime = value; } }
	public static bool WordEditorActivated { get { return wordEditorActivated; } set { wordEditorActivated = value; } }

	
	public static void SetTitleNews( int index, QuizData.Titles value)
	{
		TitleNews[index] = value;
		DebugPrint("SETTING TITLE NEWS "+index+" to "+value, debugprintType.LOADSAVE);
	}
	#region Badge News Titles
	public static QuizData.Titles GetTitleNews( int index  )
	{
		return TitleNews[index];
	}
	public static void AddTitleToNews( QuizData.Titles title )
	{
		if (title!=QuizData.Titles.TITLE_INITIAL_TITLE)
		{
			//Lets find the title that is empty and add it. it will also stop them being added again!
			bool foundemptytitle = false;
			// A title is placed in the first empty slot only if it is not already anywhere in the
			// list, so duplicates are never stored. An empty slot is one that holds
			// TITLE_INITIAL_TITLE.
			for (int i = 0; i < TitleNews.Length; i++) // [10]
			{
				if (TitleNews[i]==QuizData.Titles.TITLE_INITIAL_TITLE)
				{	
					//lets make sure the title isnt already in the list
					bool foundthesame = false;
					for (int j = 0; j < TitleNews.Length; j++) // [10]
					{
						if (title==TitleNews[j])
						{
							foundthesame=true;
						}
					}
					if (foundthesame == false)
					{
						TitleNews[i]=title;
						foundemptytitle=true;
						break;
					}
				}
			}
			// This is also reached when the title is already in the list, so a title that is
			// already present gets written over slot 0 as well as staying in its own slot.
			if (foundemptytitle==false)
			{
				//no free slot was used so the first entry is replaced
				TitleNews[0]=title;
			}
		
		}
		// The save runs even when the initial title was passed in and nothing changed.
		QuizLoadSave.SaveTitleNewsUpdates();
	}
	
	public static bool IsThisTitleInNews( QuizData.Titles title )
	{
		for (int i = 0; i < TitleNews.Length; i++)
		{
			// The initial title marks an empty slot, so a match on it never counts as being in the
			// news.
			if (TitleNews[i]==title)
			{
				//Wow! we found a badge we havnt seen yet - turn on the notification!
				if (title!=QuizData.Titles.TITLE_INITIAL_TITLE)
				{
					return true;
				}
			}
		}
		return false;
	}
	
	//The number of titles in the misc news box
	public static int GetNewsTitleCount()
	{
		int returnval=0;
		for (int i = 0; i < TitleNews.Length; i++)
		{
			if (TitleNews[i]!=QuizData.Titles.TITLE_INITIAL_TITLE)
			{
				returnval++;
			}
		}
		return returnval;
	}
	//Do after someone scrolls down the bagde list
	public static void ResetNewsTitles(bool doSave)
	{
		// Clears every slot back to the empty value. Pass false to leave the save to the caller.
		for (int i = 0; i < TitleNews.Length; i++) // [10]
		{
			TitleNews[i]=QuizData.Titles.TITLE_INITIAL_TITLE;
		}
		if (doSave)
		{
			QuizLoadSave.SaveTitleNewsUpdates();
		}
	}
	#endregion 
	
	#region Badge News Badges
	public static void SetBadgeNews( int index, Badges value)
	{
		BadgeNews[index] = value;
	}

	public static Badges GetBadgeNews( int index  )
	{
		return BadgeNews[index];
	}
	
	
	public static void AddBadgeToNews( Badges badge )
	{
		
		if (badge!=Badges.BADGE_INITITAL)
		{
			//Lets find the badge that is empty and add it. it will also stop them being added again!
			bool foundemptybadge = false;
			// Works the same way as AddTitleToNews: first empty slot, no duplicates, with slot 0
			// overwritten when no slot is used. BADGE_INITITAL marks an empty slot.
			for (int i = 0; i < BadgeNews.Length; i++) // [10]
			{
				if (BadgeNews[i]==Badges.BADGE_INITITAL)
				{	
					//lets make sure the badge isnt already in the list
					bool foundthesame = false;
					for (int j = 0; j < BadgeNews.Length; j++) // [10]
					{
						if (badge==BadgeNews[j])
						{
							foundthesame=true;
						}
					}
					if (foundthesame == false)
					{
						BadgeNews[i]=badge;
						foundemptybadge=true;
						break;
					}
				}
			}
			if (foundemptybadge==false)
			{
				//no free slot was used so the first entry is replaced
				BadgeNews[0]=badge;
			}
			// Unlike the title version, nothing is saved when BADGE_INITITAL is passed in.
			QuizLoadSave.SaveBadgeNewsUpdates();
		}
	}
	
	public static bool IsThisBagdeInNews( Badges badge )
	{
		for (int i = 0; i < BadgeNews.Length; i++)
		{
			// A match on BADGE_INITITAL is an empty slot and never counts as being in the news.
			if (BadgeNews[i]==badge)
			{
				//Wow! we found a badge we havnt seen yet - turn on the notification!
				if (badge!=Badges.BADGE_INITITAL)
				{
					return true;
				}
			}
		}
		return false;
	}
	
	//The number of badges in the misc news box
	public static int GetNewsBadgeCount()
	{
		int returnval=0;
		for (int i = 0; i < BadgeNews.Length; i++) // [10]
		{
			if (BadgeNews[i]!=Badges.BADGE_INITITAL)
			{
				returnval++;
			}
		}
		return returnval;
	}
	
	public static int GetNewsBadgeCountByType(BadgeSelected type )
	{
		int returnval=0;
		for (int i = 0; i < BadgeNews.Length; i++)
		{
			if (BadgeNews[i]!=Badges.BADGE_INITITAL)
			{
				//This is the normal badges that matter excpet for bronze, silver and gold (no word badges in here)
				if (type==BadgeSelected.NORMAL)
				{
					// Badge ids are grouped by numeric range: below 1000 counts as normal, 1000 to
					// 1999 as bronze, 2000 to 2999 as silver, and 3000 or more as gold. Changing
					// the enum values moves badges between these groups.
					if ((int)BadgeNews[i]<1000)
					{
						returnval++;
					}
				}
				else if (type==BadgeSelected.BRONZE)
				{
					if ((int)BadgeNews[i]>=1000 && (int)BadgeNews[i]<2000)
					{
						returnval++;
					}
				}
				else if (type==BadgeSelected.SILVER)
				{
					if ((int)BadgeNews[i]>=2000 && (int)BadgeNews[i]<3000)
					{
						returnval++;
					}
				}
				else if (type==BadgeSelected.GOLD)
				{
					if ((int)BadgeNews[i]>=3000)
					{
						returnval++;
					}
				}
			}
		}
		return returnval;
	}

	public static void ResetNewsBadges(bool doSave)
	{
		for (int i = 0; i < BadgeNews.Length; i++) // [10]
		{
			BadgeNews[i]=Badges.BADGE_INITITAL;
		}
		if (doSave)
		{
			QuizLoadSave.SaveBadgeNewsUpdates();
		}
	}
	public static void ClearBadgeNewsType(BadgeSelected type )
	{
		bool hadabadge=false;
		for (int i = 0; i < BadgeNews.Length; i++)
		{
			//This is the normal badges that matter excpet for bronze, silver and gold (no word badges in here)
			switch (type) 
			{
			// The ranges here must stay the same as the ones in GetNewsBadgeCountByType, or
			// clearing a type would leave behind entries that still count as news.
			case BadgeSelected.NORMAL://Badge id is epcted to be <1000 for these
				if ((int)BadgeNews[i]<1000)
				{
					BadgeNews[i]=Badges.BADGE_INITITAL;
					hadabadge=true;
				}
				break;
			case BadgeSelected.BRONZE:
				if ((int)BadgeNews[i]>=1000 && (int)BadgeNews[i]<2000)
				{
					BadgeNews[i]=Badges.BADGE_INITITAL;
					hadabadge=true;
				}
				break;
			case BadgeSelected.SILVER:
				if ((int)BadgeNews[i]>=2000 && (int)BadgeNews[i]<3000)
				{
					BadgeNews[i]=Badges.BADGE_INITITAL;
					hadabadge=true;
				}
				break;
			case BadgeSelected.GOLD:
				if ((int)BadgeNews[i]>=3000)
				{
					BadgeNews[i]=Badges.BADGE_INITITAL;
					hadabadge=true;
				}
				break;
			
			
			}
		}
		// Saves only when something was cleared, so calling this for a type with no entries writes
		// nothing.
		if (hadabadge == true) 
		{
			QuizLoadSave.SaveBadgeNewsUpdates();
		}
	}

	#endregion
	
	
	//The tutorial stages the QuizPuzzleTutorial class will use to decide what tutorial messages to display - tap off for a word - click word for another, etc
	private static bool HasTutorialBeenCompleted(){if (GetTutorialFlag(16)) {return true;}return false; }
	private static bool HasTutorialStage1BeenCompleted(){if (GetTutorialFlag(3)) {return true;}return false; }
	private static bool HasTutorialStage2BeenCompleted(){if (GetTutorialFlag(10)) {return true;}return false; }
	private static bool HasTutorialStage3BeenCompleted(){if (GetTutorialFlag(11)) {return true;}return false; }
	
	//Fuctions Tutorial Flags
	private static bool GetTutorialFlag( int flag )
	{
		// Each tutorial stage is a single bit of tutorialflags, so flag numbers index bits
		// starting from 0. The tutorial is treated as complete once bit 16 is set.
		int flagValue = (playerdata.tutorialflags & (1 << flag));
		if (flagValue!=0) {return true;}
		return false;
	}
	private static void SetTutorialFlag( int flag )
	{
		// The analytics event and the save only happen the first time a flag is set, so setting
		// the same flag again sends no duplicate event.
		if (GetTutorialFlag(flag)== false)
		{
			int flagValue = (1 << flag);
			playerdata.tutorialflags |= flagValue;
			
			switch (flag) 
			{
			case 0:
				FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.TUTORIAL_FLAG_1_Puzzleintromessage.ToString());
				break;
			case 1:
				FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.TUTORIAL_FLAG_2_NumLettersInAWord.ToString());
				break;
			case 2:
				FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.TUTORIAL_FLAG_3_WordContainsTheseLetters.ToString());
				break;
			case 3:
				FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.TUTORIAL_FLAG_4_PlayerGuessedFirstWord.ToString());
				break;
			case 4:
				FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.TUTORIAL_FLAG_5_WelldoneNeedHelp.ToString());
				break;
			case 5:
				FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.TUTORIAL_FLAG_6_TapTheQuestionYouWantHelp.ToString());
				break;	
			case 6:
				FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.TUTORIAL_FLAG_7_PlayerUsedAHint.ToString());
				break;
			case 7:
				// Flag numbers and the numbers in the event names do not line up from here on:
				// flag 7 logs event 10 and flags 8 and 9 log events 8 and 9.
				FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.TUTORIAL_FLAG_10_FinishFirstPuzzle.ToString());
				break;
			case 8:
				FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.TUTORIAL_FLAG_8_SecondWordFound.ToString());
				break;
			case 9:
				FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.TUTORIAL_FLAG_9_FindAllTheWordsToFinish.ToString());
				break;
			case 10:
				FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.TUTORIAL_FLAG_11_LetsDoThisForReal.ToString());
				break;
			case 11:
				FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.TUTORIAL_FLAG_12_FinishFirstRealPuzzle.ToString());
				break;
			case 12:
				FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.TUTORIAL_FLAG_13_CompletePuzzlesEarnsCoins.ToString());
				break;				
			case 13:
				FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.TUTORIAL_FLAG_14_ThisIsYourProfileMessage.ToString());
				break;					
			case 14:
				// Flag 14 logs every earlier stage event in one go, plus the multi-puzzle event,
				// so a player who reaches this point still has all the earlier stages recorded.
				FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.TUTORIAL_FLAG_1_Puzzleintromessage.ToString());
				FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.TUTORIAL_FLAG_2_NumLettersInAWord.ToString());
				FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.TUTORIAL_FLAG_3_WordContainsTheseLetters.ToString());
				FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.TUTORIAL_FLAG_4_PlayerGuessedFirstWord.ToString());
				FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.TUTORIAL_FLAG_5_WelldoneNeedHelp.ToString());
				FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.TUTORIAL_FLAG_6_TapTheQuestionYouWantHelp.ToString());
				FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.TUTORIAL_FLAG_7_PlayerUsedAHint.ToString());
				FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.TUTORIAL_FLAG_10_FinishFirstPuzzle.ToString());
				FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.TUTORIAL_FLAG_8_SecondWordFound.ToString());
				FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.TUTORIAL_FLAG_9_FindAllTheWordsToFinish.ToString());
				FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.TUTORIAL_FLAG_11_LetsDoThisForReal.ToString());
				FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.TUTORIAL_FLAG_12_FinishFirstRealPuzzle.ToString());
				FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.TUTORIAL_FLAG_13_CompletePuzzlesEarnsCoins.ToString());
				FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.TUTORIAL_FLAG_14_ThisIsYourProfileMessage.ToString());
				FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.TUTORIAL_FLAG_15_Multipuzzles.ToString());
				break;
			}
			
			//we must then save out the flags
			QuizLoadSave.SaveIndividualUnityPlayerPrefs("tut");
		}
	}
	
	//New tutorial2 functions to replace the original 16 limit
	//The tutorial stages the QuizPuzzleTutorial class will use to decide what tutorial messages to display - tap off for a word - click word for another, etc

	
	//Fuctions Tutorial Flags
	private static bool GetTutorialFlag2( int flag )
	{
		// A second bit field, so new tutorial stages do not have to share bits with tutorialflags.
		// It has its own save key.
		int flagValue = (playerdata.tutorialflags2 & (1 << flag));
		if (flagValue!=0) {return true;}
		return false;
	}
	
	private static void SetTutorialFlag2( int flag )
	{
		if (GetTutorialFlag2(flag)== false)
		{
			int flagValue = (1 << flag);
			playerdata.tutorialflags2 |= flagValue;
		
			QuizLoadSave.SaveIndividualUnityPlayerPrefs("tut2");
		}
	}
	
	//unlocking
	private static bool unlockingAPuzzle()
	{
		// Any value other than zero means a puzzle unlock is pending.
		if (wantToUnlockPuzzle!=0)
		{
			return true;
		}else
		{
			return false;
		}
	}
	
	
	
	public static bool ShowInfoBanner{set{ }}
	
	public static bool ConnectedToTapjoy{get {return connectedToTapjoy;} set {connectedToTapjoy=value;}}
	
	public static float AdsCalledLockedOutButtonTimer{set{adsCalledLockedOutButtonTimer=value;}}
	
	public static void SetTwitterBannerOn()
	{
		showTwitterBanner=true;
		showTwitterBannerTimer=0.0f;
	}
	
	public static void SetSupersonicPointTotal(int amount)
	{
		// The award is the difference between the new running total and the one stored last time,
		// so only points earned since the previous call are paid out; for example a stored total
		// of 250 and an amount of 400 give 150 coins.
		int amounttothankemfor = amount-playerdata.supersonicPointTotal;
		
		GivePlayerCoins( amounttothankemfor, QuizLanguage.localisedTextArray[(int)QuizLanguage.textId.TEXTID_FREECOINS,(int)QuizLanguage.languageUsed]);
		
		Dictionary<string, string> amounts = new Dictionary<string, string>();
		amounts.Add("Amount",amounttothankemfor+string.Empty);
		FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.SUPERSONIC_PointAwards.ToString(),amounts);
		
		// The stored total must be updated after the coins are given, or the same points would be
		// paid again on the next call.
		playerdata.supersonicPointTotal=amount; 
		QuizLoadSave.SaveIndividualUnityPlayerPrefs("ssp");
	}	
	
	private static bool canDoNativeShare() 
	{
		return true;
	}
	
	#region Play Boost Functions
	//The double xp boost is active either because a game is unlocked or because of combined time for daily boosts
	public static bool IsDoubleXPAvailable()
	{
		// Either a permanent unlock or any remaining boosted games is enough to turn double XP on.
		if (playerdata.xpBoostUnlocked==true || playerdata.xpBoostGames>0)
		{
			return true;
		}
		return false;
	}

	//The Hint limit is extended and a button appears in the puzzle if there are current hints available
	public static int GetMultiHintLimit()
	{
		// While any hint-limit boost games remain, the limit is fixed at 3 whatever the player's
		// own multiHintLimit is.
		if(playerdata.hintlimitBoostGames>0)
		{
			//Extend to maximum hint boost
			return 3;
		}else
		{
			return playerdata.multiHintLimit;//normal multi hint level from the playerdata structure
		}
	}
	#endregion
	
	public static PlayerDataStruct PlayerData{get {return playerdata;}set{playerdata=value;}}
	public static string PlayerDataName{get {return playerdata.name;}set{playerdata.name=value;}}
	public static int PlayerDataLastDateLeaderboardWrite{get {return playerdata.lastDateLeaderboardWrite;}set{playerdata.lastDateLeaderboardWrite=value;}}
	
	
	
	
	
	public static void SetTimeSincePay( float time)
	{
		if (PRINTSON) { print("player has earned money"); }

		//to make sure we remind them the saved play time is set to 60 seconds
		lastSavedTotalTimePlayed= 60.0f;
	}
	
	//Stores the name and start time of a startup step and turns the previous step's start time into its duration
	public static void SetTimedItem(string item)
	{
		// The first entry has no previous step to close, so it only records its name and start
		// time.
		if (currentTimedItem==0)
		{
			timers[currentTimedItem].name=item;
			timers[currentTimedItem].time=Time.realtimeSinceStartup;
		}else
		{
			timers[currentTimedItem].name=item;
			timers[currentTimedItem].time=Time.realtimeSinceStartup;
			// Once the next step starts, the previous entry's start time is replaced by its
			// duration; for example a step that started at 1.20 s, with the next one starting at
			// 1.75 s, is left holding 0.55.
			timers[currentTimedItem-1].time=Time.realtimeSinceStartup-timers[currentTimedItem-1].time;
		}
		currentTimedItem++;
		// The index is clamped to the last slot, so once the array is full every later step
		// overwrites that slot and only the earlier entries keep real durations.
		if (currentTimedItem>timers.Length-1)
		{
			currentTimedItem=timers.Length-1;
		}
	}
	
	private void CreateQuizLanguageObject()
	{
		SetTimedItem("Awake\nCreate objects QuizLanguage");
		quizLanguageObject = new GameObject();
		// Each helper object is parented to MainCamera, so it lasts as long as the camera does.
		// This relies on an object with that exact name existing.
		quizLanguageObject.transform.parent = GameObject.Find("MainCamera").transform;
		quizLanguageObject.name="quizLanguageObject";
		quizLanguageObject.AddComponent<QuizLanguage>();
	}
	private void CreateGeneralIAPObject()
	{
		SetTimedItem("Awake\nCreate objects QuizGeneralIAP");
		QuizGeneralIAPObject = new GameObject();
		QuizGeneralIAPObject.transform.parent = GameObject.Find("MainCamera").transform;
		QuizGeneralIAPObject.name="QuizGeneralIAPObject";
		QuizGeneralIAPObject.AddComponent<QuizGeneralIAP>();
	}
	#region QUIZPROFILE_FUNCTIONS
	private void CreateQuizProfileObject()
	{
		SetTimedItem("Awake\nCreate objects QuizProfile");
		quizProfileObject = new GameObject();
		quizProfileObject.transform.parent = GameObject.Find("MainCamera").transform;
		quizProfileObject.name="quizProfileObject";
		quizProfileObject.AddComponent<QuizProfile>();
	}
	
	#endregion//END OF PUBLIC FUNCTIONS
	
	private void CreateGameCenterGPGSObject()
	{
		SetTimedItem("Awake\nCreate objects GPGSCustomEventListener");
		GPGSCustomEventListenerObject = new GameObject();
		GPGSCustomEventListenerObject.transform.parent = GameObject.Find("MainCamera").transform;

		GPGSCustomEventListenerObject.name="GPGSCustomEventListenerObject";
		GPGSCustomEventListenerObject.AddComponent<GPGSCustomEventListener>();

		
		SetTimedItem("Awake\nGoogle play game services init");
		// Play Game Services is only set up when running on Android.
		if (Application.platform==RuntimePlatform.Android)
		{
			//Prime31.PlayGameServices must be set on the app's IDs for Signing certificates 
			if (PRINTSON) { print("CALLING PLAY GAME SERVICES INIT_"); }
			Prime31.PlayGameServices.enableDebugLog(false);
			Prime31.PlayGameServices.init("YOUR_CLIENT_ID.apps.googleusercontent.com", true, true, true);
			Prime31.PlayGameServices.setToastSettings(Prime31.GPGToastPlacement.TopCenter);
			Prime31.PlayGameServices.setToastSettings(Prime31.GPGToastPlacement.BottomCenter);
		}
		
	}
	
	private void CreateStorekitCustomEventListenerObject()
	{
	}
	private void SetMenuStyles()
	{
		//The font style wont update in the editor unless we use this; it allows styling to show CORRECTLY in the editor! woohoo!
		SetTimedItem("Awake\nSet menu styles");

		//copy each master style into our active one
		editorButtonStyle=new GUIStyle(editorButtonMasterStyle);
		// Each active style gets an Initial copy taken from the same master style, so it can be
		// put back to its starting look later.
		editorButtonStyleInitial=new GUIStyle(editorButtonMasterStyle);
		editorButtonActiveStyle=new GUIStyle(editorButtonActiveMasterStyle);
		editorButtonActiveStyleInitial=new GUIStyle(editorButtonActiveMasterStyle);
		editorButtonOddStyle=new GUIStyle(editorButtonOddMasterStyle);
		editorButtonOddStyleInitial=new GUIStyle(editorButtonOddMasterStyle);
		
		menuCategorySelectButtonStyle=new GUIStyle(menuCategorySelectButtonMasterStyle);
		menuCategorySelectButtonStyleInitial=new GUIStyle(menuCategorySelectButtonMasterStyle);
		menuCategorySelectButtonInnerStyle=new GUIStyle(menuCategorySelectButtonMasterInnerStyle);
		menuCategorySelectButtonInnerStyleInitial=new GUIStyle(menuCategorySelectButtonMasterInnerStyle);
		menuCategorySelectButtonOuterStyle=new GUIStyle(menuCategorySelectButtonMasterOuterStyle);
		menuCategorySelectButtonOuterStyleInitial=new GUIStyle(menuCategorySelectButtonMasterOuterStyle);
		
		
		menuQuestionbar1Style=new GUIStyle(menuQuestionbar1MasterStyle);
		menuQuestionbar1StyleInitial=new GUIStyle(menuQuestionbar1MasterStyle);
		menuQuestionbar11StyleInitial=new GUIStyle(menuQuestionbar2MasterStyle);
		menuQuestionbar3Style=new GUIStyle(menuQuestionbar3MasterStyle);
		menuQuestionbar3StyleInitial=new GUIStyle(menuQuestionbar3MasterStyle);
		menuQuestionbar4Style=new GUIStyle(menuQuestionbar4MasterStyle);
		menuQuestionbar4StyleInitial=new GUIStyle(menuQuestionbar4MasterStyle);
		menuQuestionbar5Style=new GUIStyle(menuQuestionbar5MasterStyle);
		menuQuestionbar5StyleInitial=new GUIStyle(menuQuestionbar5MasterStyle);
		menuQuestionbar6Style=new GUIStyle(menuQuestionbar6MasterStyle);
		menuQuestionbar6StyleInitial=new GUIStyle(menuQuestionbar6MasterStyle);
		menuQuestionbar7Style=new GUIStyle(menuQuestionbar7MasterStyle);
		menuQuestionbar7StyleInitial=new GUIStyle(menuQuestionbar7MasterStyle);
		menuQuestionbar8Style=new GUIStyle(menuQuestionbar8MasterStyle);
		menuQuestionbar8StyleInitial=new GUIStyle(menuQuestionbar8MasterStyle);
		menuQuestionbar9Style=new GUIStyle(menuQuestionbar9MasterStyle);
		menuQuestionbar9StyleInitial=new GUIStyle(menuQuestionbar9MasterStyle);
		menuQuestionbar10Style=new GUIStyle(menuQuestionbar10MasterStyle);
		menuQuestionbar10StyleInitial=new GUIStyle(menuQuestionbar10MasterStyle);
		menuQuestionbar11Style=new GUIStyle(menuQuestionbar11MasterStyle);
		menuQuestionbar11StyleInitial=new GUIStyle(menuQuestionbar11MasterStyle);
		
		signInButtonStyle=new GUIStyle(signInButtonMasterStyle);
		signInButtonStyleInitial=new GUIStyle(signInButtonMasterStyle);
		signInButtoniOSStyle=new GUIStyle(signInButtoniOSMasterStyle);
		signInButtoniOSStyleInitial=new GUIStyle(signInButtoniOSMasterStyle);
		
		questionButtonInvisStyle=new GUIStyle(questionButtonInvisMasterStyle);
		questionButtonInvisStyleInitial=new GUIStyle(questionButtonInvisMasterStyle);
		
		// Both language fonts are taken from the editor button style once it has been copied.
		QuizLanguage.fontOpenSans=editorButtonStyle.font;
		QuizLanguage.fontSmallArial=editorButtonStyle.font;
	}
	public static void SetPlayerCounty(Country countryused)
	{
		playerdata.country=countryused;
	}
	public static int GetScoreForAnswer( int i )
	{
		int resultScore=0;
		// Only the first 10 answer slots are scanned. The argument is the position among the used
		// answers only, not a raw slot index; for example, if only slots 2 and 5 are used, an
		// argument of 1 returns the length of the answer in slot 5.
		for (int j = 0; j < 10; j++)
		{
			if (immediatePuzzleAnswerUsed[j]==true)
			{
				//lets assume the int is the index of the answer we want to spit out
				if (resultScore==i)
				{
					//found it!
					return wordAnswerNoSpaces[j].Length;
				}
				resultScore++;
			}
		}
		// Returns 0 when fewer answers have been used than the position asked for.
		return 0;
	}
	#region UNITY_MAIN_FUNCTIONS
	
	void Awake()
	{	//time from bootup - doesnt count splash screens
		bootupTime = Time.realtimeSinceStartup;
		// Set on waking, not in a constructor: the engine also builds objects it never places.
		instance = this;

		// Stops the screen from dimming while the game is running.
		Screen.sleepTimeout=(int)SleepTimeout.NeverSleep;
		
		FORCE_SIGN_IN=false;//set to true for a single setup of the games center
		
		// The main camera survives scene loads, and the helper objects created under it go with
		// it.
		DontDestroyOnLoad(GameObject.Find("MainCamera").transform);
		
		//size of the UI items depends on if its a retina or non retina display, there is an in between size for android as well (current below 580)
		//retinapad: 2048x1536 (YES!)
		//android:	1280x800
		//pad 		1024x768
		//nonretina 960x640
		//retina4	1136x640
		//retina		960x640
		//android 	640x400 woohoo!
		string picsFolder = string.Empty;
		// The art folder is chosen from the screen width: 580 or more uses High, PARTICLE_WIDTH or
		// more uses Med, and anything narrower uses Lo. Every Resources.Load call below depends on
		// this prefix, so each folder must contain files with the same names.
		if (Screen.width>=580f)
		{
			picsFolder = "UIpics/High/";
		}else if (Screen.width>=PARTICLE_WIDTH)
		{
			picsFolder = "UIpics/Med/";
		}
		else
		{
			picsFolder = "UIpics/Lo/";
		}

		uiPics[5]  =  Resources.Load(picsFolder+"bg16") as Texture2D; //set this texture
		//this needs upscaling at the sides of the screen to account for the ipad retina background - the iosandorid sides are not transparant in this respect
		//the other option is to make the menu boxes slightly taller by the ammount lost at the top and bottom totalling 52 (26 each)
		//the top of the menu will look a bit odd then though so perhaps the solution is to make a new screen shape
		
		uiPics[25] = Resources.Load(picsFolder+"uimenu_selectoutercircle_512") as Texture2D;
		uiPics[16]  =  Resources.Load(picsFolder+"logotwitteroutline") as Texture2D;
		
		uiPics[11]  =  Resources.Load(picsFolder+"googleplay") as Texture2D;
		
		uiPics[48]  =  Resources.Load(picsFolder+"sunflower") as Texture2D;

		if (menuQuestionbar11MasterStyle.normal.background != null) 
		{
			// The style's background is swapped for the texture with the same name in the folder
			// that fits this resolution. The hover state shares it so both states look the same.
			menuQuestionbar11MasterStyle.normal.background
				=Resources.Load(picsFolder+menuQuestionbar11MasterStyle.normal.background.name) as Texture2D; 
				menuQuestionbar11MasterStyle.hover.background=menuQuestionbar11MasterStyle.normal.background;
		}
		
		//load up all the initial colour data as stored in static classes
		QuizLoadSave.LoadInitialColourData();
		
		// The boot time is recorded again here, so time spent loading the earlier assets does not
		// count towards it.
		bootupTime = Time.realtimeSinceStartup; //avoids tap to close ab buddiz, no show real valid username, no popup warning mobile data

		CreateTapjoyCustomEventListenerObject();
		
		audioMenuSelectClick_SFX_local= audioMenuSelectClick_SFX;
		audioUnlockPuzzle_SFX_local= audioUnlockPuzzle_SFX;
		audioMenuBack_SFX_local= audioMenuBack_SFX;
		audioAnswerClick_SFX_local= audioAnswerClick_SFX; 
		audioCorrectAnswer_SFX_local= audioCorrectAnswer_SFX;
		audioUndoGuess_SFX_local= audioUndoGuess_SFX;
		audioGetAHint_SFX_local= audioGetAHint_SFX;
		audioXPTick_SFX_local= audioXPTick_SFX;
		audioLevelUp_SFX_local= audioLevelUp_SFX;
		audioFirework_SFX_local= audioFirework_SFX;
		audioapplause_SFX_local= audioapplause_SFX;
		audioBonusUnveiled_SFX_local= audioBonusUnveiled_SFX;
		audioBadgeMachineRatchet_SFX_local= audioBadgeMachineRatchet_SFX;
		audioBadgeReveal_SFX_local= audioBadgeReveal_SFX;
		audioStorePurchase_SFX_local= audioStorePurchase_SFX;
		audioAchievementClaim_SFX_local= audioAchievementClaim_SFX;

		audioCoinGain_SFX_local =audioCoinGain_SFX;
		audioCoinSpend_SFX_local=audioCoinSpend_SFX;	
		audioNewDailyPuzzle_SFX_local =audioCoinGain_SFX;
		audioMultiplayerLevelup_SFX_local=audioMultiplayerLevelup_SFX;	
		audioMultiOpponentScored_SFX_local=audioMultiOpponentScored_SFX;	
		audioNewDailyPuzzle_SFX_local=audioNewDailyPuzzle_SFX;	
		audioNewPuzzleTier_SFX_local=audioNewPuzzleTier_SFX;	
		audioFoundAMatch_SFX_local=audioFoundAMatch_SFX;
		audioCountdown_SFX_local=audioCountdown_SFX;
		audioLostMultiplayer_SFX_local=audioLostMultiplayer_SFX;
		audioCompletedLevel_SFX_local=audioCompletedLevel_SFX;
		
		localTransform = transform;
		
		
		percentPics[0]  =  Resources.Load(picsFolder+"1-8circle") as Texture2D;
		percentPics[1]  =  Resources.Load(picsFolder+"2-8circle") as Texture2D;
		percentPics[2]  =  Resources.Load(picsFolder+"3-8circle") as Texture2D;
		percentPics[3]  =  Resources.Load(picsFolder+"4-8circle") as Texture2D;
		percentPics[4]  =  Resources.Load(picsFolder+"5-8circle") as Texture2D;
		percentPics[5]  =  Resources.Load(picsFolder+"6-8circle") as Texture2D;
		percentPics[6]  =  Resources.Load(picsFolder+"7-8circle") as Texture2D;
		percentPics[7]  =  Resources.Load(picsFolder+"8-8circle") as Texture2D;
		percentPics[8]  =  Resources.Load(picsFolder+"9-8circle") as Texture2D;
		percentPics[9]  =  Resources.Load(picsFolder+"10-8circle") as Texture2D;
		
		percentPics[10]  =  Resources.Load(picsFolder+"11-8circle") as Texture2D;
		percentPics[11]  =  Resources.Load(picsFolder+"12-8circle") as Texture2D;
		percentPics[12]  =  Resources.Load(picsFolder+"13-8circle") as Texture2D;
		percentPics[13]  =  Resources.Load(picsFolder+"14-8circle") as Texture2D;
		percentPics[14]  =  Resources.Load(picsFolder+"15-8circle") as Texture2D;
		percentPics[15]  =  Resources.Load(picsFolder+"16-8circle") as Texture2D;
		
		//TWEETS ONLY SEND IF THE ON/OFF SWITCH IS ON! the players setting  ignores trhis one (starts the editor only one)
		TWEET_AUTOBOT_ON=false;
		// When the tweet bot is on, Flurry analytics are turned off.
		if (TWEET_AUTOBOT_ON==true)
		{
			ENABLE_FLURRY=false;
		}
	}
	
		
	public static void TwitterResetLogin()
	{
		playerdata.loggedInWithTwitter=false;
		QuizLoadSave.SaveIndividualUnityPlayerPrefs("twit");
	}
	public static void TwitterLoggedin()
	{
    	if (playerdata.loggedInWithTwitter==false)
		{
			playerdata.loggedInWithTwitter=true;
		}
	
		FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.LOGIN_Twitter.ToString());
		// The login is logged and saved on every call, even when the player was already marked as
		// logged in.
		QuizLoadSave.SaveIndividualUnityPlayerPrefs("twit");
		// The Twitter coin reward is only given once, because freeCoinTwitter is set and saved
		// straight after it.
		if (playerdata.freeCoinTwitter==false)
		{
			GivePlayerCoins( 100 ,QuizLanguage.localisedTextArray[(int)QuizLanguage.textId.TEXTID_FREECOINS,(int)QuizLanguage.languageUsed]);
			playerdata.freeCoinTwitter=true;
			QuizLoadSave.SaveIndividualUnityPlayerPrefs("freeCoinTwitter");
		}
	}
	#endregion
}

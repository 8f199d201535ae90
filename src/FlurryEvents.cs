/*
 * Passes analytics events to Flurry: Awake opens a session with FLURRY_API_KEY, and any code may
 * then call the static FlurryLogEvents, which hands the name, optional parameters and timed flag
 * straight to FlurryAnalytics.logEvent. The only shared state is a static set of names, which lets
 * callers ask for an event to be reported at most once per process; nothing shown ever clears it.
 */
using UnityEngine;
using System.Collections.Generic;


/// <summary>
/// Hands the game's analytics events to Flurry. Callers pass a flurryEventId member as its name
/// (flurryEventId.X.ToString()) with an optional table of parameters.
/// </summary>
public class FlurryEvents : MonoBehaviour
{
	private const string FLURRY_API_KEY = "YOUR_FLURRY_API_KEY";

	/// <summary>
	/// Members are reported by name, not number, when passed as X.ToString(), so renaming one
	/// changes the event Flurry receives, while reordering or adding members does not.
	/// </summary>
	public enum flurryEventId
	{
		ACHIEVEMENT_COMPLETE,
		BONUS_CLAIMED,
		BONUS_GIVEN_OUT,
		BOOT_11_30,
		BOOT_2_10,
		BOOT_30_PLUS,
		BOOT_First_Boot,
		BUY_1,
		BUY_10_PLUS,
		BUY_2_5,
		BUY_6_10,
		COLLECTOR_1,
		COLLECTOR_100_PLUS,
		COLLECTOR_11_20,
		COLLECTOR_21_30,
		COLLECTOR_2_5,
		COLLECTOR_31_40,
		COLLECTOR_41_50,
		COLLECTOR_51_100,
		COLLECTOR_6_10,
		COMPLETED_CAT_10_TV,
		COMPLETED_CAT_1_Geography,
		COMPLETED_CAT_2_General_Knowledge,
		COMPLETED_CAT_3_Lifestyle,
		COMPLETED_CAT_4_Literature,
		COMPLETED_CAT_5_Movies,
		COMPLETED_CAT_6_Music,
		COMPLETED_CAT_7_ScienceAndNature,
		COMPLETED_CAT_8_Sports,
		COMPLETED_CAT_9_ToysAndGames,
		DAILY_COMPLETER_1,
		DAILY_COMPLETER_100_PLUS,
		DAILY_COMPLETER_11_20,
		DAILY_COMPLETER_21_30,
		DAILY_COMPLETER_2_5,
		DAILY_COMPLETER_31_40,
		DAILY_COMPLETER_41_50,
		DAILY_COMPLETER_51_100,
		DAILY_COMPLETER_6_10,
		HINTUSER_1,
		HINTUSER_100_PLUS,
		HINTUSER_11_20,
		HINTUSER_21_30,
		HINTUSER_2_5,
		HINTUSER_31_40,
		HINTUSER_41_50,
		HINTUSER_51_100,
		HINTUSER_6_10,
		IAP_Consumed,
		IAP_Initiate,
		IAP_TryConsume,
		INIT_Flurry,
		LEVEL_1,
		LEVEL_100_PLUS,
		LEVEL_11_20,
		LEVEL_21_30,
		LEVEL_2_5,
		LEVEL_31_40,
		LEVEL_41_50,
		LEVEL_51_100,
		LEVEL_6_10,
		LOGIN_Twitter,
		MONETISATION_Success,
		NEWUSER_Version,
		PAGE_Avatar,
		PAGE_Badge_Machine,
		PAGE_Badge_Machine_Roll,
		PAGE_Coins,
		PAGE_DailyPuzzleSelect,
		PAGE_DailyPuzzle_ShowHighScore,
		PAGE_Frontpage,
		PAGE_Level,
		PAGE_News,
		PAGE_News_Friends,
		PAGE_News_Other,
		PAGE_Options,
		PAGE_Options_About,
		PAGE_Options_AboutCredits,
		PAGE_Options_Feedback,
		PAGE_Options_FeedbackCategories,
		PAGE_Profile,
		PAGE_Store,
		PAGE_Store_Coins,
		PAGE_Store_Extras,
		PAGE_Store_FreeCoins,
		PAGE_Store_Free_TapJoyOfferwall,
		PAGE_Store_Free_TapJoyOfferwall_Fail,
		PAGE_Store_Free_TapJoyOfferwall_Success,
		PAGE_Store_Free_WatchVideoForCoins,
		PAGE_Store_Free_WatchVideoForCoins_Fail,
		PAGE_Store_Free_WatchVideoForCoins_Success,
		PAGE_Store_Tier,
		PAGE_Store_Tier_Description,
		PAGE_Store_UnlockTier,
		PAGE_Title,
		PAGE_Unlock_Daily_Puzzle_Video,
		PLAYED_CAT_10_Television,
		PLAYED_CAT_1_Geography,
		PLAYED_CAT_2_Gen_Knowledge,
		PLAYED_CAT_3_LifeStyle,
		PLAYED_CAT_4_Literature,
		PLAYED_CAT_5_Movies,
		PLAYED_CAT_6_Music,
		PLAYED_CAT_7_ScienceAndNature,
		PLAYED_CAT_8_Sport,
		PLAYED_CAT_9_ToysAndGames,
		PLAYED_Completed_Multiplayer,
		PLAYED_MULTI_CAT_10_ToysAndGames,
		PLAYED_MULTI_CAT_1_Geography,
		PLAYED_MULTI_CAT_2_General_Knowledge,
		PLAYED_MULTI_CAT_3_Lifestyle,
		PLAYED_MULTI_CAT_4_Literature,
		PLAYED_MULTI_CAT_5_Movies,
		PLAYED_MULTI_CAT_6_Music,
		PLAYED_MULTI_CAT_7_ScienceAndNature,
		PLAYED_MULTI_CAT_8_Sports,
		PLAYED_MULTI_CAT_9_TV,
		PLAYED_Multi_Puzzle,
		PLAYED_Play_Puzzle,
		PLAY_Changed_Badge,
		PLAY_CompletedDailyPuzzle,
		PLAY_CompletedPuzzle,
		PLAY_DailyPuzzle,
		PUZZLE_COMPLETER_1,
		PUZZLE_COMPLETER_100_PLUS,
		PUZZLE_COMPLETER_11_20,
		PUZZLE_COMPLETER_21_30,
		PUZZLE_COMPLETER_2_5,
		PUZZLE_COMPLETER_31_40,
		PUZZLE_COMPLETER_41_50,
		PUZZLE_COMPLETER_51_100,
		PUZZLE_COMPLETER_6_10,
		RESOURCES_Update,
		SUPERSONIC_PointAwards,
		TAPJOY_PointAwards,
		TUTORIAL_FLAG_10_FinishFirstPuzzle,
		TUTORIAL_FLAG_11_LetsDoThisForReal,
		TUTORIAL_FLAG_12_FinishFirstRealPuzzle,
		TUTORIAL_FLAG_13_CompletePuzzlesEarnsCoins,
		TUTORIAL_FLAG_14_ThisIsYourProfileMessage,
		TUTORIAL_FLAG_15_Multipuzzles,
		TUTORIAL_FLAG_1_Puzzleintromessage,
		TUTORIAL_FLAG_2_NumLettersInAWord,
		TUTORIAL_FLAG_3_WordContainsTheseLetters,
		TUTORIAL_FLAG_4_PlayerGuessedFirstWord,
		TUTORIAL_FLAG_5_WelldoneNeedHelp,
		TUTORIAL_FLAG_6_TapTheQuestionYouWantHelp,
		TUTORIAL_FLAG_7_PlayerUsedAHint,
		TUTORIAL_FLAG_8_SecondWordFound,
		TUTORIAL_FLAG_9_FindAllTheWordsToFinish,
		TUTORIAL_PRE_01_DONE_AWAKE_INIT,
		TUTORIAL_PRE_04_INIT_TUTORIAL,
		VIDVIEW_1,
		VIDVIEW_10_PLUS,
		VIDVIEW_2_5,
		VIDVIEW_6_10,
		VOTE_RateApp
	}

	/// <summary>
	/// Names of the events asked to be logged once per session that have been logged already.
	/// </summary>
	private static HashSet<string> loggedThisSession = new HashSet<string>();

	/// <summary>
	/// Unity calls Awake once for each FlurryEvents component as it loads, so every such component
	/// in the scene opens a session; FlurryLogEvents is static and opens none itself.
	/// </summary>
	void Awake()
	{
		FlurryAnalytics.startSession(FLURRY_API_KEY);
	}

	/// <summary>
	/// timed starts a timed event; oncePerSession drops the event if it was logged before in this
	/// session (the front page, which is shown again and again, uses it).
	/// </summary>
	public static void FlurryLogEvents(string eventName, Dictionary<string, string> parameters = null, bool timed = false, bool oncePerSession = false)
	{
		// With oncePerSession false the event is always logged and never recorded, so it does not
		// block a later once-only call: logging PAGE_Frontpage plainly, then twice with
		// oncePerSession true, sends it twice in all (the plain call and the first once-only one).
		if (oncePerSession)
		{
			if (loggedThisSession.Contains(eventName))
			{
				return;
			}
			// The name is recorded before logEvent runs, so it counts as logged even if that call
			// fails; names are compared exactly, case included, since HashSet<string> uses the
			// default string comparer.
			loggedThisSession.Add(eventName);
		}

		// parameters may be null, which is the default, and is passed on unchanged; timed is only
		// forwarded, and nothing here ends a timed event.
		FlurryAnalytics.logEvent(eventName, parameters, timed);
	}
}

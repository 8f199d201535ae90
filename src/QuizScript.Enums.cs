/*
 * Declares the enumerations nested in the partial QuizScript MonoBehaviour: reward and bonus
 * kinds, screen and sub-screen states, tutorial flags, logging categories and similar choices. No
 * member is given an explicit value, so each value is its zero-based position in its list. Every
 * enum except HelperMessage ends with a MAX member whose value equals the count of members before
 * it. Inserting or removing a member therefore shifts the value of every later member, including
 * MAX.
 */
using UnityEngine;

#region QuizScript
public partial class QuizScript : MonoBehaviour
{
	/// <summary>
	/// Twenty-three bonus members, so COINS_10 is 0, HINT_LIMIT_GAMES_5 is 22 and MAX is 23.
	/// </summary>
	public enum BonusType
	{
		COINS_10,
		COINS_VIDEO_50,
		COINS_VIDEO_100,
		XP_20,
		XP_VIDEO_100,
		XP_VIDEO_250,
		BADGE_TOKEN_1,
		BADGE_TOKEN_2,
		BADGE_TOKEN_3,
		VIDEO_BADGE_TOKEN_2,
		VIDEO_BADGE_TOKEN_5,
		VIDEO_DOUBLE_REWARDS,
		VIDEO_DOUBLE_REWARDS_MULTI,
		MULTIPLAYER_POINTS_1,
		MULTIPLAYER_VIDEO_POINTS_2,
		MULTIPLAYER_VIDEO_POINTS_3,
		TWITTER_BADGE,
		XP_GAME_BOOST_1,
		XP_GAME_BOOST_3,
		XP_GAME_BOOST_5,
		HINT_LIMIT_GAMES_1,
		HINT_LIMIT_GAMES_3,
		HINT_LIMIT_GAMES_5,
		MAX
	};

	/// <summary>
	/// NONE is 0 and HINT_USE is 5, so MAX is 6. The X counts named in the member comments are not
	/// held here.
	/// </summary>
	public enum ChallengeType
	{
		NONE,			// Nothing specific as to what/how many needed		
		WIN_STREAK,		// Win X games in a row
		DIFFICULTY_WINS,    // Win X games of the specified difficulty
		THEME_WINS,	        // Win X games of the spevcified theme
		SPEED_RUN,          // Win X games of the specified theme in under X seconds
		HINT_USE,           // Win using only X hints for more than X puzzles

		MAX
	}

	/// <summary>
	/// NORMAL is the only member, so MAX is 1.
	/// </summary>
	public enum ColourScheme
	{
		NORMAL,

		MAX
	}
	
	/// <summary>
	/// The number in each name runs one above its value. UK_01 is 0, INDIA_24 is 23 and MAX is 24.
	/// </summary>
	public enum Country
	{
		UK_01,
		USA_02,
		FRANCE_03,
		ITALY_04,
		PORTUGAL_05,
		IRELAND_06,
		GERMANY_07,
		SPAIN_08,
		AUSTRALIA_09,
		NEWZEALAND_10,
		AUSTRIA_11,
		CANADA_12,
		SWITZERLAND_13,
		NORWAY_14,
		SWEEDEN_15,
		DENMARK_16,
		NETHERLANDS_17,
		BRAZIL_18,
		BELGIUM_19,
		SOUTHAFRICA_20,
		HONGKONG_21,
		CHINA_22,
		RUSSIA_23,
		INDIA_24,
		MAX
	}
	
	public enum GenerateMultiPuzzleState
	{
		INIT,
		GENERATING,
		FINISH,
		MAX
	}
	
	/// <summary>
	/// Has no MAX member, so the count of four members is not available from the enum itself.
	/// </summary>
	public enum HelperMessage
	{
		Help_00,
		Help_01,
		Help_02,
		Help_03
	}

	/// <summary>
	/// SIZE_32 is 0 and SIZE_512 is 4, so MAX is 5. The values are list positions, not pixel sizes.
	/// </summary>
	private enum ImageSizes
	{
		SIZE_32,
		SIZE_64,
		SIZE_128,
		SIZE_256,
		SIZE_512,
		MAX
	}

	/// <summary>
	/// Differs from lastActionType further down only by the case of its first letter. C# is
	/// case-sensitive, so the two are separate types with unrelated members.
	/// </summary>
	public enum LastActionType
	{
		NONE,
		Complete_Theme,
		Earned_Badge,
		Levelled_Up,
		Complete_DailyPuzzle,
		Special,
		Multi_Level_Up,
		Win_Multi_Game,
		MAX
	}
	
	/// <summary>
	/// The blank lines only group the states by screen. Values keep counting across them, so
	/// FRONT_PAGE is 9 and PARTICLE_TEST is 66.
	/// </summary>
	public enum NewQuizState
	{
		NONE,
		PRE_CONNECT,
		ATTEMPT_AUTHENTICATE,
		CONNECT_GOOGLEPLAY,
		CONNECT_GUEST,
		NEVER_CONNECTED,				
		AUTHENTICATE_SUCCESS,			
		AUTHENTICATE_FAILED,			
		
		PURCHASE,
		
		FRONT_PAGE,
		NEWS_PAGE,
		STORE_PAGE,
		
		PROFILE_PAGE,
		PROFILE_TITLE,
		PROFILE_ACHIEVEMENTS,
		PROFILE_LEVEL,
		PROFILE_MULTILEVEL,
		PROFILE_AVATAR,
		PROFILE_COUNTRY,
		
		STORE_COINS,
		STORE_EXTRAS,
		STORE_FREE,
		STORE_RESTORE,
		STORE_TIER,
		STORE_TIER_SHOWDESC,
		STORE_UNLOCK_TIER,
		STORE_SUBS,
		STORE_SUBS_UNLOCK,

		OPTIONS_PAGE,
		OPTIONS_FRIENDS,
		OPTIONS_FEEDBACK,
		OPTIONS_FEEDBACK_CATEGORIES,
		OPTIONS_ABOUT,
		OPTIONS_ABOUT_CREDITS,
		
		BADGE_MACHINE,
		BADGE_MACHINE_ROLL,
		
		PLAY_CATEGORY_SELECT,
		PLAY_THEME_SELECT,
		PLAY_PUZZLE_SELECT,
		
		MULTIPLAY_MATCH_SELECT,
		MULTIPLAY_CATEGORY_SELECT,
		MULTIPLAY_CHALLENGE_SELECT,
		MULTIPLAY_THEME_SELECT,
		MULTIPLAY_SETUP_MATCHMAKING,
		MULTIPLAY_RESULTS,
		MULTIPLAY_RESULTS_DISCONNECT_OPPONENT,
		MULTIPLAY_REWARDS,
		MULTIPLAY_DISCONNECT_OPPONENT,
		MULTIPLAY_DISCONNECT_OPPONENT_INLOBBY,
		MULTIPLAY_DISCONNECT_ME,
		
		PLAY_DOPUZZLE,
		PLAY_MULTIPLAYER_DOPUZZLE,
		PLAY_DAILY_PUZZLE_SELECT,
		SHOW_DAILY_PUZZLE_HIGHSCORE,
		
		GET_COINS,
		STORE_FREE_WATCH_VIDEO_FOR_COINS,
		STORE_FREE_WATCH_VIDEO_FOR_COINS_FAIL,
		STORE_FREE_WATCH_VIDEO_FOR_COINS_SUCCESS,
		
		STORE_FREE_TAPJOY_OFFERWALL,
		STORE_FREE_TAPJOY_OFFERWALL_SUCCESS,
		STORE_FREE_TAPJOY_OFFERWALL_FAIL,
		
		STORE_FREE_SUPERSONIC_OFFERWALL,
		STORE_FREE_SUPERSONIC_OFFERWALL_SUCCESS,
		STORE_FREE_SUPERSONIC_OFFERWALL_FAIL,
		
		
		UNLOCK_DAILY_PUZZLE,
		UNLOCK_DAILY_PUZZLE_WITH_VIDEO,
		UNLOCK_DAILY_PUZZLE_WITH_VIDEO_FAIL,

		PARTICLE_TEST,

		MAX
	}
	
	/// <summary>
	/// Orders its states CLOSED, OPENING, OPEN, CLOSING, while ShowCoinsBannerState uses CLOSED,
	/// CLOSING, OPEN, OPENING. A cast between the two would match only CLOSED and OPEN.
	/// </summary>
	private enum OptionsBarState
	{
		CLOSED,
		OPENING,
		OPEN,
		CLOSING,
		MAX
	}
	/// <summary>
	/// The trailing comma after MAX is allowed in C# and adds no member. MAX is 24.
	/// </summary>
	public enum ParticleType
	{
		Firework,
		Circularlightwall,
		Electicityball,
		Flash,
		GroundAura,
		SmokeExplosion,
		Pickupstar,
		Rain,
		Leaves,
		Snow,
		Fireworknew,
		MagicRing,
		ShieldLeaves,
		ShieldLeavesRaw,
		DoubleFirewall,
		HitPow,
		HitAirLight,
		ShieldRaysIntense,
		VortexAirBlue,
		FireworkBm,
		ResurrectionLightOval,
		ResurrectionLightCircle,
		MagicAuraA,
		PowerAura,
		MAX,
	}
	
	/// <summary>
	/// REVEAL_REWARD is 3, and the ad-wait group starts at REWARD_WAIT_FOR_AD = 6.
	/// </summary>
	public enum RewardState
	{
		WAIT_FOR_PRESS,
		REWARD_TWITTER_WAIT,
		REWARD_TWITTER_FAILED,
		REVEAL_REWARD,
		REWARD_HAS_BEEN_GIVEN,
		REWARD_BEFORE_GIVEN_OUT,
		
		REWARD_WAIT_FOR_AD,
		REWARD_WAIT_FOR_AD_SUCCESS,
		REWARD_WAIT_FOR_AD_FAIL,
		
		REWARD_WAIT_FOR_TWITTER_CALLBACK,
		
		REWARD_REMOVE_REWARDBOX,
		REWARD_REMOVE_REWARDBOX_FULLY,
		
		MAX
	}
	
	private enum ScreenshotSaveState
	{
		INITIAL,
		SAVING,
		SAVESHOT,
		MAX
	}
	
	private enum ShowCoinsBannerState
	{
		CLOSED,
		CLOSING,
		OPEN,
		OPENING,
		MAX
	}
	
	private enum TimeState
	{
		INIT,
		CHECK_SERVER,
		WAIT_RESPONSE,
		FOUND_TIME,
		MAX
	}

	/// <summary>
	/// FLAG_1 is 0 and FLAG_30 is 29, so MAX is 30.
	/// </summary>
	private enum TutorialFlags
	{
		FLAG_1,
		FLAG_2,
		FLAG_3,
		FLAG_4,
		FLAG_5,
		FLAG_6,
		FLAG_7,
		FLAG_8,
		FLAG_9,
		FLAG_10,
		FLAG_11,
		FLAG_12,
		FLAG_13,
		FLAG_14,
		FLAG_15,
		FLAG_16,
		FLAG_17,
		FLAG_18,
		FLAG_19,
		FLAG_20,
		FLAG_21,
		FLAG_22,
		FLAG_23,
		FLAG_24,
		FLAG_25,
		FLAG_26,
		FLAG_27,
		FLAG_28,
		FLAG_29,
		FLAG_30,
		MAX
	}
	
	/// <summary>
	/// A separate type with its own numbering. Here FLAG_21 is 0, while TutorialFlags.FLAG_21 is
	/// 20. FLAG_25c is 12, so MAX is 13.
	/// </summary>
	private enum TutorialFlags2
	{
		FLAG_21,
		FLAG_22a,
		FLAG_22b,
		FLAG_22c,
		FLAG_22d,
		
		FLAG_23,
		FLAG_24a,
		FLAG_24b,
		FLAG_24c,
		FLAG_24d,
		
		FLAG_25a,
		FLAG_25b,
		FLAG_25c,
		MAX
	}
	
	private enum WantToUnlockState
	{
		MAIN,
		COINS,
		AD,
		UNLOCK_SUCCESS,
		FAIL,
		
		TWITTER,
		TWITTER_FAILED,
		TWITTER_UNLOCK_SUCCESS,
		
		TWITTER_WAIT,
		TWITTER_WAIT_FOR_CALLBACK,
		
		MAX
	}

	private enum authenticateFailReason
	{
		NONE,
		NO_INTERNET,
		TIMEOUT,
		TIMEOUT_NOTTODAYSDATE,
		USER_CHOOSE_GUEST,
		USER_SIGNIN_FAILED,
		MAX
	}
	
	private enum authenticateSubstate
	{
		INIT,
		
		NEW_PUZZLE_PACK,
		
		DAILY_PUZZLE,
		NO_DAILY_PUZZLE,
		
		DAILY_REWARD,
		NO_DAILY_REWARD,

		MAX
	}
	
	public enum autoBotState
	{
		INIT,
		
		FRONT,
		CATEGORY,
		THEME,
		PUZZLE,
		PLAY,
		
		PUZZLE_BACKOUT,
		THEME_BACKOUT,
		CATEGORY_BACKOUT,
		LANG_BACKOUT,
		
		MAX
	}
	
	private enum badgeMachineSubState
	{
		NORMAL,
		ROLLING,
		REWARD,
		MAX
	}
	
	/// <summary>
	/// SUPERSONIC is 18, so MAX is 19.
	/// </summary>
	public enum debugprintType
	{
		ALL,
		IAP,
		LEADERBOARDS,
		LOADSAVE,
		FACEBOOK,
		TWITTER,
		ETCETERA,
		FLURRY,
		MULTIPLAYER,
		TEMP,
		LOGIN,
		PLAYER,
		ADS,
		EDITOR,
		TAPJOY,
		UNITYADS,
		VUNGLE,
		MULTIPLAYERMESSAGE,
		SUPERSONIC,
		MAX
	}
	
	/// <summary>
	/// PLAY is 0 and HINT_TWITTER_SIGNIN is 10, so MAX is 11.
	/// </summary>
	private enum dopuzzleSubtstate
	{
		PLAY,
		HINT,
		HINT_NORMAL_COINS,
		HINT_NORMAL_VIDEO,
		HINT_FB,
		HINT_TWITTER,
		FINISH_PUZZLE,
		SHOW_AWARD_SCREEN,
		SHOW_AWARD_SCREEN_POSTING,
		SHOW_AWARD_SCREEN_POSTING_TWITTERLOGIN,
		HINT_TWITTER_SIGNIN,
		MAX
	}

	public enum lastActionType
	{
		PLAYER,
		FRIEND,
		SYSTEM,
		MAX
	}

	private enum newsType
	{
		ANY,
		MY_NEWS,
		FRIENDS_NEWS,
		OTHER_NEWS,
		MAX
	}
	
	public enum purchaseState
	{
		SHOWING_ITEMS,
		ATTEMPT_TO_BUY,
		ATTEMPT_TO_BUY_WAIT_INVENTORY,
		ATTEMPT_TO_CONSUME,
		BUY_SUCCESS,
		MAX
	}

	public enum resUsed
	{
		LOW,
		MED,
		HIGH,
		MAX
	}
	
	/// <summary>
	/// The FINISH_TWEET stages run from 8 to 11, and REACHED_TWEET_LIMITS is 12.
	/// </summary>
	public enum tweetBotState
	{
		INIT,
		WAIT, 
		GOTO_PLAY, 
		GOTO_PUZZLE, 
		PLAY, 
		FINISH,
		TWEET,
		
		WAIT_TWEET,
		
		FINISH_TWEET_STAGE_1,
		FINISH_TWEET_STAGE_2,
		FINISH_TWEET_STAGE_3,
		FINISH_TWEET,
		
		REACHED_TWEET_LIMITS,
		MAX
	}
	
	private enum voteState
	{
		WAITING_FOR_VOTE,
		VOTED,
		MAX
	}
}
#endregion

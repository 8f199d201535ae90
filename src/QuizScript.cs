/*
 * Declares the constants and stored state of QuizScript, a Unity MonoBehaviour, and holds no
 * methods of its own. Compile-time constants fix tuning numbers and on/off switches. Static fields
 * hold the running state of the game, so every instance and every static method read and write one
 * shared copy: quiz and login state pairs, puzzle answers, rewards, badges, news, autobot and
 * tweet-bot progress, multiplayer, sharing text and colours. Public instance fields hold textures,
 * GUI styles, audio clips and particle objects that Unity serializes for the Inspector. Static
 * fields are tied to the loaded type rather than to a component, so loading a new scene does not
 * reset them.
 */
using UnityEngine;
using System;
using System.IO;
using System.Collections.Generic;

#pragma warning disable 618, 219, 162, 168, 414,114, 108, 472, 67

public partial class QuizScript : MonoBehaviour {

	/// <summary>
	/// 1.3f is the float nearest to 1.3, not 1.3 itself. It equals another 1.3f literal, but
	/// widened to double it is about 1.29999995 and does not equal a double 1.3. As a public const,
	/// its value is copied into any code that uses it when that code compiles, so a change takes
	/// effect only after that code is rebuilt.
	/// </summary>
	public const float VERSION_ANDROID = 1.3f;
	/// <summary>
	/// This is a separate constant from the Android value even though both hold 1.3f, so either one
	/// can change without affecting the other.
	/// </summary>
	public const float VERSION_iOS = 1.3f;

	/// <summary>
	/// A private float constant of 30, folded into each expression that uses it and visible only
	/// inside QuizScript.
	/// </summary>
	private const float LOGIN_TIMEOUT_TIME = 30.0f;
	
	
	/// <summary>
	/// Because this is a const true, an if that tests it is settled at compile time and the branch
	/// for false is never taken. Flipping it changes behaviour only after recompiling, unlike the
	/// static bool switches in the Debug Menu region, which can change while the game runs.
	/// </summary>
	public const bool RELEASE_VERSION = true;


	/// <summary>
	/// A separate public switch from RELEASE_VERSION, so the hashtag behaviour and the release
	/// behaviour can be set independently. Both are currently true.
	/// </summary>
	public const bool RELEASE_HASHTAGS = true;

	/// <summary>
	/// While this stays false, any code guarded by it never runs. Being private, it cannot be
	/// referenced outside QuizScript.
	/// </summary>
	private const bool ALWAYS_DO_MULTI_REWARD = false;
	
	//Chance of tweet messages appearing
	private const int TWEETCHANCEPERCENTAGE = 20; //20 percent

	/// <summary>
	/// A private const true, so code guarded by it always runs unless the value is edited and the
	/// project rebuilt.
	/// </summary>
	private const bool WRITEVERSIONNUMBER = true;
	
	//Show Ads Debug in Android
	private const bool SHOW_ADS_DEBUG = false;

	/// <summary>
	/// This logging switch and the Tapjoy switch below are both compile-time false, so changing
	/// either one needs a rebuild rather than a runtime toggle.
	/// </summary>
	private const bool GAME_SERVICES_LOGGING_ENABLED = false;
	private const bool TAPJOY_LOGGING_ENABLED = false;

	/// <summary>
	/// A float constant of 10, so it can be compared directly against float timers such as
	/// hintTutorialTime without conversion.
	/// </summary>
	private const float	HINT_APPEAR_TIME			= 10.0f;
	/// <summary>
	/// An integer cap of 10. The running count in the TWEETBOT region, tweetAmount, is also an int,
	/// so comparisons between them need no cast.
	/// </summary>
	private const int TWEETBOT_MAX_TWEETS = 10;
	#region New Version Stuff

	/// <summary>
	/// Named in lower camel case unlike its neighbours, but it is still a const, folded in wherever
	/// it is used.
	/// </summary>
	private const float pageTransitionTime = 0.15f;

	#region Themes
	/// <summary>
	/// Regions only fold text in the editor. Nesting this inside Themes and New Version Stuff does
	/// not change its scope, so it is a plain public class constant.
	/// </summary>
	public const bool DEBUGON = true;
	#endregion

	#endregion

	#region Constants
	/// <summary>
	/// Ten titles and, below, ten badges. Being public const, other classes read them as
	/// QuizScript.MAX_TITLE_NEWS and QuizScript.MAX_BADGE_NEWS.
	/// </summary>
	public const int MAX_TITLE_NEWS = 10;
	public const int MAX_BADGE_NEWS = 10;
	/// <summary>
	/// An integer coin amount of 500. Int arithmetic keeps it exact, with no rounding.
	/// </summary>
	private const int TUTORIAL_COIN_BONUS = 500;
	private const float PLAYER_INTRO_TIME = 15.0f;
	/// <summary>
	/// The value 30 also appears in MAX_NOTIFICATIONS and NUMSEEDS_TO_FIND. These are separate
	/// constants, so changing one leaves the others at 30.
	/// </summary>
	private const int NUMOFFSETS = 30;
	private const int DO_REWARD_CHEST_NOAD_CHANCE = 50;
	/// <summary>
	/// A public const true. Code elsewhere that tests it sees the value baked in at compile time.
	/// </summary>
	public const bool MANUAL_LANGUAGE_ENABLED = true;
	private const float TRANSITIONSPEED = 5.0f;
	/// <summary>
	/// Unlike the static flag ResetAllTheStats in the Debug Menu region, this cannot change while
	/// the game runs. Code guarded by it stays inactive until the source is edited.
	/// </summary>
	public const bool DOSTATSRESET = false;
	/// <summary>
	/// Despite the names, both bounds are negative. MAXUIPOS (-0.05) is greater than MINUIPOS
	/// (-10), so the range runs from -10 up to -0.05, a width of 9.95, and zero lies just outside
	/// it.
	/// </summary>
	private const float MAXUIPOS = -0.05f;
	private const float MINUIPOS = -10.0f;
	/// <summary>
	/// A float of 600. It sits beside the static float musicTimer in the Quit, Ads and Music
	/// region, so the two compare without conversion.
	/// </summary>
	private const float MUSIC_RESTART_TIME = 600.0f;
	/// <summary>
	/// An int cost of 80. Subtracting it from a smaller int balance gives a negative number rather
	/// than an error, so any floor has to be enforced by the caller.
	/// </summary>
	private const int HINTCOST = 80;
	/// <summary>
	/// Together with baseyResolution this describes a 480 by 800 frame, taller than wide, at a
	/// ratio of 0.6. PARTICLE_WIDTH and PARTICLE_HEIGHT hold the same numbers as floats but are
	/// separate constants, so changing these two leaves the particle sizes at 480 and 800.
	/// </summary>
	private const int baseXResolution = 480;
	private const int baseyResolution = 800;
	/// <summary>
	/// A public int of -1. It lies outside the range of any array index, so it cannot be confused
	/// with a real position in an array.
	/// </summary>
	public const int SETUPNEWCHALLANGE = -1;
	/// <summary>
	/// 18 matches the number of colour families declared in the Colours region: blue, red, pink,
	/// purple, deep purple, indigo, light blue, green, yellow, orange, lime, deep orange, grey,
	/// teal, light green, amber, brown and blue grey. Each family has seven shades, 126 colour
	/// fields in all.
	/// </summary>
	private const int MAXCOLOURS = 18;
	private const float PARTICLE_WIDTH = 480.0f;
	private const float PARTICLE_HEIGHT = 800.0f;
	private const int MAX_NOTIFICATIONS = 30;
	/// <summary>
	/// 86400 fits comfortably in an int. Multiplying it by anything above 24855 overflows int
	/// (2147483647 / 86400 is about 24855.1), so larger products need long arithmetic.
	/// </summary>
	private const int PUSH_NOTIFICATION_TIME = 86400;
	/// <summary>
	/// MAX_SEED_ATTEMPTS (300) is ten times this value (30), which leaves a fixed attempt budget
	/// per wanted seed count.
	/// </summary>
	private const int NUMSEEDS_TO_FIND = 30;
	private const int MAX_SEED_ATTEMPTS = 300;
	/// <summary>
	/// A fixed starting value of 1001. The separate static int autoBotSeed in the Autobot region
	/// starts at zero, not at this value.
	/// </summary>
	private const int STARTING_RANDOM_SEED = 1001;
	/// <summary>
	/// An int threshold of 10. Comparisons against it are exact because both sides are integers.
	/// </summary>
	private const int APP_RATING_LEVEL = 10;
	/// <summary>
	/// Unlike the fontSize fields in the Titles and Fonts region, which are static and can change
	/// at run time, this size is fixed at compile time.
	/// </summary>
	private const int TwitterShareFontSize = 22;
	#endregion

	#region Variables and Stuff
	
	//Debug variables
	private static QuizScript instance;
	/// <summary>
	/// The static debug switches below default to false because no initializer is given. They are
	/// non-const, so code can flip them while the game runs, unlike the const switches above.
	/// </summary>
	private static int currentThemePage;
	private static bool LOADFROMEDITOR;
	private static bool ALWAYS_DO_THEME_COMPLETE;
	private static bool FPS_TIMER_ON;
	private static bool PARTICLES_ON;
	private static bool ENABLE_FLURRY;
	private static bool TWEET_AUTOBOT_ON;
	private static bool TWEET_AUTOBOT_IS_ACTIVE;
	private static bool DISABLE_IOS_PURCHASES;
	private static bool DISABLE_TAPJOY_OFFERWALL;
	private static bool FORCE_SIGN_IN;
	private static bool TWEET_FOR_UNLOCK_ENABLED;
	private static bool TWEET_FOR_UNLOCK_ALWAYS_DO;

	/// <summary>
	/// A static bool with no initializer, so it starts false for the whole process until some code
	/// sets it.
	/// </summary>
	private static bool PRINTSON;
	#endregion

	#region UI Pages and Variables

	/// <summary>
	/// The version-message flags here and below are static bools that start false. Once set, they
	/// stay set across scene loads for the rest of the process.
	/// </summary>
	private static bool doneVersionMessage;
	
	private static bool doingVersionMessage;

	private static bool doShowVersionDebug;

	
	/// <summary>
	/// A public instance field, so Unity serializes it and it can be assigned in the Inspector. It
	/// stays null if left unassigned.
	/// </summary>
	public Texture2D promorecruitimage;

	/// <summary>
	/// A static float starting at 0. It holds one value shared by all QuizScript instances.
	/// </summary>
	private static float bootupTime;
	
	private static bool drawTempBackdrop;

	/// <summary>
	/// A static int counter starting at 0, kept between frames and scene loads.
	/// </summary>
	private static int startLoopInteration;
	#endregion
	#region Pages and Puzzles
	private static bool donecoinreward;
	/// <summary>
	/// These letter arrays start null, because array fields have no initializer here. Each must be
	/// allocated before it is indexed, or the access throws NullReferenceException.
	/// </summary>
	private static string[] puzzleHeading;
	private static string[] lettersSplits;
	private static bool[] lettersSelected;
	private static float[] lettersSelectedTimer;


	//Guessing
	private static bool[] lettersHintHighlight;
	
	/// <summary>
	/// An int counter that starts at 0 and keeps its value until code resets it.
	/// </summary>
	private static int currentHintsInARow;



	//Generation
	public  static int puzzleGenCounter;

	
	#region News Structs
	/// <summary>
	/// Its default is whatever default(NewsStruct) is, since no initializer is given.
	/// </summary>
	private static NewsStruct tempnewsStruct;
	#endregion
	#region Puzzle Go Stuff
	/// <summary>
	/// Each temp array is a separate static reference. Assigning one array to another copies the
	/// reference, so both names then see the same elements.
	/// </summary>
	private static string[] templettersSplits;

	private static string[] wordAnswerWithSpaces;
	private static string[] wordAnswerNoSpaces;
	private static bool[] templettersSelected;
	#endregion
	#region Generic Puzzle Variables
	//Questions Used
	private static string[] questionUsed;

	/// <summary>
	/// Starts null, like the other array fields, until allocated.
	/// </summary>
	private static int[] questions;

	//Answering
	private static string currentAnswer;
	
	/// <summary>
	/// A static string starting null, not empty, so string methods called on it before assignment
	/// throw.
	/// </summary>
	private static string lastVisibleAnswer;
	
	/// <summary>
	/// The List reference starts null. It must be constructed before Add or Count are used on it.
	/// </summary>
	private static List<int> currentAnswerList;
	private static float correctAnswerTimer;

	//Finished Puzzle
	private static float hintTutorialTime;
	/// <summary>
	/// An int that starts at 0 and sits beside the puzzleCompleted flag, which starts false.
	/// </summary>
	private static int correctAnswerCurrent;
	private static bool puzzleCompleted;

	/// <summary>
	/// Starts null like the other static strings. Concatenating null into a string with + yields
	/// the other operand unchanged.
	/// </summary>
	private static string tempAnswerCountString;
	#endregion

	#endregion

	#region Leaderboards

	/// <summary>
	/// The two friends-leaderboard flags start false and are private, so only QuizScript code can
	/// set them.
	/// </summary>
	private static bool doFriendsLevelLeaderboard;
	private static bool doFriendsDailyLeaderboard;
	/// <summary>
	/// This and FacebookCanSignIn are public static, so any class can read or set them as
	/// QuizScript.TwitterCanSignIn without holding an instance.
	/// </summary>
	public static bool TwitterCanSignIn;
	public static bool FacebookCanSignIn;
	#endregion


	#region News
	/// <summary>
	/// paused, resumedFromPause and lastPause are three independent static bools, all false at
	/// start.
	/// </summary>
	private static bool paused;
	private static bool resumedFromPause;
	
	private static bool lastPause;
	
	/// <summary>
	/// The three do-flags here pair by name with the three done-flags below, for friend, me and
	/// system news. All six are independent statics that start false.
	/// </summary>
	private static bool doNewsFriend;
	
	private static bool doNewsMe;
	
	private static bool doNewsSystem;
	
	private static bool doneNewsFriend;
	
	private static bool doneNewsMe;
	
	private static bool doneNewsSystem;
	/// <summary>
	/// A DateTime field with no initializer holds default(DateTime), which is DateTime.MinValue,
	/// until assigned.
	/// </summary>
	private static DateTime pausedTime;
	
	/// <summary>
	/// A float starting at 0, separate from the DateTime above, so elapsed time can be held as a
	/// number rather than a date.
	/// </summary>
	private static float timeSincePaused;
	
	/// <summary>
	/// Static, so its value carries over between tutorial screens and scene loads.
	/// </summary>
	private static float tutorialTimer;
	#endregion
	#region Misc Timers
	/// <summary>
	/// This timer and newsButtonTimer2 each have their own direction float below them. The two
	/// pairs are stored independently.
	/// </summary>
	private static float newsButtonTimer;
	
	private static float newsButtonDirection;
	
	private static float newsButtonTimer2;
	
	private static float newsButtonDirection2;
	
	/// <summary>
	/// A static float starting at 0, like every other timer here.
	/// </summary>
	private static float clearAllTimer;
	
	/// <summary>
	/// An int counter starting at 0.
	/// </summary>
	private static int progressBarCounter;
	#endregion



	#region Multiplayer Variables
	/// <summary>
	/// Both multiplayer flags start false and persist for the process.
	/// </summary>
	private static bool initMultiplayerPuzzleSeeds;


	/// <summary>
	/// A separate flag from paused in the News region. Setting one does not affect the other.
	/// </summary>
	private static bool gamePaused;
	#endregion

	#region Editor
	private static string dir = "";

	/// <summary>
	/// Starts false. Private static, so only QuizScript code changes it.
	/// </summary>
	private static bool wordEditorActivated;
	#endregion

	#region Particle
	/// <summary>
	/// The calibration flag, its timer and particleCycle all start at false or 0.
	/// </summary>
	private static bool particleCalibration;
	private static float particleCalibrationTimer;
	private static int particleCycle;
	#endregion
	#region Puzzle Start
	/// <summary>
	/// Typed by an enum nested in QuizScript. With no initializer it holds the enum value whose
	/// underlying number is 0.
	/// </summary>
	private static QuizScript.dopuzzleSubtstate dopuzzlestate;
	#endregion


	#region Autobots
	/// <summary>
	/// The four autobot completion flags below are independent statics, all false at start.
	/// </summary>
	private static bool doneAutoBotNormalPuzzles;
	private static bool doneAutoBotDailyPuzzles;
	private static bool doneAutobotMultiplayerPuzzles;
	private static bool doneAutobotmultigeninit;
	#endregion

	#region DEFINES

	#region Autobot
	/// <summary>
	/// Public static, so any class can read or switch it as QuizScript.AutoBot.
	/// </summary>
	public static bool AutoBot;
	#endregion


	#region Incharge of what's happening on the screen
	
	/// <summary>
	/// Public static and typed by the autoBotState enum, starting at the member whose number is 0.
	/// </summary>
	public static autoBotState currentAutoBotState;
	/// <summary>
	/// C# names are case sensitive, so AutoBotTimer here and autoBotTimer in the Timer Based region
	/// are two different fields.
	/// </summary>
	private static float AutoBotTimer;

	//Autobot variables
	private static int AutoBotCat;
	/// <summary>
	/// Spelled with a capital H, which C# treats as a distinct name from any AutoBotTheme spelling.
	/// </summary>
	private static int AutoBotTHeme;
	private static int AutoBotPuzzle;
	/// <summary>
	/// A static bool that starts false.
	/// </summary>
	private static bool dopuzzleprint;
	/// <summary>
	/// A QuizLanguage.Language value that starts at the enum member numbered 0.
	/// </summary>
	private static QuizLanguage.Language autobotlanguage;

	//Keep track of the previous \location to restore after finished
	private static int AutoBotPreCat;
	/// <summary>
	/// The Pre fields below mirror AutoBotCat, AutoBotTHeme and AutoBotPuzzle field for field. All
	/// are ints starting at 0.
	/// </summary>
	private static int AutoBotPreTheme;
	private static int AutoBotPrePuzzle;
	
	
	
	/// <summary>
	/// An int starting at 0, held apart from AutoBotPuzzle above.
	/// </summary>
	private static int AutoBotDailyPuzzle;
	
	/// <summary>
	/// The language array starts null. AutoBotLanguageCounter starts at 0, so indexing with it
	/// needs the array allocated and non-empty, or it throws.
	/// </summary>
	private static QuizLanguage.Language[] AutoBotLanguages;
	private static int AutoBotLanguageCounter;
	
	#endregion

	#region Timer Based
	//these are to make the autobot actually DO SOMETHING!
	private static bool doAutoBotTImer;
	/// <summary>
	/// The lower-case timer, distinct from AutoBotTimer above. It starts at 0 alongside the int
	/// autoBotSeed.
	/// </summary>
	private static float autoBotTimer;
	/// <summary>
	/// Starts at 0, not at STARTING_RANDOM_SEED.
	/// </summary>
	private static int autoBotSeed;
	#endregion

	#endregion
	#region TWEETBOT
	/// <summary>
	/// An int count compared in type with TWEETBOT_MAX_TWEETS, which is also an int.
	/// </summary>
	private static int tweetAmount;
	
	/// <summary>
	/// Two separate float timers, both starting at 0.
	/// </summary>
	private static float tweetTimer;
	private static float tweetUpdateTimer;

	/// <summary>
	/// Both start at the member numbered 0 of their QuizData enums.
	/// </summary>
	private static QuizData.Category tweetCategory;
	private static QuizData.Theme tweetTheme;

	/// <summary>
	/// Starts false.
	/// </summary>
	private static bool TweetDoManualTweet;
	/// <summary>
	/// The random lists start null and TweetRandomCounter starts at 0. Indexing needs the lists
	/// allocated first.
	/// </summary>
	private static QuizData.Category[] TweetRandomCategoryList;
	private static QuizData.Theme[] TweetRandomThemeList;
	private static int TweetRandomCounter;
	
	/// <summary>
	/// Typed by the tweetBotState enum and starts at its member numbered 0.
	/// </summary>
	private static tweetBotState tweetState;
	
	/// <summary>
	/// Three independent button flags, all false at start.
	/// </summary>
	private static bool Tweet_Button_1_Pressed;
	private static bool Tweet_Button_2_Pressed;
	private static bool Tweet_Button_3_Pressed;

	//Twitter text string to send
	private static string twitterTextString;
	/// <summary>
	/// Starts false. Kept static, so a posted state survives scene changes.
	/// </summary>
	private static bool donePostMessage;
	#endregion
	#region Badools
	/// <summary>
	/// The badge machine's enum state starts at its member numbered 0. The four float timers start
	/// at 0.
	/// </summary>
	private static badgeMachineSubState badgemachinestate;
	private static float badgeRollTimer;
	private static float badgePauseTimer;
	private static float badgeMachineTimer;
	private static float badgeMachineTimerLimit;
	/// <summary>
	/// doneGiveBadge and doneBadgeBing are independent bools, both false at start.
	/// </summary>
	private static bool doneGiveBadge;
	private static bool doneBadgeBing;
	/// <summary>
	/// The roller array starts null until allocated.
	/// </summary>
	private static Badges[] badgeMachineRollers;
	#endregion

	#region Ads

	/// <summary>
	/// Starts at 0 like the other timers.
	/// </summary>
	private static float adcolonyTimer;
	
	/// <summary>
	/// Two independent flags, both false at start.
	/// </summary>
	private static bool backButtonPressed;
	private static bool endingFlurrySession;
	#endregion
	#region ARRAYS

	/// <summary>
	/// Starts null.
	/// </summary>
	private static string coinstring;
	#endregion
	#region QuizState
	/// <summary>
	/// The current and wanted states are separate public statics of the same enum. Other classes
	/// can read or set either one directly.
	/// </summary>
	public static NewQuizState currentQuizState;
	public static NewQuizState wantedQuizState;

	/// <summary>
	/// overrideQuizState and returnFromPurchaseQuizState are two more values of the same enum. Each
	/// starts at the member numbered 0, like currentQuizState and wantedQuizState.
	/// </summary>
	private static NewQuizState overrideQuizState;
	private static QuizScript.NewQuizState returnFromPurchaseQuizState;

	/// <summary>
	/// Starts false.
	/// </summary>
	private static bool canIShowProgressBar;


	/// <summary>
	/// The authenticate state follows the same current-and-wanted pairing as the quiz state above.
	/// </summary>
	private static authenticateSubstate currentAuthenticateState;
	private static authenticateSubstate wantedAuthenticateState;

	/// <summary>
	/// The dialog flag starts false and the puzzle index starts at 0. Zero is also a valid index
	/// value, so it does not by itself mean that no puzzle is set.
	/// </summary>
	private static bool showUnlockPuzzleDialog;
	private static int puzzleNeedingUnlock;

	/// <summary>
	/// Public static pair. The bool and the int counter are independent, so either can be read from
	/// outside QuizScript.
	/// </summary>
	public static bool doneLoadUnityPuzzleAndPlayerData;
	public static int doneLoadUnityPuzzleAndPlayerDataCounter;
	
	/// <summary>
	/// Starts at 0.
	/// </summary>
	private static float exitTimer;
	
	/// <summary>
	/// The scale timer array starts null. The direction float and the index int beside it start at
	/// 0.
	/// </summary>
	private static float[] buttonScaleTimer;
	private static float buttonScaleTimerDirection;
	private static int buttonScaleToUse;

	/// <summary>
	/// A float starting at 0.
	/// </summary>
	private static float delayTime;

	//Option Timer
	private static float optionTimer;
	/// <summary>
	/// An enum value starting at its member numbered 0.
	/// </summary>
	private static authenticateFailReason authenticateFailWhy;
	#endregion
	#region Tutorial
	/// <summary>
	/// Named for one boot-up, and as a static it lasts exactly as long as the process, starting
	/// false each launch.
	/// </summary>
	private static bool CompletedTutorialThisBootup;
	#endregion
	/// <summary>
	/// The same enum type as currentQuizState, kept as a separate value.
	/// </summary>
	private static NewQuizState lastQuizState;


	/// <summary>
	/// Starts false.
	/// </summary>
	private static bool themeCompleted;

	/// <summary>
	/// Both start false.
	/// </summary>
	private static bool doneShareScreen;
	private static bool doMultiplayerAward;

	/// <summary>
	/// Public static, readable from other classes as QuizScript.doingDailyPuzzles.
	/// </summary>
	public static bool doingDailyPuzzles;

	/// <summary>
	/// Two separate reward flags, both false at start.
	/// </summary>
	private static bool doneRewardsGiven;
	private static bool doneRewardsGiven2;

	/// <summary>
	/// Four separate particle flags, all false at start.
	/// </summary>
	private static bool doneRewardsParticle1;
	private static bool doneRewardsParticle2;
	private static bool doneRewardsParticle3;
	private static bool doneRewardsParticleBadges;
	
	/// <summary>
	/// Starts at 0.
	/// </summary>
	private static float dailyPuzzleTimer;
	
	/// <summary>
	/// The flag and its timer form a pair. The timer name spells Date, not Data, which the code
	/// must match exactly.
	/// </summary>
	private static bool wantSavePlayerData;
	private static float wantSavePlayerDateTimer;

	#region Timers and Vars

	//This tracks that you're supposed to be watching a video for an ad
	private static bool watchingvideoforbonusrewards;

	/// <summary>
	/// This and the timers below are static floats that all start at 0.
	/// </summary>
	private static float rewardTimer;
	private static float rewardDisplayTimer;

	private static float fireworktime;

	private static float rewardChestTimer;

	private static float twitterWaitTimer;

	/// <summary>
	/// A float, so fractional amounts are kept rather than truncated as an int would.
	/// </summary>
	private static float xpGivenOut;

	/// <summary>
	/// These four float timers start at 0 and are shared process-wide.
	/// </summary>
	private static float garbageCollectTimer;
	private static float frameRateTime;
	private static float stayIn30fpsTimer;
	private static float forceAFrameRateChange;
	#endregion

	#region Rewards Given
	/// <summary>
	/// Four int reward amounts, all 0 until set. Int addition past 2147483647 wraps silently in
	/// unchecked code.
	/// </summary>
	private static int xpReward;
	private static int coinsReward;
	private static int badgeTokens;
	private static int watchvideocoinsreward;
	#endregion

	#region Current Puzzle
	/// <summary>
	/// The current category and theme are public enum values. currentPuzzle is a public int, so
	/// other classes can set the active puzzle directly.
	/// </summary>
	public static QuizData.Category currentCategory;
	public static QuizData.Theme currentTheme;
	public static int currentPuzzle;
	/// <summary>
	/// multigeneratedpuzzle, multistartgeneratingpuzzle and multisetuppuzzle are public bools
	/// starting false.
	/// </summary>
	public static bool multigeneratedpuzzle;
	private static bool doneLetterSelectedCheck;
	public static bool multistartgeneratingpuzzle;
	public static bool multisetuppuzzle;
	/// <summary>
	/// A private category separate from currentCategory, so the two can differ.
	/// </summary>
	private static QuizData.Category multiLeaderboardCategory;
	/// <summary>
	/// Both start at 0.
	/// </summary>
	private static float matchmakingDisplayTimer;
	private static int currentHintWanted;
	#endregion

	#region Daily Puzzles and Timers
	/// <summary>
	/// These public ints start at 0, and other classes can read them directly.
	/// </summary>
	public static int currentWeek;
	public static int maxWeek;
	public static int todaysDailyPuzzle;
	private static int currentDailyRewardDay;
	public static int activeDailyPuzzle;
	public static int wantedLeaderboardUpdate;
	/// <summary>
	/// A ulong is unsigned 64-bit, so it cannot hold negative values and tops out at
	/// 18446744073709551615.
	/// </summary>
	public static ulong wantSingleLeaderboardValue;
	/// <summary>
	/// An array of the nested TimedItem type, starting null. The int index and page beside it start
	/// at 0.
	/// </summary>
	private static QuizScript.TimedItem[] timers;
	private static int currentTimedItem;
	private static int timerpage;
	/// <summary>
	/// Public and false at start.
	/// </summary>
	public static bool ReadyToGetTodaysDate;
	#endregion

	#region News Arrays
	/// <summary>
	/// The news arrays below start null. mainNewsCounter and currentNewsCounter start at 0.
	/// </summary>
	public static int mainNewsCounter;
	public static NewsStruct[] mainnewsarray;
	public static NewsStruct[] tempmainnewsarray;
	/// <summary>
	/// The int sort array and the bool used array are declared beside mainnewsarray but are
	/// separate objects with their own lengths once allocated.
	/// </summary>
	public static int[] mainnewsarraysort;
	public static bool[] mainnewsarrayused;
	public static int currentNewsCounter;
	/// <summary>
	/// Starts null.
	/// </summary>
	public static NewsStruct[] friendsnewsarray;
	public static NewsStruct[] othernewsarray;
	#endregion

	#region Titles and Fonts
	/// <summary>
	/// The int array starts null and doneQuestionFontSizeSetup starts false.
	/// </summary>
	private static int[] questionFontSize;
	private static bool doneQuestionFontSizeSetup;
	/// <summary>
	/// A List reference starting null.
	/// </summary>
	private static List<QuizData.Titles> TitlesUnlocked;
	/// <summary>
	/// Starts at 0.
	/// </summary>
	private static int currentTitlePage;
	/// <summary>
	/// Both news arrays start null.
	/// </summary>
	private static QuizData.Titles[] TitleNews;
	private static Badges[] BadgeNews;
	/// <summary>
	/// A jagged array four levels deep. Each level is allocated separately and is null until built,
	/// so every level needs a null or length check before indexing deeper.
	/// </summary>
	public static int[][][][] CategoryPuzzleFriendCompletions;
	/// <summary>
	/// Both float timers start at 0.
	/// </summary>
	private static float newTimer;
	private static float restorePurchaseTimer;

	/// <summary>
	/// Most font sizes come as an init field beside a working field. All are ints starting at 0
	/// until assigned.
	/// </summary>
	private static int fontSize1_largestInit;
	private static int fontSize1_largest;
	private static int fontSize2init;
	private static int fontSize2;
	private static int fontSizeAnswerbuttonsInit;
	private static int fontSizeAnswerbuttons;
	private static int fontSize3init;
	private static int fontSize3;
	private static int fontSizeQuestionsinit;
	private static int fontSizeQuestions;
	/// <summary>
	/// Separate from fontSize4_achievements below. The two names differ and hold independent
	/// values.
	/// </summary>
	private static int fontSizeAchievements;
	private static int fontSize4_achievements;
	private static int fontSize4init;
	private static int fontSize4_smallest;
	private static int fontSize4multiplayerinit;
	private static int fontSize4_multiplayer;
	private static int fontSize5init;
	private static int fontSize5_extrasmall;
	private static int fontSize4puzzletextinit;
	private static int fontSize4puzzletext;
	private static int fontSizecoinsinit;
	private static int fontSizecoins;
	#endregion

	#region Offsets
	/// <summary>
	/// Seven offset arrays, all null until allocated. offsetTime is a float starting at 0.
	/// </summary>
	private static float[] offsetsPosX;
	private static float[] offsetsStartPosX;
	private static float[] offsetsTargetPosX;
	private static float[] offsetsPosY;
	private static float[] offsetsStartPosY;
	private static float[] offsetsTargetPosY;
	private static float[] offsetsStartTime;
	private static float offsetTime;
	#endregion

	#region Brags and Multiplayer Results
	/// <summary>
	/// The brag and multiplayer result flags below are independent bools, all false at start.
	/// </summary>
	private static bool backbuttonExit;
	private static bool doTwitterBrag;
	private static bool doFacebookBrag;
	private static bool postingFacebookImage;
	private static bool doneTwitterBrag;
	private static bool doneFacebookBrag;
	private static bool addedMultiPoints;
	private static bool playerHasMultiLevelled;
	private static bool showHasFailedToMultiLevel;
	private static bool doneChallengeCheck;
	/// <summary>
	/// tempRoundsLeft and tempPoints are ints starting at 0.
	/// </summary>
	private static int tempRoundsLeft;
	private static int tempPoints;
	/// <summary>
	/// Starts false.
	/// </summary>
	private static bool canDoRewardChest;
	private static bool doneFireworkSFX;
	private static bool stopFireworkSFX;
	/// <summary>
	/// Both float timers start at 0.
	/// </summary>
	private static float multiSoundCountdownTime;
	private static float difficultyTimer;
	/// <summary>
	/// Two independent load flags, both false at start.
	/// </summary>
	private static bool loadedMultiData1;
	private static bool loadedMultiData2;
	#endregion

	#region UI Pictures and Badge Pages
	/// <summary>
	/// A public static texture array, null until allocated, reachable from other classes as
	/// QuizScript.uiPics.
	/// </summary>
	public static Texture2D[] uiPics;
	/// <summary>
	/// A public int starting at 0.
	/// </summary>
	public static int MAXBADGEPICSUSED;
	/// <summary>
	/// Both float timers and the int counter start at 0.
	/// </summary>
	private static float percentpictimer;
	private static int percentpiccounter;
	private static float guesttimer;
	private static float badgeFrontTimer;
	private static int currentBadgePage;
	/// <summary>
	/// Its default is default(Badges), since no initializer is given.
	/// </summary>
	private static Badges rewardbadge;
	#endregion

	#region Unlocking and Starting Puzzles
	/// <summary>
	/// Starts at 0.
	/// </summary>
	private static int wantToUnlockPuzzle;
	/// <summary>
	/// The only field in this region without static, so each QuizScript component keeps its own
	/// value. Static methods cannot reach it without an instance reference.
	/// </summary>
	private QuizScript.WantToUnlockState wantToUnlockStage;
	/// <summary>
	/// Both start at 0 or false.
	/// </summary>
	private static float noButtonPressTimer;
	private static bool wantToStartPuzzle;
	/// <summary>
	/// The int and bool pairs for normal and daily starts are independent values.
	/// </summary>
	private static int wantToStartPuzzleUnlocked;
	private static bool wantToStartDailyPuzzle;
	private static int wantToStartDailyPuzzleUnlocked;
	#endregion

	#region Debug Menu
	/// <summary>
	/// showDebugMenu, viewingQuiz and showMultiDebug are public statics. The other debug flags are
	/// private.
	/// </summary>
	public static bool showDebugMenu;
	private static bool loadedTextures;
	public static bool viewingQuiz;
	public static bool showMultiDebug;
	private static bool showImageSizes;
	/// <summary>
	/// Two values of the nested ImageSizes enum, starting at its member numbered 0.
	/// </summary>
	private static QuizScript.ImageSizes currentImageSizeX;
	private static QuizScript.ImageSizes currentImageSizeY;
	private static bool ResetAllTheStats;
	private static bool ShowTimingItems;
	private static bool showInfoBanner;
	private static bool connectedToTapjoy;
	/// <summary>
	/// The three public font alignment reset flags start false.
	/// </summary>
	public static bool resetFontAlignmentsLeft;
	public static bool resetFontAlignmentsRight;
	public static bool resetFontAligntmentsPadding;
	#endregion

	#region UI Textures
	/// <summary>
	/// The public textures below are instance fields that Unity serializes, so they are set in the
	/// Inspector and stay null if not assigned.
	/// </summary>
	public Texture2D transparentPage;
	public Texture2D quizTitle;
	public Texture2D leaderboardLogo;
	public Texture2D achievementLogo;
	public Texture2D questionButtontexture;
	/// <summary>
	/// An int starting at 0. The load flags below it start false.
	/// </summary>
	private static int uiTextureLoad;
	private static bool replacedUITextures;
	private static bool initalisedBadgeTextures;
	private static bool doneStartReplaceUiTextures;
	private static bool LoadedInUITextures;
	#endregion

	#region Reward Banners
	/// <summary>
	/// These banner timers start at 0, the amounts at 0, and the flags false.
	/// </summary>
	private static float adsCalledLockedOutButtonTimer;
	private static float coinsRewardTimer;
	private static float achievementRewardTimer;
	private static bool showTwitterBanner;
	private static float showTwitterBannerTimer;
	private static int doCoinsRewardAmount;
	private static int doAchievementRewardAmount;
	private static bool doCoinsReward;
	private static bool doAchievementReward;
	/// <summary>
	/// Both reward strings start null.
	/// </summary>
	private static string doCoinsRewardString;
	private static string doAchievementRewardString;
	/// <summary>
	/// Its default is default(Badges), since no initializer is given.
	/// </summary>
	private static Badges doAchiveementBadge;
	private static bool doExtrasReward;
	private static float extrasRewardTimer;
	private static bool showCoinsBanner;
	private static float showCoinsBannerTimer;
	private static float showCoinsBannerOffset;
	/// <summary>
	/// The nested ShowCoinsBannerState enum starts at its member numbered 0.
	/// </summary>
	private static QuizScript.ShowCoinsBannerState showCoinsBannerState;
	#endregion

	#region Twitter Image Posting
	/// <summary>
	/// These Twitter image flags are public statics, readable and settable from other classes.
	/// </summary>
	public static bool wantposttwitterimage;
	public static bool PostedTwitterImage;
	public static bool initiateSingleImageCapture;
	public static bool TwitterPostSuccessful;
	public static bool TwitterPostFailed;
	/// <summary>
	/// A public float starting at 0.
	/// </summary>
	public static float initiateCaptureTimer;
	/// <summary>
	/// Starts at the resUsed member numbered 0.
	/// </summary>
	public static QuizScript.resUsed resolution;
	#endregion

	#region Start Loop
	/// <summary>
	/// Starts at 0.
	/// </summary>
	private static float uiFrontPagePosition;
	/// <summary>
	/// Twenty-seven numbered start-loop flags follow, all independent bools false at launch. They
	/// are statics, so a scene reload does not clear them.
	/// </summary>
	private static bool doneStartLoopInit;
	private static bool doneAwakeInit;
	private static bool doneFirstGUITick;
	private static bool doneStartLoopComplete;
	private static bool doneStartLoopRestart;
	private static bool doneStartLoop1;
	private static bool doneStartLoop2;
	private static bool doneStartLoop3;
	private static bool doneStartLoop4;
	private static bool doneStartLoop5;
	private static bool doneStartLoop6;
	private static bool doneStartLoop7;
	private static bool doneStartLoop8;
	private static bool doneStartLoop9;
	private static bool doneStartLoop10;
	private static bool doneStartLoop11;
	private static bool doneStartLoop12;
	private static bool doneStartLoop13;
	private static bool doneStartLoop14;
	private static bool doneStartLoop15;
	private static bool doneStartLoop16;
	private static bool doneStartLoop17;
	private static bool doneStartLoop19;
	private static bool doneStartLoop20;
	private static bool doneStartLoop21;
	private static bool doneStartLoop22;
	private static bool doneStartLoop23;
	private static bool doneStartLoop24;
	private static bool doneStartLoop25;
	private static bool doneStartLoop26;
	private static bool doneStartLoop27;
	private static bool doneStartLoop28;
	/// <summary>
	/// Starts false.
	/// </summary>
	private static bool doneRelaseCheck;
	#endregion

	#region Options Bar and Screenshots
	/// <summary>
	/// The options bar and screenshot states are nested enums starting at their members numbered 0.
	/// The counters and timer start at 0.
	/// </summary>
	private static QuizScript.OptionsBarState optionsBarState;
	private static int screenshotSaveCounter;
	private static int screenShotNameCounter;
	private static QuizScript.ScreenshotSaveState screenshotState;
	private static float screenshotTimer;
	#endregion

	#region GUI Styles
	/// <summary>
	/// These public GUIStyle fields are instance fields, serialized and set in the Inspector.
	/// GUIStyle is a class, so assigning one to another variable shares one object rather than
	/// copying it.
	/// </summary>
	public GUIStyle editorButtonMasterStyle;
	public GUIStyle editorButtonActiveMasterStyle;
	public GUIStyle editorButtonOddMasterStyle;
	public GUIStyle menuCategorySelectButtonMasterStyle;
	public GUIStyle menuCategorySelectButtonMasterInnerStyle;
	public GUIStyle menuCategorySelectButtonMasterOuterStyle;
	public GUIStyle menuQuestionbar1MasterStyle;
	public GUIStyle menuQuestionbar2MasterStyle;
	public GUIStyle menuQuestionbar3MasterStyle;
	public GUIStyle menuQuestionbar4MasterStyle;
	public GUIStyle menuQuestionbar5MasterStyle;
	public GUIStyle menuQuestionbar6MasterStyle;
	public GUIStyle menuQuestionbar7MasterStyle;
	public GUIStyle menuQuestionbar8MasterStyle;
	public GUIStyle menuQuestionbar9MasterStyle;
	public GUIStyle menuQuestionbar10MasterStyle;
	public GUIStyle menuQuestionbar11MasterStyle;
	public GUIStyle signInButtonMasterStyle;
	public GUIStyle signInButtoniOSMasterStyle;
	public GUIStyle scoreButtonInvisMasterStyle;
	public GUIStyle tipbuttonMasterStyle;
	public GUIStyle tipbuttonMasterStyleInitial;
	public GUIStyle tipbuttonInvisStyleMasterStyle;
	public GUIStyle menuButtonMasterStyle;
	public GUIStyle buttonNotVisitedStyleInvis;
	public GUIStyle questionButtonInvisMasterStyle;

	/// <summary>
	/// The static styles below come mostly in Style and StyleInitial pairs, each a separate
	/// reference starting null.
	/// </summary>
	private static GUIStyle questionButtonInvisStyle;
	private static GUIStyle questionButtonInvisStyleInitial;
	public static GUIStyle editorButtonStyle;
	public static GUIStyle editorButtonStyleInitial;
	public static GUIStyle editorButtonActiveStyle;
	public static GUIStyle editorButtonActiveStyleInitial;
	public static GUIStyle editorButtonOddStyle;
	public static GUIStyle editorButtonOddStyleInitial;
	public static GUIStyle menuCategorySelectButtonStyle;
	public static GUIStyle menuCategorySelectButtonStyleInitial;
	public static GUIStyle menuCategorySelectButtonOuterStyle;
	public static GUIStyle menuCategorySelectButtonOuterStyleInitial;
	public static GUIStyle menuCategorySelectButtonInnerStyle;
	public static GUIStyle menuCategorySelectButtonInnerStyleInitial;
	public static GUIStyle menuQuestionbar1Style;
	public static GUIStyle menuQuestionbar1StyleInitial;
	public static GUIStyle menuQuestionbar3Style;
	public static GUIStyle menuQuestionbar3StyleInitial;
	public static GUIStyle menuQuestionbar4Style;
	public static GUIStyle menuQuestionbar4StyleInitial;
	public static GUIStyle menuQuestionbar5Style;
	public static GUIStyle menuQuestionbar5StyleInitial;
	public static GUIStyle menuQuestionbar6Style;
	public static GUIStyle menuQuestionbar6StyleInitial;
	public static GUIStyle menuQuestionbar7Style;
	public static GUIStyle menuQuestionbar7StyleInitial;
	public static GUIStyle menuQuestionbar8Style;
	public static GUIStyle menuQuestionbar8StyleInitial;
	public static GUIStyle menuQuestionbar9Style;
	public static GUIStyle menuQuestionbar9StyleInitial;
	public static GUIStyle menuQuestionbar10Style;
	public static GUIStyle menuQuestionbar10StyleInitial;
	public static GUIStyle menuQuestionbar11Style;
	public static GUIStyle menuQuestionbar11StyleInitial;
	private static GUIStyle signInButtonStyle;
	private static GUIStyle signInButtonStyleInitial;
	private static GUIStyle signInButtoniOSStyle;
	private static GUIStyle signInButtoniOSStyleInitial;
	#endregion

	#region Quit, Ads and Music
	/// <summary>
	/// Starts false, with its float timer at 0.
	/// </summary>
	private static bool wantQuitGuide;
	private static float wantQuitTimer;
	private static float adTimer;
	/// <summary>
	/// A static GameObject reference. It keeps pointing at the same object across scene loads, even
	/// after Unity destroys that object.
	/// </summary>
	private static GameObject musicObject;
	private static float musicTimer;
	#endregion

	#region Player Progress Arrays
	/// <summary>
	/// Public static progress arrays, all null until allocated.
	/// </summary>
	public static int[] languagearray;
	/// <summary>
	/// An array of the nested LastActionStruct type.
	/// </summary>
	public static QuizScript.LastActionStruct[] lastActionArray;
	/// <summary>
	/// Each long element holds 64 bits and each int element 32. A flag set one bit per puzzle
	/// therefore needs one long for every 64 puzzles, so 65 puzzles take two elements.
	/// </summary>
	public static long[] dailyPuzzleUnlockedBitArray;
	public static long[] normalPuzzleUnlockedBitArray;
	/// <summary>
	/// The id and time arrays are separate objects. Nothing links their lengths by itself.
	/// </summary>
	public static int[] dailyTimerId;
	public static float[] dailyTimerTime;
	/// <summary>
	/// dailyCompleted and tempdailyCompleted are two different arrays. Assigning one to the other
	/// makes both names share the same elements.
	/// </summary>
	public static int[] dailyCompleted;
	public static int[] tempdailyCompleted;
	/// <summary>
	/// Both ints start at 0.
	/// </summary>
	private static int dailyPuzzleLeaderboardToShow;
	private static int dailyLeaderboardSlot;
	#endregion

	#region Bonuses
	/// <summary>
	/// Starts at the BonusType member numbered 0.
	/// </summary>
	private static BonusType bonusGiven;

	/// <summary>
	/// Each bonus table is a separate bonusPercentage array and null until allocated. The normal,
	/// daily and multi tables each come with a no-ad partner.
	/// </summary>
	private static bonusPercentage[] bonusNormalPercentageTable;
	private static bonusPercentage[] bonusnoAdNormalPercentageTable;
	
	private static bonusPercentage[] bonusDailyPercentageTable;
	private static bonusPercentage[] bonusDailynoAdPercentageTable;
	
	private static QuizScript.bonusPercentage[] bonusPercentageMultiTable;
	private static QuizScript.bonusPercentage[] bonusnoAdPercentageMultiTable;

	/// <summary>
	/// The first-use tables and Twitter gacha tables are also separate arrays.
	/// </summary>
	private static bonusPercentage[] bonusFirstUseTable;
	private static bonusPercentage[] bonusFirstUseTableOffline;
	private static bonusPercentage[] bonusTwitterGachaTable;
	private static bonusPercentage[] bonusTwitterGachaNoBadgeTable;
	#endregion

	/// <summary>
	/// With no access modifier, a class member is private in C#. Only QuizScript code reaches this
	/// field.
	/// </summary>
	static QuizScript.PlayerDataStruct playerdata;

	/// <summary>
	/// Public statics for language selection, readable as QuizScript.doneLanguageSelect and
	/// QuizScript.languagePage.
	/// </summary>
	public static bool doneLanguageSelect;
	public static int languagePage;
	/// <summary>
	/// A private int starting at 0.
	/// </summary>
	private static int wantedxSize;

	/// <summary>
	/// A public purchaseState value starting at its member numbered 0.
	/// </summary>
	public static purchaseState buyState;

	/// <summary>
	/// Both strings start null.
	/// </summary>
	private static string goalString;
	private static string answerText;

	/// <summary>
	/// A static initializer runs once when the type is first used, so this starts at 9999 rather
	/// than the default 0.
	/// </summary>
	public static float timeSinceLastRewardOffer = 9999;

	/// <summary>
	/// These timers are all floats starting at 0.
	/// </summary>
	private static float startupTimer;
	private static float backButtonTimer;
	private static float inactivityTimer;
	private static float lastSavedTotalTimePlayed;
	/// <summary>
	/// A public static string starting null.
	/// </summary>
	public static string wantedLevel;

	#region My Objects
	/// <summary>
	/// These GameObject fields are private and carry no SerializeField attribute, so Unity does not
	/// show or save them in the Inspector. They must be assigned in code.
	/// </summary>
	private GameObject	quizLanguageObject;

	private GameObject	quizAdsObject;

	private GameObject	quizProfileObject;

	private GameObject	quizLeaderboardObject;

	private GameObject	quizAchievementsObject;
	
	private GameObject QuizGeneralIAPObject;
	private GameObject AdColonyEventListenerObject;
	private GameObject ChartBoostEventListenerObject;
	private GameObject ChartBoostManagerObject;
	
	private GameObject FlurryEventsObject;
	
	private GameObject GoogleIABCustomEventListenerObject;
	private GameObject GPGSCustomEventListenerObject;
	
	private GameObject TapjoyPluginObject;
	private GameObject TapjoyCustomEventListenerObject;

	private GameObject SupersonicObject;
	private GameObject SupersonicCustomEventListenerObject;
	
	
	private GameObject	QuizEditorObject;
	private GameObject	quizTwitterObject;
	private GameObject TwitterCustomEventListenerObject;
	
	private GameObject EtceteraCustomAndroidEventListenerObject;
	
	private GameObject GPGSMultiplayerCustomEventListenerObject;
	#endregion

	#region Layout Stuff

	/// <summary>
	/// The native resolution pair starts at 0 until assigned.
	/// </summary>
	private static int nativeResolutionx;
	
	private static int nativeResolutiony;
	
	/// <summary>
	/// Both particle timers start at 0.
	/// </summary>
	private static float particleTimer;
	
	private static float nextRandomParticleTime;

	/// <summary>
	/// An instance bool, so each component has its own value.
	/// </summary>
	private bool renderParticleCamera;
	
	/// <summary>
	/// Instance floats, unlike the surrounding statics, so each component keeps its own button
	/// size.
	/// </summary>
	private float questionButtonWidthActive;
	private float questionButtonHeightActive;
	#endregion

	#region Sounds

	//Audio
	public AudioClip	audioMenuSelectClick_SFX;
	
	/// <summary>
	/// Each of the 26 public clips has a static field of the same base name ending in _local.
	/// Static code can reach those without a component instance.
	/// </summary>
	public AudioClip	audioMenuBack_SFX;
	
	public AudioClip	audioUnlockPuzzle_SFX;
	
	public AudioClip	audioAnswerClick_SFX;
	
	public AudioClip	audioCorrectAnswer_SFX;
	
	public AudioClip	audioUndoGuess_SFX;
	
	public AudioClip	audioGetAHint_SFX;
	
	public AudioClip	audioXPTick_SFX;
	
	public AudioClip	audioLevelUp_SFX;
	
	public AudioClip audioFirework_SFX;
	public AudioClip audioapplause_SFX;
	
	public AudioClip audioBonusUnveiled_SFX;
	public AudioClip audioBadgeMachineRatchet_SFX;
	public AudioClip audioBadgeReveal_SFX;
	
	public AudioClip audioStorePurchase_SFX;
	
	public AudioClip audioAchievementClaim_SFX;
	
	public AudioClip audioCoinGain_SFX;
	
	public AudioClip audioCoinSpend_SFX;
	
	public AudioClip audioMultiplayerLevelup_SFX;
	
	public AudioClip audioMultiOpponentScored_SFX;
	public AudioClip audioNewDailyPuzzle_SFX;
	public AudioClip audioNewPuzzleTier_SFX;
	
	public AudioClip audioFoundAMatch_SFX;
	
	public AudioClip audioCountdown_SFX;
	
	public AudioClip audioLostMultiplayer_SFX;
	public AudioClip audioCompletedLevel_SFX;
	
	/// <summary>
	/// The only private one among the 26 _local clips, so other classes cannot read it.
	/// </summary>
	private static AudioClip audioMenuSelectClick_SFX_local;
	
	public static AudioClip audioMenuBack_SFX_local;
	
	public static AudioClip audioUnlockPuzzle_SFX_local;
	
	public static AudioClip audioAnswerClick_SFX_local;
	
	public static AudioClip audioCorrectAnswer_SFX_local;
	
	public static AudioClip audioUndoGuess_SFX_local;
	
	public static AudioClip audioGetAHint_SFX_local;
	
	public static AudioClip audioXPTick_SFX_local;
	
	public static AudioClip audioLevelUp_SFX_local;
	
	public static AudioClip audioFirework_SFX_local;
	public static AudioClip audioapplause_SFX_local;
	
	public static AudioClip audioBonusUnveiled_SFX_local;
	public static AudioClip audioBadgeMachineRatchet_SFX_local;
	public static AudioClip audioBadgeReveal_SFX_local;
	
	public static AudioClip audioStorePurchase_SFX_local;
	
	public static AudioClip audioAchievementClaim_SFX_local;
	
	public static AudioClip audioCoinGain_SFX_local;
	
	public static AudioClip audioCoinSpend_SFX_local;
	
	public static AudioClip audioMultiplayerLevelup_SFX_local;
	
	public static AudioClip audioMultiOpponentScored_SFX_local;
	public static AudioClip audioNewDailyPuzzle_SFX_local;
	public static AudioClip audioNewPuzzleTier_SFX_local;
	
	public static AudioClip audioFoundAMatch_SFX_local;
	
	public static AudioClip audioCountdown_SFX_local;
	
	public static AudioClip audioLostMultiplayer_SFX_local;
	
	public static AudioClip audioCompletedLevel_SFX_local;
	
	//Fireworks
	
	private static QuizScript.Badges twitterBadgeEarned;
	/// <summary>
	/// The firework AudioSource and GameObject are static references that start null.
	/// </summary>
	private static AudioSource fireworkSound;
	private static GameObject fireworkObject;

	/// <summary>
	/// Starts at 0.
	/// </summary>
	private static int soundCounter;

	/// <summary>
	/// A static Transform reference starting null.
	/// </summary>
	private static Transform localTransform;


	#endregion
	#region Handle Badges
	/// <summary>
	/// A two-dimensional rectangular array, so every row has the same length once allocated.
	/// </summary>
	public static Badges[,] badgeArray;
	/// <summary>
	/// Public static. The int array starts null and the List fields below start null too.
	/// </summary>
	public static int[] badgesToBadgePic;
	public static List<Badges> badgesGained;
	public static List<Badges> commonBadgesRollList;
	public static List<Badges> rareBadgesRollList;
	public static List<Badges> epicBadgesRollList;
	public static List<Badges> badgesGainedShow;
	/// <summary>
	/// Four int bit arrays for the plain, bronze, silver and gold badge states. Each int holds 32
	/// bits.
	/// </summary>
	public static int[] badgeUnlockedBitArray;

	public static int[] badgeUnlockedBitArrayBronze;
	
	public static int[] badgeUnlockedBitArraySilver;
	
	public static int[] badgeUnlockedBitArrayGold;
	
	/// <summary>
	/// Starts at the BadgeSelected member numbered 0.
	/// </summary>
	private static QuizScript.BadgeSelected badgeviewer;

	#endregion
	#region Multiplayer


	/// <summary>
	/// The choices array starts null. currentChallenge takes default(ChallengeItem), since no
	/// initializer is given.
	/// </summary>
	private static ChallengeItem[] challengeChoices;
	private static ChallengeItem currentChallenge;

	/// <summary>
	/// The stage counter starts at 0 and the setup flag starts false.
	/// </summary>
	private static int multiChallengeIntroStage;
	private static bool challengesSetup;
	#endregion
	#region debugprint
	/// <summary>
	/// Given an initializer, so it starts at ALL, not at the enum member numbered 0.
	/// </summary>
	private static debugprintType ignoreDebugType = debugprintType.ALL;
	#endregion
	#region Colours

	/// <summary>
	/// Starts at 0.
	/// </summary>
	private static float currentAlpha;

	//DEFINE COLOURS
	private static Color colourNormal;
	/// <summary>
	/// Unity's Color is a struct of four floats. Uninitialised Color fields are (0,0,0,0), fully
	/// transparent black, until assigned.
	/// </summary>
	private static Color colourBlack;
	private static Color colourNormalHalfAlpha;
	
	private static Color colourTransparentText;
	
	private static Color colourBronze;
	
	private static Color colourSilver;
	
	private static Color colourGold;
	
	private static Color colourAuthenticateSignInButton;
	
	private static Color colourPlayButton;
	
	private static Color colourNewsButton;
	
	private static Color colourDailyButton;
	
	private static Color colourBadgesButton;
	
	private static Color colourShopButton;
	private static Color colourOptionsButton;
	private static Color colourGreenButton;
	private static Color colourRedButton;

	private static Color colourGreyButton;
	
	private static Color colourHighlighted;
	
	private static Color colourQuestionButton;

	private static Color colourAnswerButtons;
	
	private static Color colourCompletedPuzzle;
	
	private static Color colourPuzzleNotGenerated;
	
	private static Color colourPuzzleLocked;
	
	private static Color questionButtonColour;
	
	private static Color colourGreyAlphaButton;
	
	private static Color colourTransparent;
	
	
	/// <summary>
	/// Ten tier colours: 1a, 1b, 1c, then 2 through 8.
	/// </summary>
	private static Color colourTier1a;
	
	private static Color colourTier1b;
	
	private static Color colourTier1c;
	
	private static Color colourTier2;
	
	private static Color colourTier3;
	
	private static Color colourTier4;
	
	private static Color colourTier5;
	
	private static Color colourTier6;
	
	private static Color colourTier7;
	
	private static Color colourTier8;

	/// <summary>
	/// A Color array, null until allocated.
	/// </summary>
	private static Color[] catcolours;

	//Option to use the new UI colour changing algorithm
	private static bool useNewColourScheme;

	/// <summary>
	/// Seven shades per family follow: 100, 300, 500, 700, 900, accent200 and news. That gives 18
	/// families and 126 fields in all, each transparent black until assigned.
	/// </summary>
	private static Color cblue100;

	
	private static Color cblue300;
	
	private static Color cblue500;
	
	private static Color cblue700;
	
	private static Color cblue900;
	
	private static Color cblueaccent200;
	
	private static Color cbluenews;
	
	private static Color cred100;
	private static Color cred300;
	private static Color cred500;
	private static Color cred700;
	private static Color cred900;
	private static Color credaccent200;
	private static Color crednews;
	private static Color cpink100;
	private static Color cpink300;
	private static Color cpink500;
	private static Color cpink700;
	private static Color cpink900;
	private static Color cpinkaccent200;
	private static Color cpinknews;
	private static Color cpurple100;
	private static Color cpurple300;
	private static Color cpurple500;
	private static Color cpurple700;
	private static Color cpurple900;
	private static Color cpurpleaccent200;
	
	private static Color cpurplenews;
	
	private static Color cdeeppurple100;
	
	private static Color cdeeppurple300;
	
	private static Color cdeeppurple500;
	
	private static Color cdeeppurple700;
	
	private static Color cdeeppurple900;
	
	private static Color cdeeppurpleaccent200;
	
	private static Color cdeeppurplenews;
	
	private static Color cindigo100;
	
	private static Color cindigo300;
	
	private static Color cindigo500;
	
	private static Color cindigo700;
	
	private static Color cindigo900;
	
	private static Color cindigoaccent200;
	
	private static Color cindigonews;
	
	private static Color clightblue100;
	
	private static Color clightblue300;
	
	private static Color clightblue500;
	
	private static Color clightblue700;
	
	private static Color clightblue900;
	
	private static Color clightblueaccent200;
	
	private static Color clightbluenews;
	
	private static Color cgreen100;
	
	private static Color cgreen300;
	
	private static Color cgreen500;
	
	private static Color cgreen700;
	
	private static Color cgreen900;
	
	private static Color cgreenaccent200;
	
	private static Color cgreennews;
	
	private static Color cyellow100;
	
	private static Color cyellow300;
	
	private static Color cyellow500;
	
	private static Color cyellow700;
	
	private static Color cyellow900;
	
	private static Color cyellowaccent200;
	
	private static Color cyellownews;
	
	private static Color corange100;
	
	private static Color corange300;
	
	private static Color corange500;
	
	private static Color corange700;
	
	private static Color corange900;
	
	private static Color corangeaccent200;
	
	private static Color corangenews;
	
	private static Color clime100;
	
	private static Color clime300;
	
	private static Color clime500;
	
	private static Color clime700;
	
	private static Color clime900;
	
	private static Color climeaccent200;
	
	private static Color climenews;
	
	private static Color cdeeporange100;
	
	private static Color cdeeporange300;
	
	private static Color cdeeporange500;
	
	private static Color cdeeporange700;
	
	private static Color cdeeporange900;
	
	private static Color cdeeporangeaccent200;
	
	private static Color cdeeporangenews;
	
	private static Color cgrey100;
	
	private static Color cgrey300;
	
	private static Color cgrey500;
	
	private static Color cgrey700;
	
	private static Color cgrey900;
	
	private static Color cgreyaccent200;
	
	private static Color cgreynews;
	
	private static Color cteal100;
	
	private static Color cteal300;
	
	private static Color cteal500;
	
	private static Color cteal700;
	
	private static Color cteal900;
	
	private static Color ctealaccent200;
	
	private static Color ctealnews;
	
	private static Color clightgreen100;
	
	private static Color clightgreen300;
	
	private static Color clightgreen500;
	
	private static Color clightgreen700;
	
	private static Color clightgreen900;
	
	private static Color clightgreenaccent200;
	
	private static Color clightgreennews;
	
	private static Color camber100;
	
	private static Color camber300;
	
	private static Color camber500;
	
	private static Color camber700;
	
	private static Color camber900;
	
	private static Color camberaccent200;
	
	private static Color cambernews;
	
	private static Color cbrown100;
	
	private static Color cbrown300;
	
	private static Color cbrown500;
	
	private static Color cbrown700;
	private static Color cbrown900;
	private static Color cbrownaccent200;
	private static Color cbrownnews;
	private static Color cbluegrey100;
	
	private static Color cbluegrey300;
	
	private static Color cbluegrey500;
	
	private static Color cbluegrey700;
	
	private static Color cbluegrey900;
	
	private static Color cbluegreyaccent200;
	
	private static Color cbluegreynews;

	/// <summary>
	/// Five level colours plus a level highlight and a news highlight, all separate statics.
	/// </summary>
	private static Color colourLevel1;
	private static Color colourLevel2;
	private static Color colourLevel3;
	private static Color colourLevel4;
	private static Color colourLevel5;
	
	private static Color colourLevelHighlight;

	private static Color colourNewsHighlight;
	#endregion

	#region Colour Array
	/// <summary>
	/// A two-dimensional Color array, so both indices have fixed lengths once allocated.
	/// </summary>
	private static Color[,] colourArray;


	/// <summary>
	/// A public int starting at 0.
	/// </summary>
	public static int currentColour;

	#endregion

	#region Rewards
	/// <summary>
	/// rewardState starts at the RewardState member numbered 0. adrewardTimer starts at 0.
	/// </summary>
	private static RewardState rewardState;
	private static float adrewardTimer;
	
	/// <summary>
	/// These reward flags are independent bools, all false at start.
	/// </summary>
	private static bool hasRewardBeenGiven;
	
	private static bool hasEarnedBadgeToken;
	
	private static bool tempTrainingModeOn;

	private static bool givenOutRewardSafetyFlag;


	#endregion



	#region Particle Effects
	//Private ref to all particle effects

	public GameObject particleCiclelightwall;// Light all around the circle
	/// <summary>
	/// The particle GameObjects are public instance fields, serialized and assigned in the
	/// Inspector, and null if left empty.
	/// </summary>
	public GameObject particleElectricityball; //Electricity around sides
	public GameObject particleFlash;
	public GameObject particleGroundAura;
	public GameObject particleFirework;
	public GameObject particleSmokeexplosion;
	public GameObject particlePickupstar;
	public GameObject particleRain;
	public GameObject particleLeaves;
	public GameObject particleSnow;
	
	public GameObject particleFireworknew;
	
	public GameObject particleMagicRing;
	
	public GameObject particleShieldleaves;
	
	public GameObject particleShieldleavesRaw;
	
	public GameObject particleDoubleFirewall;
	
	public GameObject particleHitPow;
	
	public GameObject particleHitAirLight;
	
	public GameObject particleShieldRaysIntense;
	
	public GameObject particleVortexAirBlue;
	
	public GameObject particleFireworkB;
	
	public GameObject particleResurrectionLightOval;
	
	public GameObject particleResurrectionLightCircle;
	
	public GameObject particleMagicAuraA;
	
	public GameObject particlePowerAura;

	/// <summary>
	/// Starts false.
	/// </summary>
	private static bool doneSetupBootParticles;
	
	/// <summary>
	/// Both are static references starting null.
	/// </summary>
	private static GameObject leavesObject;
	private static GameObject ringObject;
	#endregion 
	
	/// <summary>
	/// The counter starts at 0. Particlelist is a List reference starting null.
	/// </summary>
	private static int particleNameCounter;
	private static List<ParticleObjects> Particlelist;
	/// <summary>
	/// Its default is default(ParticleObjects), since no initializer is given.
	/// </summary>
	private static ParticleObjects tempparticle;
	/// <summary>
	/// A static GameObject reference starting null.
	/// </summary>
	private static GameObject particleinstance;

	#region Remote Push Notifications

	/// <summary>
	/// An int array, null until allocated.
	/// </summary>
	private static int[] _fiveSecondNotificationId;
	#endregion

	#region Immediate implementaitons of datasets

	#region Immediate Puzzle Variables
	/// <summary>
	/// The immediate puzzle question.
	/// </summary>

	public static string[] immediatePuzzleQuestion;

	/// <summary>
	/// The immediate puzzle answer.
	/// </summary>
	public static string[] immediatePuzzleAnswer;
	/// <summary>
	/// A separate array from immediatePuzzleAnswer. Sorting one does not reorder the other.
	/// </summary>
	public static string[] immediatePuzzleAnswerSorted;

	/// <summary>
	/// The immediate puzzle answer included. (for hinting algorithm)
	/// </summary>
	public static bool[] immediatePuzzleAnswerIncluded;

	/// <summary>
	/// The immediate puzzle answer used.
	/// </summary>
	public static bool[] immediatePuzzleAnswerUsed;

	/// <summary>
	/// A bool array beside Included and Used, each separately allocated.
	/// </summary>
	public static bool[] immediatePuzzleAnswerAnswered;

	/// <summary>
	/// The immediate puzzle answer split.
	/// </summary>
	public static int[,] immediatePuzzleAnswerSplit;

	/// <summary>
	/// The immediate splits to use.
	/// </summary>
	public static int[] immediateSplitsToUse;

	#endregion

	#endregion

	#region Puzzle Seeds and Generation
	/// <summary>
	/// A three-dimensional rectangular array whose elements are int arrays. The three indices pick
	/// an int array whose length can differ from its neighbours', and each one is null until
	/// assigned.
	/// </summary>
	public static int[,,][] PuzzleSeeds;
	/// <summary>
	/// Starts false.
	/// </summary>
	private static bool generatingmultipuzzle;
	/// <summary>
	/// A StreamWriter keeps its file open until it is closed or disposed. Held in a static field,
	/// it outlives any one component.
	/// </summary>
	private static StreamWriter sw2;
	/// <summary>
	/// The generating category, theme and language are enum values starting at their members
	/// numbered 0.
	/// </summary>
	private static QuizData.Category generatingCategory;
	private static QuizData.Theme generatingTheme;
	private static QuizLanguage.Language generatingLanguage;
	/// <summary>
	/// Public, and of the nested GenerateMultiPuzzleState enum.
	/// </summary>
	public static QuizScript.GenerateMultiPuzzleState genmultipuzzlestate;
	#endregion

	#region Rating
	/// <summary>
	/// The vote state, the review flag, the star count and the sequence flag all start at 0 or
	/// false.
	/// </summary>
	private static QuizScript.voteState currentVoteState;
	private static bool doneAskForReview;
	private static int starsRated;
	private static bool isRewardSequenceOver;
	#endregion

	#region Sharing and Hashtags
	/// <summary>
	/// The hashtag arrays start null. NormalPuzzleTwitterHashtag is two-dimensional, with fixed
	/// lengths per index once allocated.
	/// </summary>
	public static string[] BadgeTwitterHashtag;
	public static string[] DailyPuzzleTwitterHashtag;
	public static string[,] NormalPuzzleTwitterHashtag;
	/// <summary>
	/// Starts false. The Viral string fields below start null.
	/// </summary>
	private static bool DoingViralShare;
	private static string ViralAddress_Invite_Friend;
	private static string ViralAddress_AskForHelp_Text_NS;
	private static string ViralAddress_AskForHelp_Link_NS;
	private static string ViralAddress_AskForHelp_TwitteriOS;
	private static string ViralAddress_AskForHelp_TwitterAndroid;
	private static string ViralAddress_BadgeBrag_Link_NS;
	private static string ViralText_BadgeBrag_Text_NS;
	private static string ViralAddress_BadgeBrag_Link_TwitteriOS;
	private static string ViralAddress_BadgeBrag_Link_TwitterAndroid;
	private static string ViralAddress_Finishpuzzle_Link_NSiOS;
	private static string ViralAddress_Finishpuzzle_Link_NSAndroid;
	private static string ViralText_Finishpuzzle_Text_NS;
	private static string ViralAddress_Finishpuzzle_Link_TwitteriOS;
	private static string ViralAddress_Finishpuzzle_Link_TwitterAndroid;
	private static string ViralAddress_Finishdailypuzzle_Link_NS;
	private static string ViralText_Finishdailypuzzle_Text_NS;
	private static string ViralAddress_Finishdailypuzzle_Link_TwitteriOS;
	private static string ViralAddress_Finishdailypuzzle_Link_TwitterAndroid;
	/// <summary>
	/// Public static strings, null until assigned.
	/// </summary>
	public static string BadgeHashtag;
	public static string ThisGamesHashtag;
	public static string ThisGamesHashtagRelease;
	/// <summary>
	/// A public string array, null until allocated.
	/// </summary>
	public static string[] LocalTweetSequence;
	#endregion
}
#pragma warning restore 618, 219, 162, 168, 414,114, 108, 472, 67

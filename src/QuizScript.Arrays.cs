using System.Collections.Generic;
using UnityEngine;

public partial class QuizScript : MonoBehaviour {

	/// <summary>
	/// Creates the static tables that the setup methods only fill in (InitBadgeHashtags,
	/// InitDailyPuzzleHashtags, InitPuzzleHashtags, Awake's uiPics, ...) and those the game reads
	/// and writes in place, and fills the badge tables (SetupBadgeMappings) before anything reads
	/// them. Each size is the one its users index up to.
	/// </summary>
	static QuizScript()
	{
		// The puzzle board: SetupPuzzle clears, fills and shuffles 20 letter pieces, and every
		// puzzle has ten answers.
		lettersSplits = new string[20];
		lettersSelected = new bool[20];
		lettersSelectedTimer = new float[20];
		lettersHintHighlight = new bool[20];
		templettersSplits = new string[20];
		templettersSelected = new bool[20];
		wordAnswerWithSpaces = new string[QuizLanguage.numQuestionsPerPuzzle];
		wordAnswerNoSpaces = new string[QuizLanguage.numQuestionsPerPuzzle];
		questions = new int[QuizLanguage.numQuestionsPerPuzzle];
		questionUsed = new string[QuizLanguage.numQuestionsPerPuzzle];

		// The AutoBot walks the languages whose columns the question tables fill: English,
		// Spanish, German and Portuguese.
		AutoBotLanguages = new QuizLanguage.Language[] {
			QuizLanguage.Language.English,
			QuizLanguage.Language.Espanol,
			QuizLanguage.Language.Deutsche,
			QuizLanguage.Language._4_PORTUGUESE
		};

		// TwitterSetRandomCategory stores TWEETCHANCEPERCENTAGE category and theme pairs.
		TweetRandomCategoryList = new QuizData.Category[TWEETCHANCEPERCENTAGE];
		TweetRandomThemeList = new QuizData.Theme[TWEETCHANCEPERCENTAGE];

		// One slot for each SetTimedItem step of the boot; later steps share the last slot.
		timers = new TimedItem[30];

		// Page slide offsets, NUMOFFSETS slots (SetupExits resets 0 to 29). DrawButtonText
		// indexes buttonScaleTimer with the same slot as offsetsPosX.
		offsetsPosX = new float[NUMOFFSETS];
		offsetsStartPosX = new float[NUMOFFSETS];
		offsetsTargetPosX = new float[NUMOFFSETS];
		offsetsPosY = new float[NUMOFFSETS];
		offsetsStartPosY = new float[NUMOFFSETS];
		offsetsTargetPosY = new float[NUMOFFSETS];
		offsetsStartTime = new float[NUMOFFSETS];
		buttonScaleTimer = new float[NUMOFFSETS];

		// Texture slots 0 to 49.
		uiPics = new Texture2D[50];
		// The size of each QuizScript's badgePicsUsed: one picture for each badge id up to
		// BADGE_MAX_BADGETEXTURES, and InitialiseBadgeTextures keeps the last slot free.
		MAXBADGEPICSUSED = (int)Badges.BADGE_MAX_BADGETEXTURES + 1;

		// 64 daily puzzles to a long. Normal puzzles take one long a category, and themes above 14
		// move to category + 10.
		dailyPuzzleUnlockedBitArray = new long[(QuizLanguage.NUMDAILYPUZZLES + 63) / 64];
		normalPuzzleUnlockedBitArray = new long[QuizLanguage.numCategories * 2];

		// One slot for each of the seven daily leaderboards (daily puzzle % 7).
		dailyTimerId = new int[7];
		dailyTimerTime = new float[7];
		dailyCompleted = new int[7];
		tempdailyCompleted = new int[7];

		// Reward chest rolls. Chances are cumulative thresholds on a 0 to 99 roll, and each table
		// ends at 100 so that every roll picks an entry. The no-ad tables leave out the video
		// rewards and are as long as their ad tables, whose length bounds both loops.
		bonusNormalPercentageTable = new bonusPercentage[] {
			new bonusPercentage(BonusType.COINS_10, 40),
			new bonusPercentage(BonusType.XP_20, 70),
			new bonusPercentage(BonusType.VIDEO_DOUBLE_REWARDS, 100)
		};
		bonusnoAdNormalPercentageTable = new bonusPercentage[] {
			new bonusPercentage(BonusType.COINS_10, 40),
			new bonusPercentage(BonusType.XP_20, 70),
			new bonusPercentage(BonusType.BADGE_TOKEN_1, 100)
		};
		bonusDailyPercentageTable = new bonusPercentage[] {
			new bonusPercentage(BonusType.COINS_10, 40),
			new bonusPercentage(BonusType.XP_20, 70),
			new bonusPercentage(BonusType.COINS_VIDEO_100, 100)
		};
		bonusDailynoAdPercentageTable = new bonusPercentage[] {
			new bonusPercentage(BonusType.COINS_10, 40),
			new bonusPercentage(BonusType.XP_20, 70),
			new bonusPercentage(BonusType.BADGE_TOKEN_2, 100)
		};
		bonusPercentageMultiTable = new bonusPercentage[] {
			new bonusPercentage(BonusType.MULTIPLAYER_POINTS_1, 40),
			new bonusPercentage(BonusType.MULTIPLAYER_VIDEO_POINTS_2, 70),
			new bonusPercentage(BonusType.VIDEO_DOUBLE_REWARDS_MULTI, 100)
		};
		bonusnoAdPercentageMultiTable = new bonusPercentage[] {
			new bonusPercentage(BonusType.MULTIPLAYER_POINTS_1, 100)
		};
		// The first three chests (gachaRoll 0 to 2) take one entry each; the chance is not read.
		bonusFirstUseTable = new bonusPercentage[] {
			new bonusPercentage(BonusType.COINS_10, 100),
			new bonusPercentage(BonusType.BADGE_TOKEN_1, 100),
			new bonusPercentage(BonusType.COINS_VIDEO_50, 100)
		};
		bonusFirstUseTableOffline = new bonusPercentage[] {
			new bonusPercentage(BonusType.COINS_10, 100),
			new bonusPercentage(BonusType.BADGE_TOKEN_1, 100),
			new bonusPercentage(BonusType.XP_20, 100)
		};
		bonusTwitterGachaTable = new bonusPercentage[] {
			new bonusPercentage(BonusType.TWITTER_BADGE, 100)
		};
		bonusTwitterGachaNoBadgeTable = new bonusPercentage[] {
			new bonusPercentage(BonusType.BADGE_TOKEN_3, 100)
		};

		// Badges: [category, tier] as GenerateBadgesInMachine walks them, one picture for every badge id,
		// and 32 owned flags to an int for the normal ids 0 to 328 (the bands share the index).
		badgeArray = new Badges[QuizLanguage.numCategories, QuizLanguage.numTiers];
		badgesToBadgePic = new int[(int)Badges.MAX];
		SetupBadgeMappings();
		badgeUnlockedBitArray = new int[((int)Badges.BADGE_MAX_BADGETEXTURES + 31) / 32];
		badgeUnlockedBitArrayBronze = new int[((int)Badges.BADGE_MAX_BADGETEXTURES + 31) / 32];
		badgeUnlockedBitArraySilver = new int[((int)Badges.BADGE_MAX_BADGETEXTURES + 31) / 32];
		badgeUnlockedBitArrayGold = new int[((int)Badges.BADGE_MAX_BADGETEXTURES + 31) / 32];

		// Five challenges, filled by SetupChallenges.
		challengeChoices = new ChallengeItem[5];

		// One row for each of the MAXCOLOURS schemes, seven colours a row (see SetColours).
		colourArray = new Color[MAXCOLOURS, 7];

		Particlelist = new List<ParticleObjects>();

		// InitBadgeHashtags writes slots 0 to 250; InitPuzzleHashtags [category, theme].
		BadgeTwitterHashtag = new string[251];
		DailyPuzzleTwitterHashtag = new string[QuizLanguage.NUMDAILYPUZZLES];
		NormalPuzzleTwitterHashtag = new string[(int)QuizData.Category.MAX, (int)QuizData.Theme.MAX];
	}
}

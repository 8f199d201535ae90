/// <summary>
/// The puzzle names (categories, themes, puzzles, titles) and the player's puzzle state tables,
/// indexed by language first. What each puzzle asks comes from QuizLanguage's question tables;
/// QuizEditor lays out which answers a puzzle uses and how they split into letter pieces.
/// </summary>
public class QuizData
{
	public enum Category
	{
		GEOGRAPHY_1,
		GENERAL_KNOWLEDGE_2,
		LIFESTYLE_3,
		LITERATURE_4,
		MOVIES_5,
		MUSIC_6,
		SCIENCE_AND_NATURE_7,
		SPORTS_8,
		TOYS_AND_GAMES_9,
		TV_10,
		MAX
	}

	/// <summary>
	/// A theme is a tier index within its category. The named themes below are the tiers of their
	/// own category; Cartoons is tier 8 of TOYS_AND_GAMES_9 and also tier 1 of MOVIES_5, so it
	/// keeps one value, the TOYS_AND_GAMES_9 one.
	/// </summary>
	public enum Theme
	{
		TIER_1,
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
		MAX,

		// GEOGRAPHY_1
		Geography = TIER_1,
		Cities = TIER_2,
		Countries = TIER_3,
		Nations = TIER_4,
		NaturalWorld = TIER_5,
		WorldWonders = TIER_6,
		Europe = TIER_7,
		America = TIER_8,
		London = TIER_9,
		Africa = TIER_10,
		Asia = TIER_11,
		// GENERAL_KNOWLEDGE_2
		GenKnowledge = TIER_1,
		Brands = TIER_2,
		Year = TIER_3,
		Historical = TIER_4,
		Myths = TIER_5,
		Historical2 = TIER_6,
		WorldWar = TIER_7,
		TwentiethCentury = TIER_8,
		Business = TIER_9,
		USPresidents = TIER_10,
		MaritimeNavy = TIER_11,
		// LIFESTYLE_3
		NutsFruit = TIER_1,
		Dates = TIER_2,
		SweetTreats = TIER_3,
		Snacks = TIER_4,
		Acronyms = TIER_5,
		Anagrams = TIER_6,
		AlcoholicDrinks = TIER_7,
		Internal = TIER_8,
		Xmas = TIER_9,
		FastFood = TIER_10,
		HealthyEating = TIER_11,
		// LITERATURE_4
		ChildrensCharacters = TIER_1,
		ForgottenVerbs = TIER_2,
		BibleTrivia = TIER_3,
		BooksTrivia = TIER_4,
		StephenKing = TIER_5,
		CharlesDickens = TIER_6,
		Novels = TIER_7,
		Quotes = TIER_8,
		KnuckleDusters = TIER_9,
		WilliamShakespeare = TIER_10,
		TheWordBooks = TIER_11,
		// MOVIES_5
		// Cartoons: see TOYS_AND_GAMES_9
		Heroes = TIER_2,
		AROUNDTHEWORLD = TIER_3,
		SPAIN = TIER_4,
		UK = TIER_5,
		Maths = TIER_6,
		PopCulture = TIER_7,
		Art = TIER_8,
		Wikipedia = TIER_9,
		GoogleSearches = TIER_10,
		Espanol = TIER_11,
		// MUSIC_6
		MusicalChairs = TIER_1,
		Lyrical = TIER_2,
		BopTill2Drop = TIER_3,
		SavageSnaxxer = TIER_4,
		IGotMyEyeOnYou = TIER_5,
		ImAForHomebody = TIER_6,
		ThanksForTheInspiration = TIER_7,
		Years70to90 = TIER_8,
		Years2000to2012 = TIER_9,
		ThreeInARow = TIER_10,
		TheRainbowConnection = TIER_11,
		// SCIENCE_AND_NATURE_7
		Animals = TIER_1,
		HumansAndTheirBodies = TIER_2,
		TheLivingWorld = TIER_3,
		Mammals = TIER_4,
		Physics = TIER_5,
		ScienceNaturalWorld = TIER_6,
		MedicalAndHealth = TIER_7,
		WardrobeIsAChemist = TIER_8,
		PeriodicTable = TIER_9,
		Technology = TIER_10,
		CatsAndDogs = TIER_11,
		// SPORTS_8
		American = TIER_1,
		Podium = TIER_2,
		Certified = TIER_3,
		MedalsTally = TIER_4,
		ARiggedWorld = TIER_5,
		European = TIER_6,
		WorldOfFootball = TIER_7,
		International = TIER_8,
		IceEllipticalScience = TIER_9,
		AtThePlaces = TIER_10,
		OtherSports = TIER_11,
		// TOYS_AND_GAMES_9
		IconicScenes = TIER_1,
		FriendsBonusRound = TIER_2,
		FamilyGuy = TIER_3,
		TheBigBangTheory = TIER_4,
		BreakingBad = TIER_5,
		HowIMetYourMother = TIER_6,
		JingoMakeWeBuy = TIER_7,
		Cartoons = TIER_8,
		GoTeam = TIER_9,
		TheWalkingDead = TIER_10,
		BlockBusters = TIER_11,
		// TV_10
		Xbox = TIER_1,
		Nintendo = TIER_2,
		PlayStation = TIER_3,
		AnythingGoes = TIER_4,
		GamersInABox = TIER_5,
		Cartridges = TIER_6,
		Discs = TIER_7,
		Arcade = TIER_8,
		MultiFormat = TIER_9,
		BabsTopTFiveVideoGames = TIER_10,
		HandheldFun = TIER_11,
	}

	// A puzzle's index within its theme; callers only cast to and from int.
	public enum Puzzle
	{
	}

	/// <summary>
	/// Title 0 is the starting title; title 1 + category * numTiers + tier is gained by clearing
	/// that theme, the same order as QuizLanguage.TitleTextIds.
	/// </summary>
	public enum Titles
	{
		TITLE_INITIAL_TITLE
	}

	// most pieces one answer splits into
	public const int MAXANSWERSPLITS = 10;

	// [language][category][theme][puzzle][answer]
	public static bool[][][][][] PuzzleAnswerAnswered;
	public static bool[][][][][] PuzzleAnswerUsed;
	// [language][category][theme][puzzle][answer][piece] = letters in the piece, 0 for none
	public static int[][][][][][] PuzzleAnswerSplit;
	// [language][category][theme][puzzle]
	public static bool[][][][] PuzzleCompleted;
	public static bool[][][][] PuzzleUnLocked;

	// [language, daily puzzle, answer]
	public static bool[,,] DailyPuzzleAnswerAnswered;
	public static bool[,,] DailyPuzzleAnswerUsed;
	// [language][daily puzzle][answer][piece]
	public static int[][][][] DailyPuzzleAnswerSplit;
	// [language, daily puzzle]
	public static bool[,] DailyPuzzleCompleted;
	public static bool[,] DailyPuzzleGenerated;

	static QuizData()
	{
		int languages = (int)QuizLanguage.Language.MAX;

		PuzzleAnswerAnswered = new bool[languages][][][][];
		PuzzleAnswerUsed = new bool[languages][][][][];
		PuzzleAnswerSplit = new int[languages][][][][][];
		PuzzleCompleted = new bool[languages][][][];
		PuzzleUnLocked = new bool[languages][][][];
		DailyPuzzleAnswerSplit = new int[languages][][][];

		for (int lang = 0; lang < languages; lang++)
		{
			PuzzleAnswerAnswered[lang] = new bool[QuizLanguage.numCategories][][][];
			PuzzleAnswerUsed[lang] = new bool[QuizLanguage.numCategories][][][];
			PuzzleAnswerSplit[lang] = new int[QuizLanguage.numCategories][][][][];
			PuzzleCompleted[lang] = new bool[QuizLanguage.numCategories][][];
			PuzzleUnLocked[lang] = new bool[QuizLanguage.numCategories][][];

			for (int cat = 0; cat < QuizLanguage.numCategories; cat++)
			{
				PuzzleAnswerAnswered[lang][cat] = new bool[QuizLanguage.numTiers][][];
				PuzzleAnswerUsed[lang][cat] = new bool[QuizLanguage.numTiers][][];
				PuzzleAnswerSplit[lang][cat] = new int[QuizLanguage.numTiers][][][];
				PuzzleCompleted[lang][cat] = new bool[QuizLanguage.numTiers][];
				PuzzleUnLocked[lang][cat] = new bool[QuizLanguage.numTiers][];

				for (int theme = 0; theme < QuizLanguage.numTiers; theme++)
				{
					PuzzleAnswerAnswered[lang][cat][theme] = new bool[QuizLanguage.numPuzzlesPerTheme][];
					PuzzleAnswerUsed[lang][cat][theme] = new bool[QuizLanguage.numPuzzlesPerTheme][];
					PuzzleAnswerSplit[lang][cat][theme] = new int[QuizLanguage.numPuzzlesPerTheme][][];
					PuzzleCompleted[lang][cat][theme] = new bool[QuizLanguage.numPuzzlesPerTheme];
					PuzzleUnLocked[lang][cat][theme] = new bool[QuizLanguage.numPuzzlesPerTheme];

					for (int puzzle = 0; puzzle < QuizLanguage.numPuzzlesPerTheme; puzzle++)
					{
						PuzzleAnswerAnswered[lang][cat][theme][puzzle] = new bool[QuizLanguage.numQuestionsPerPuzzle];
						PuzzleAnswerUsed[lang][cat][theme][puzzle] = new bool[QuizLanguage.numQuestionsPerPuzzle];
						PuzzleAnswerSplit[lang][cat][theme][puzzle] = NewAnswerSplits();
					}
				}
			}

			DailyPuzzleAnswerSplit[lang] = new int[QuizLanguage.NUMDAILYPUZZLES][][];
			for (int daily = 0; daily < QuizLanguage.NUMDAILYPUZZLES; daily++)
			{
				DailyPuzzleAnswerSplit[lang][daily] = NewAnswerSplits();
			}
		}

		DailyPuzzleAnswerAnswered = new bool[languages, QuizLanguage.NUMDAILYPUZZLES, QuizLanguage.numQuestionsPerPuzzle];
		DailyPuzzleAnswerUsed = new bool[languages, QuizLanguage.NUMDAILYPUZZLES, QuizLanguage.numQuestionsPerPuzzle];
		DailyPuzzleCompleted = new bool[languages, QuizLanguage.NUMDAILYPUZZLES];
		DailyPuzzleGenerated = new bool[languages, QuizLanguage.NUMDAILYPUZZLES];
	}

	private static int[][] NewAnswerSplits()
	{
		int[][] splits = new int[QuizLanguage.numQuestionsPerPuzzle][];
		for (int answer = 0; answer < splits.Length; answer++)
		{
			splits[answer] = new int[MAXANSWERSPLITS];
		}
		return splits;
	}

	/// <summary>
	/// Names each Play Games achievement after its Achievements member; unlockAchievement is
	/// called with these ids.
	/// </summary>
	public static void SetupAchievementMapping()
	{
		for (int i = 0; i < (int)QuizAchivements.Achievements.MAX; i++)
		{
			QuizAchivements.AchievementMapping[i] = ((QuizAchivements.Achievements)i).ToString();
		}
	}
}

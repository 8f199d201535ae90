using UnityEngine;

public partial class QuizScript : MonoBehaviour
{
	// Seeds kept for each theme that has a multiplayer puzzle; a seed picks the theme's questions.
	private const int MULTIPLAYER_SEEDS_PER_THEME = 10;

	/// <summary>
	/// Adds won multiplayer points to the current category.
	/// </summary>
	private static void NetworkingSetCurrentPoints(int amount)
	{
		SetMultiStats(currentCategory, QuizScriptNetworking.NetworkingGetCurrentLevel(currentCategory), QuizScriptNetworking.NetworkingGetCurrentPoints(currentCategory) + amount, 0);
	}

	private static void NetworkingResetCurrentPoints()
	{
		SetMultiStats(currentCategory, QuizScriptNetworking.NetworkingGetCurrentLevel(currentCategory), 0, 0);
	}

	/// <summary>
	/// The new level goes into the news, the achievements and the category's level board.
	/// </summary>
	private static void NetworkingIncreaseLevel()
	{
		int level = QuizScriptNetworking.NetworkingGetCurrentLevel(currentCategory) + 1;
		SetMultiStats(currentCategory, level, QuizScriptNetworking.NetworkingGetCurrentPoints(currentCategory), 1);
		QuizAchivements.IncrementAchivements(QuizAchivements.achivementType.Multiplayer_Levels, 1);
		QuizLeaderboards.WriteMultiLevelLeaderboardScore(currentCategory, level);
	}

	private static void SetMultiStats(QuizData.Category category, int level, int points, int levelsGained)
	{
		switch ((int)category)
		{
		case 0: playerdata.multi1Level = level; playerdata.multi1Points = points; playerdata.newsMulti1Gained += levelsGained; break;
		case 1: playerdata.multi2Level = level; playerdata.multi2Points = points; playerdata.newsMulti2Gained += levelsGained; break;
		case 2: playerdata.multi3Level = level; playerdata.multi3Points = points; playerdata.newsMulti3Gained += levelsGained; break;
		case 3: playerdata.multi4Level = level; playerdata.multi4Points = points; playerdata.newsMulti4Gained += levelsGained; break;
		case 4: playerdata.multi5Level = level; playerdata.multi5Points = points; playerdata.newsMulti5Gained += levelsGained; break;
		case 5: playerdata.multi6Level = level; playerdata.multi6Points = points; playerdata.newsMulti6Gained += levelsGained; break;
		case 6: playerdata.multi7Level = level; playerdata.multi7Points = points; playerdata.newsMulti7Gained += levelsGained; break;
		case 7: playerdata.multi8Level = level; playerdata.multi8Points = points; playerdata.newsMulti8Gained += levelsGained; break;
		case 8: playerdata.multi9Level = level; playerdata.multi9Points = points; playerdata.newsMulti9Gained += levelsGained; break;
		default: playerdata.multi10Level = level; playerdata.multi10Points = points; playerdata.newsMulti10Gained += levelsGained; break;
		}
	}

	/// <summary>
	/// Builds the seed bank and the immediate (multiplayer) puzzle tables. A theme has seeds in a
	/// language when all fifty of its answers have text there, so any seed's ten picks can be laid
	/// out; other themes get an empty seed list and are not offered for matches.
	/// </summary>
	private static void InitMultiplayerPuzzleSeeds()
	{
		int numLanguages = (int)QuizLanguage.Language.MAX;
		PuzzleSeeds = new int[numLanguages, QuizLanguage.numCategories, QuizLanguage.numTiers][];

		for (int lang = 0; lang < numLanguages; lang++)
		{
			for (int cat = 0; cat < QuizLanguage.numCategories; cat++)
			{
				for (int theme = 0; theme < QuizLanguage.numTiers; theme++)
				{
					bool hasText = lang < QuizLanguage.normalQuestionlocalisedTextArray.GetLength(1);
					// Rows as GeneratePuzzleFromRandomSeed reads them: five puzzles of ten
					// answers, each ten rows after its question.
					int zeroTheme = theme * 100 + cat * 100 * QuizLanguage.numTiers;
					for (int pick = 0; pick < DO_REWARD_CHEST_NOAD_CHANCE && hasText; pick++)
					{
						int row = zeroTheme + pick % 10 + 10 + (pick / 10) * 20;
						if (row >= QuizLanguage.normalQuestionlocalisedTextArray.GetLength(0) || string.IsNullOrEmpty(QuizLanguage.normalQuestionlocalisedTextArray[row, lang]))
						{
							hasText = false;
						}
					}

					int[] seeds = new int[hasText ? MULTIPLAYER_SEEDS_PER_THEME : 0];
					for (int s = 0; s < seeds.Length; s++)
					{
						seeds[s] = s + 1;
					}
					PuzzleSeeds[lang, cat, theme] = seeds;
				}
			}
		}

		immediatePuzzleQuestion = new string[QuizLanguage.numQuestionsPerPuzzle];
		immediatePuzzleAnswer = new string[QuizLanguage.numQuestionsPerPuzzle];
		immediatePuzzleAnswerSorted = new string[QuizLanguage.numQuestionsPerPuzzle];
		immediatePuzzleAnswerIncluded = new bool[QuizLanguage.numQuestionsPerPuzzle];
		immediatePuzzleAnswerUsed = new bool[QuizLanguage.numQuestionsPerPuzzle];
		immediatePuzzleAnswerAnswered = new bool[QuizLanguage.numQuestionsPerPuzzle];
		immediatePuzzleAnswerSplit = new int[QuizLanguage.numQuestionsPerPuzzle, QuizData.MAXANSWERSPLITS];
	}

	/// <summary>
	/// Builds the match puzzle over three calls (frames): start, generate from the host's seed, lay
	/// it out. Then multisetuppuzzle is set and, in a match, the round starts.
	/// </summary>
	public static void DoMultiPuzzleGenerate(int seedToExamine)
	{
		switch (genmultipuzzlestate)
		{
		case GenerateMultiPuzzleState.INIT:
			multistartgeneratingpuzzle = true;
			multigeneratedpuzzle = false;
			multisetuppuzzle = false;
			genmultipuzzlestate = GenerateMultiPuzzleState.GENERATING;
			break;
		case GenerateMultiPuzzleState.GENERATING:
			GenerateMultiPuzzle(seedToExamine);
			puzzleGenCounter++;
			multigeneratedpuzzle = true;
			genmultipuzzlestate = GenerateMultiPuzzleState.FINISH;
			break;
		case GenerateMultiPuzzleState.FINISH:
			if (!multisetuppuzzle)
			{
				SetupPuzzle();
				multisetuppuzzle = true;
				if (QuizScriptNetworking.IsTestSeed())
				{
					QuizScriptNetworking.TestSeedPuzzleDone();
				}
				else
				{
					QuizScriptNetworking.StartRound(GetMaxEasyScore(), GetMaxMedScore(), GetMaxHardScore());
				}
			}
			break;
		}
	}
}

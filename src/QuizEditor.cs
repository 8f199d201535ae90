using UnityEngine;

/// <summary>
/// Lays out the puzzles from QuizLanguage's question tables: which seven answers a puzzle uses and
/// how each answer splits into the letter pieces laid on the board. The editor fields say which
/// puzzle is being looked at (SetPuzzleView, the AutoBot).
/// </summary>
public class QuizEditor : MonoBehaviour
{
	public static QuizData.Category editorCategory;
	public static QuizData.Theme editorTheme;
	public static QuizData.Puzzle editorPuzzle;
	public static bool onDailyPuzzles;
	public static int dailyPuzzle;

	private const int NUMANSWERSUSED = 7;
	private const int NUMLETTERPIECES = 20;		// the board's letter piece slots (lettersSplits)
	private const int LETTERSPERPIECE = 3;

	// Row layout of the question tables, as SetupPuzzle reads them: 100 rows a theme, 20 a puzzle,
	// answers 10 rows after their questions.
	private const int ROWSPERPUZZLE = QuizLanguage.numQuestionsPerPuzzle * QuizLanguage.qamultiplier;
	private const int ROWSPERTHEME = 100;
	private const int ROWSPERCATEGORY = ROWSPERTHEME * ROWSPERPUZZLE;

	void Awake()
	{
		GenerateAllPuzzles();
	}

	public static string RemoveSpacesFromWord(string word)
	{
		if (word == null)
		{
			return null;
		}
		return word.Replace(" ", string.Empty);
	}

	/// <summary>
	/// Lays out the immediate (multiplayer) puzzle from the ten answers GeneratePuzzleFromRandomSeed
	/// picked. The layout follows from the picks alone, so one seed gives both players the same
	/// pieces. Returns false when fewer than seven answers have text.
	/// </summary>
	public static bool GenerateImmediatePuzzle(bool useseed, int puzzleGenCount, int seedToExamine)
	{
		string[] answers = new string[QuizLanguage.numQuestionsPerPuzzle];
		int[][] split = new int[QuizLanguage.numQuestionsPerPuzzle][];

		for (int i = 0; i < answers.Length; i++)
		{
			answers[i] = RemoveSpacesFromWord(QuizScript.immediatePuzzleAnswer[i]);
			split[i] = new int[QuizData.MAXANSWERSPLITS];
		}

		bool generated = LayOutPuzzle(answers, QuizScript.immediatePuzzleAnswerUsed, split);

		for (int i = 0; i < answers.Length; i++)
		{
			QuizScript.immediatePuzzleAnswerIncluded[i] = QuizScript.immediatePuzzleAnswerUsed[i];

			for (int k = 0; k < QuizData.MAXANSWERSPLITS; k++)
			{
				QuizScript.immediatePuzzleAnswerSplit[i, k] = split[i][k];
			}
		}

		if (generated == false)
		{
			print("Immediate puzzle not generated: attempt " + puzzleGenCount + " seed " + seedToExamine);
		}
		return generated;
	}

	/// <summary>
	/// Lays out every regular and daily puzzle of every language that has question text. A daily
	/// puzzle is marked generated once it is laid out. The player's progress tables are untouched.
	/// </summary>
	private static void GenerateAllPuzzles()
	{
		string[] answers = new string[QuizLanguage.numQuestionsPerPuzzle];
		bool[] used = new bool[QuizLanguage.numQuestionsPerPuzzle];

		for (int lang = 0; lang < (int)QuizLanguage.MAXLANGUAGE; lang++)
		{
			for (int cat = 0; cat < QuizLanguage.numCategories; cat++)
			{
				for (int theme = 0; theme < QuizLanguage.numTiers; theme++)
				{
					for (int puzzle = 0; puzzle < QuizLanguage.numPuzzlesPerTheme; puzzle++)
					{
						int puzzleIndex = (cat * ROWSPERCATEGORY) + (theme * ROWSPERTHEME) + (puzzle * ROWSPERPUZZLE);

						for (int i = 0; i < answers.Length; i++)
						{
							answers[i] = RemoveSpacesFromWord(QuizLanguage.normalQuestionlocalisedTextArray[puzzleIndex + i + QuizLanguage.numQuestionsPerPuzzle, lang]);
						}

						LayOutPuzzle(answers, QuizData.PuzzleAnswerUsed[lang][cat][theme][puzzle], QuizData.PuzzleAnswerSplit[lang][cat][theme][puzzle]);
					}
				}
			}

			for (int daily = 0; daily < QuizLanguage.NUMDAILYPUZZLES; daily++)
			{
				int puzzleIndex = daily * ROWSPERPUZZLE;

				for (int i = 0; i < answers.Length; i++)
				{
					answers[i] = RemoveSpacesFromWord(QuizLanguage.dailyQuestionlocalisedTextArray[puzzleIndex + i + QuizLanguage.numQuestionsPerPuzzle, lang]);
				}

				QuizData.DailyPuzzleGenerated[lang, daily] = LayOutPuzzle(answers, used, QuizData.DailyPuzzleAnswerSplit[lang][daily]);

				for (int i = 0; i < used.Length; i++)
				{
					QuizData.DailyPuzzleAnswerUsed[lang, daily, i] = used[i];
				}
			}
		}
	}

	/// <summary>
	/// Uses the first seven answers that have text and cuts each into pieces of at most the same
	/// length, longer pieces first: three letters, or more where the seven answers would not fit
	/// the board's twenty slots. Returns false, with nothing used, when fewer than seven answers
	/// have text.
	/// </summary>
	private static bool LayOutPuzzle(string[] answers, bool[] used, int[][] split)
	{
		int numUsed = 0;

		for (int i = 0; i < answers.Length; i++)
		{
			used[i] = false;
			for (int k = 0; k < split[i].Length; k++)
			{
				split[i][k] = 0;
			}

			if (numUsed < NUMANSWERSUSED && string.IsNullOrEmpty(answers[i]) == false)
			{
				used[i] = true;
				numUsed++;
			}
		}

		if (numUsed < NUMANSWERSUSED)
		{
			for (int i = 0; i < used.Length; i++)
			{
				used[i] = false;
			}
			return false;
		}

		int pieceLength = LETTERSPERPIECE;
		while (CountPieces(answers, used, pieceLength) > NUMLETTERPIECES)
		{
			pieceLength++;
		}

		for (int i = 0; i < answers.Length; i++)
		{
			if (used[i])
			{
				int pieces = (answers[i].Length + pieceLength - 1) / pieceLength;
				for (int k = 0; k < pieces; k++)
				{
					split[i][k] = answers[i].Length / pieces;
					if (k < answers[i].Length % pieces)
					{
						split[i][k]++;
					}
				}
			}
		}
		return true;
	}

	// The pieces the used answers make at pieceLength letters a piece; more than the board holds
	// when one answer would need more pieces than a split row has.
	private static int CountPieces(string[] answers, bool[] used, int pieceLength)
	{
		int total = 0;
		for (int i = 0; i < answers.Length; i++)
		{
			if (used[i])
			{
				int pieces = (answers[i].Length + pieceLength - 1) / pieceLength;
				if (pieces > QuizData.MAXANSWERSPLITS)
				{
					return NUMLETTERPIECES + 1;
				}
				total += pieces;
			}
		}
		return total;
	}
}

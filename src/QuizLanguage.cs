using UnityEngine;

public partial class QuizLanguage : MonoBehaviour {

	public const int numQuestionsPerPuzzle = 10;        // Avoid changing.
	public const int qamultiplier = 2;                  // Avoid changing.
	public const int numPuzzlesPerTheme = 5;
	public const int numTiers = 20;
	public const int numCategories = 10;

	public const int NUMQA = 20000;
	public const int maxStrings = 20000;
    public const int NUMDAILYPUZZLES = 201;
    /// <summary>
    /// 201 puzzles x 10 questions x qamultiplier 2 = 4020 question and answer strings.
    /// </summary>
    public const int NUMDAILYQA = 4020;
    public const int maxStringsDaily = 4020;

    private const int STANDARD_SCREEN_HEIGHT = 800;

    public const int maxStringsGeneral = 2000;
	public const int fontSetupWidth = 480;

	/// <summary>
	/// Static initialisers run in textual order, so this must stay above the arrays sized by it;
	/// (int)MAX_TEMP is 6, giving columns English through _6_FRENCH.
	/// </summary>
	public static Language MAXLANGUAGE = Language.MAX_TEMP;

	/// <summary>
	/// One row per question or answer string, one column per language below MAXLANGUAGE.
	/// </summary>
	public static string[,] normalQuestionlocalisedTextArray = new string[NUMQA, (int)MAXLANGUAGE];               // stores the text of all Q&A from the text file
	public static string[,] dailyQuestionlocalisedTextArray = new string[NUMDAILYQA, (int)MAXLANGUAGE];               // stores the text of all Q&A from the text file

	public static Language languageUsed = Language.English;                // saveable
	public static Language recommendedLanguage = Language.English;          // not saveable
		
	public static int textArrayIndex = 0;                           // non saveable
	/// <summary>
	/// 2000 - 100 = 1900, so the last 100 rows of localisedTextArray are kept apart for values like
	/// account numbers or scores.
	/// </summary>
	public static int textarraysaveableindex = maxStringsGeneral - 100;             // non saveable index into the textarray that we know with certaintly is just for things like account numbers or scores

	/// <summary>
	/// Resized only at class load; changing MAXLANGUAGE later does not resize it.
	/// </summary>
	public static string[,] localisedTextArray = new string[maxStringsGeneral, (int)MAXLANGUAGE];					    // generic text array that can be used for stuff not associated with any language
	
	private static Font usedFont;                                   // re-used font for multiple text objects

	//--------------------------------------------------------------------------------------
	// Define list of theme start ids for each category
	//--------------------------------------------------------------------------------------
	
	public static textId[] ThemeStartIds = new textId[numCategories]
	{
		textId.TEXTID_THEME_NAME_CAT1_TIER1,
		textId.TEXTID_THEME_NAME_CAT2_TIER1,
		textId.TEXTID_THEME_NAME_CAT3_TIER1,
		textId.TEXTID_THEME_NAME_CAT4_TIER1,
		textId.TEXTID_THEME_NAME_CAT5_TIER1,
		textId.TEXTID_THEME_NAME_CAT6_TIER1,
		textId.TEXTID_THEME_NAME_CAT7_TIER1,
		textId.TEXTID_THEME_NAME_CAT8_TIER1,
		textId.TEXTID_THEME_NAME_CAT9_TIER1,
		textId.TEXTID_THEME_NAME_CAT10_TIER1
	};

	/// <summary>
	/// One title per daily puzzle.
	/// </summary>
	public static textId[] TitleTextIds = new textId[NUMDAILYPUZZLES];
	
	//--------------------------------------------------------------
	// Define list of theme names
	//--------------------------------------------------------------
	
	public static textId[] ThemeTextIds = new textId[numTiers];
	
	//-------------------------------------------------------------
	// Font data (we don't want to do a lookup each time)
	//-------------------------------------------------------------
	
	public static FontSizes fontSizeUsed = FontSizes.Small;
	/// <summary>
	/// MAX is never a real size, so the first comparison with fontSizeUsed always differs.
	/// </summary>
	public static FontSizes lastfontSizeUsed = FontSizes.MAX;

	public static Font fontSmallComic;
	public static Font fontMedComic;
	public static Font fontLargeComic;

	public static Font fontSmallJapan;
	public static Font fontMedJapan;
	public static Font fontLargeJapan;

	public static Font fontSmallKorea;
	public static Font fontMedKorea;
	public static Font fontLargeKorea;

	public static Font fontSmallChina;
	public static Font fontMedChina;
	public static Font fontLargeChina;

	public static Font fontSmallRestOfWorld;
	public static Font fontMedRestOfWorld;
	public static Font fontLargeRestOfWorld;

	public static Font fontSmallArial;
	public static Font fontMedArial;
	public static Font fontLargeArial;

	public static Font fontOpenSans;
		
	public static Font fontBariol;
	public static Font fontBariolBold;

	// Useful sheet that collates all fonts we have.
	public static Font[,] fontSmallMedLargeTable = new Font[(int)MAXLANGUAGE,(int)FontSizes.MAX];

    //------------------------------------------------------------


    private static QuizLanguage instance;
    /// <summary>
    /// Null until a QuizLanguage component has woken.
    /// </summary>
    public static QuizLanguage Instance
    {
        get
        {
            return instance;
        }
    }

}

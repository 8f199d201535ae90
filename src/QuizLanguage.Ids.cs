using UnityEngine;

public partial class QuizLanguage : MonoBehaviour {

	// Columns of localisedTextArray for the two languages the literal strings are written in.
	public const int EN_ID = (int)Language.English;
	public const int ES_ID = (int)Language.Espanol;

	// fontSmallMedLargeTable is [language, size]: the theme text uses the English (Comic) row.
	public const int THEME_TEXT_COLUMN = (int)Language.English;
	public const int SMALLTXT_ID = (int)FontSizes.Small;
	public const int MEDTXT_ID = (int)FontSizes.Med;
	public const int LARGETXT_ID = (int)FontSizes.Large;

	// Coins to unlock one puzzle, the price GetMultiUnlockCost asks for each locked puzzle.
	public const int PACK_COST_TIER_PURCHASE = 50;
}

using UnityEngine;

public partial class QuizScript : MonoBehaviour {

	/// <summary>
	/// Puts back the settings the drawing code changes on a shared style (font, size, alignment,
	/// padding) from its Initial copy.
	/// </summary>
	private static void ResetButtonStyle(GUIStyle style, GUIStyle initialStyle)
	{
		style.font = initialStyle.font;
		style.fontSize = initialStyle.fontSize;
		style.fontStyle = initialStyle.fontStyle;
		style.alignment = initialStyle.alignment;
		style.padding.left = initialStyle.padding.left;
		style.padding.right = initialStyle.padding.right;
		style.padding.top = initialStyle.padding.top;
	}

	/// <summary>
	/// Sets every working font size back to its size for this screen, as worked out by
	/// SetupFontSizes.
	/// </summary>
	public static void ResizeFonts()
	{
		fontSize1_largest = fontSize1_largestInit;
		fontSize2 = fontSize2init;
		fontSizeAnswerbuttons = fontSizeAnswerbuttonsInit;
		fontSize3 = fontSize3init;
		fontSizeQuestions = fontSizeQuestionsinit;
		fontSize4_smallest = fontSize4init;
		fontSize4_multiplayer = fontSize4multiplayerinit;
		fontSize5_extrasmall = fontSize5init;
		fontSize4puzzletext = fontSize4puzzletextinit;
		fontSizecoins = fontSizecoinsinit;
	}
}

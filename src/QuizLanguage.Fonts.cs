/*
 * Sets the quiz language and player country from the device language and keeps the country in
 * PlayerPrefs, then picks a font size bucket from the screen width and loads the font for it.
 * Update watches the width each frame and reloads a font from Resources only when the bucket
 * changes. LoadUsedFont caches fonts in a table indexed by language and size, and in one static
 * field per size. SetupFontPadding and resetFontStyleAlignments adapt a GUIStyle's padding, border
 * and horizontal alignment to the current language and screen.
 */
using UnityEngine;
public partial class QuizLanguage : MonoBehaviour {

	public static void InitQuizLanguage()
	{
		QuizScript.SetTimedItem("Quizscript Start" + "\n" + "InitQuizLanguage");

		// Language detection runs only while doneLanguageSelect is false; once it is set,
		// languageUsed keeps its current value.
		if (!QuizScript.doneLanguageSelect)
		{
			switch (Application.systemLanguage)
			{
				case SystemLanguage.Spanish:
				case SystemLanguage.Catalan:
				case SystemLanguage.Basque:
					languageUsed = Language.Espanol;
					QuizScript.SetPlayerCounty(QuizScript.Country.SPAIN_08);
					break;
				case SystemLanguage.German:
					languageUsed = Language.Deutsche;
					QuizScript.SetPlayerCounty(QuizScript.Country.GERMANY_07);
					break;
				case SystemLanguage.Portuguese:
					languageUsed = Language._4_PORTUGUESE;
					QuizScript.SetPlayerCounty(QuizScript.Country.PORTUGAL_05);
					break;
				case SystemLanguage.Italian:
					languageUsed = Language._5_ITALIAN;
					QuizScript.SetPlayerCounty(QuizScript.Country.ITALY_04);
					break;
				case SystemLanguage.French:
					languageUsed = Language._6_FRENCH;
					QuizScript.SetPlayerCounty(QuizScript.Country.FRANCE_03);
					break;
				// These system languages keep English text but still set a matching country.
				case SystemLanguage.Chinese:
					languageUsed = Language.English;
					QuizScript.SetPlayerCounty(QuizScript.Country.CHINA_22);
					break;
				case SystemLanguage.Afrikaans:
					languageUsed = Language.English;
					QuizScript.SetPlayerCounty(QuizScript.Country.SOUTHAFRICA_20);
					break;
				case SystemLanguage.Danish:
					languageUsed = Language.English;
					QuizScript.SetPlayerCounty(QuizScript.Country.DENMARK_16);
					break;
				case SystemLanguage.Dutch:
					languageUsed = Language.English;
					QuizScript.SetPlayerCounty(QuizScript.Country.NETHERLANDS_17);
					break;
				case SystemLanguage.Norwegian:
					languageUsed = Language.English;
					QuizScript.SetPlayerCounty(QuizScript.Country.NORWAY_14);
					break;
				case SystemLanguage.Russian:
					languageUsed = Language.English;
					QuizScript.SetPlayerCounty(QuizScript.Country.RUSSIA_23);
					break;
				case SystemLanguage.Swedish:
					languageUsed = Language.English;
					QuizScript.SetPlayerCounty(QuizScript.Country.SWEEDEN_15);
					break;
				default:
					languageUsed = Language.English;
					QuizScript.SetPlayerCounty(QuizScript.Country.USA_02);
					break;
			}

			// A language past MAXLANGUAGE falls back to English.
			if (languageUsed > MAXLANGUAGE)
			{
				languageUsed = Language.English;
			}
		}


		// The country is stored once from the device language; later launches read the saved
		// value back, so a country the player picked is kept.
		if (!PlayerPrefs.HasKey("country"))
		{
			PlayerPrefs.SetInt("country", System.Convert.ToInt32(QuizScript.PlayerData.country));
		}
		else
		{
			QuizScript.SetPlayerCounty((QuizScript.Country)PlayerPrefs.GetInt("country"));
		}


		if (QuizScript.CanIPrint())
		{
			print("resize fonts 2");
		}

		QuizScript.ResizeFonts();

		QuizScript.resetFontAlignmentsLeft = true;
		QuizScript.resetFontAligntmentsPadding = false;

		if (QuizScript.CanIPrint())
		{
			print("at end of quiz language_");
		}



	}

	void Update()
	{
		// While a viral share is running the bucket is not recalculated, so the font stays fixed.
		if (!QuizScript.isDoingViralShare()) {
			// Every width up to 340 is Small, every width over 600 is Large, and the branches
			// between give Med; for example 320 gives Small, 500 gives Med and 800 gives Large.
			if (Screen.width <= 340) {
				fontSizeUsed = FontSizes.Small;
			} else if (Screen.width <= fontSetupWidth) {
				fontSizeUsed = FontSizes.Med;
			} else if (Screen.width <= 600) {
				fontSizeUsed = FontSizes.Med;
			} else if (Screen.width <= STANDARD_SCREEN_HEIGHT) {
				fontSizeUsed = FontSizes.Large;
			} else if (Screen.width <= 1000) {
				fontSizeUsed = FontSizes.Large;
			} else {
				fontSizeUsed = FontSizes.Large;
			}

			// lastfontSizeUsed holds the previous bucket, so the font is loaded only on a change
			// and not every frame.
			if (fontSizeUsed != lastfontSizeUsed) {
				GetFontUsed (fontSizeUsed);
				lastfontSizeUsed = fontSizeUsed;
			}
		}
	}

	public static Font GetFontUsed(FontSizes size)
	{
		// Whenever fontMedComic is already set it is returned for any size; only when it is null
		// is a font loaded for the requested size.
		usedFont = fontMedComic;

		if (usedFont == null)
		{
			usedFont = LoadUsedFont(size);
		}

		return usedFont;
	}

	
	public static Font LoadUsedFont(FontSizes size)
	{
		
		// The font is stored in the table column for fontSizeUsed and read back from the column
		// for size; these are the same when called from Update, which passes fontSizeUsed.
		switch (languageUsed)
		{
			case Language.English:
				switch (size)
				{
					case FontSizes.Small:
						fontSmallMedLargeTable[(int)Language.English,(int)fontSizeUsed] = Resources.Load("Fonts/comic-relief/ComicRelieft") as Font;
						
						fontSmallComic = fontSmallMedLargeTable [(int)Language.English, (int)size];
						return fontSmallComic;
						
					case FontSizes.Med:
						fontSmallMedLargeTable[(int)Language.English,(int)fontSizeUsed] = Resources.Load("Fonts/comic-relief/ComicRelieft") as Font;
						
						fontMedComic = fontSmallMedLargeTable [(int)Language.English, (int)size];
						return fontMedComic;
						
					case FontSizes.Large:
						fontSmallMedLargeTable[(int)Language.English,(int)fontSizeUsed] = Resources.Load("Fonts/comic-relief/ComicRelieft") as Font;
						
						fontLargeComic = fontSmallMedLargeTable [(int)Language.English, (int)size];
						return fontLargeComic;
				}
				break;
			
			
			// Every language other than English shares the _4_PORTUGUESE row of the table and a
			// DejaVu font per size.
			default:
				switch (size)
				{
                    case FontSizes.Small:

                        fontSmallMedLargeTable[(int)Language._4_PORTUGUESE,(int)fontSizeUsed] = Resources.Load("Fonts/DejaVu/DejaVuSansSmall") as Font;
						
						fontSmallRestOfWorld = fontSmallMedLargeTable [(int)Language._4_PORTUGUESE, (int)fontSizeUsed];
						return fontSmallRestOfWorld;
						
                    case FontSizes.Med:
						fontSmallMedLargeTable[(int)Language._4_PORTUGUESE,(int)fontSizeUsed] = Resources.Load("Fonts/DejaVu/DejaVuSansMed") as Font;

						fontMedRestOfWorld = fontSmallMedLargeTable[(int) Language._4_PORTUGUESE,(int) fontSizeUsed];
						return fontMedRestOfWorld;

					// Any size that is neither Small nor Med gets the Large font.
					default:
						fontSmallMedLargeTable[(int)Language._4_PORTUGUESE,(int)fontSizeUsed] = Resources.Load("Fonts/DejaVu/DejaVuSansLarge") as Font;
						
						fontLargeRestOfWorld = fontSmallMedLargeTable [(int)Language._4_PORTUGUESE, (int)fontSizeUsed];
						return fontLargeRestOfWorld;


				}
		}

		// Reached only for English with a size outside Small, Med and Large.
		return null;
	}

	
	public static FontStylesUsed GetFontTypeUsed()
	{
		// Only English gives the Comic style; every other language gives RestOfWorld.
		switch (languageUsed)
		{
			case Language.English:
				return FontStylesUsed.Comic;
		}

		return FontStylesUsed.RestOfWorld;
	}




	public static void SetupFontPadding(GUIStyle style, GUIStyle initial)
	{

		float top = 0;
		FontStylesUsed fontUsed = GetFontTypeUsed();
		
		// Vertical padding scales with screen height; e.g. at half of STANDARD_SCREEN_HEIGHT the
		// ratio is 0.5, so RestOfWorld with an initial top of 10 gives (10 + 5) * 0.5 = 7.5.
		float ratio = Screen.height / (float)STANDARD_SCREEN_HEIGHT; 
		

		switch (fontUsed)
		{
			case FontStylesUsed.Comic:
				top = initial.padding.top;
				top *= ratio;
				break;
			
			case FontStylesUsed.China:
				top = initial.padding.top + 9;
				top *= ratio;
				break;
			
			case FontStylesUsed.Japan:
				top = initial.padding.top + 8;
				top *= ratio;
				break;
			
			case FontStylesUsed.Korea:
				top = initial.padding.top + 8;
				top *= ratio;
				break;
			
			case FontStylesUsed.RestOfWorld:
				top = initial.padding.top + 5;
				top *= ratio;
				break;
		}

		// The cast truncates, so 7.5 becomes 7.
		style.padding.top = (int)top;

		// Horizontal values scale with width in integer math, multiplying before dividing to keep
		// precision; at twice fontSetupWidth a padding of 10 becomes 20, and remainders are
		// dropped.
		style.padding.left = ((initial.padding.left*Screen.width)/fontSetupWidth);
		style.padding.right = ((initial.padding.right*Screen.width)/fontSetupWidth);

		style.border.left = ((initial.border.left*Screen.width)/fontSetupWidth);
		style.border.right = ((initial.border.right*Screen.width)/fontSetupWidth);
		style.border.bottom = ((initial.border.bottom*Screen.width)/fontSetupWidth);
		style.border.top = ((initial.border.top*Screen.width)/fontSetupWidth);
	}


	public static void resetAllFontStyleAlignments (bool left)
	{
	}


	/// <summary>
	/// Mirrors only the horizontal side of the anchor and keeps its row; centered anchors are left
	/// as they are, and the same style object is changed and returned.
	/// </summary>
	public static GUIStyle resetFontStyleAlignments (bool left, GUIStyle style)
	{


		// The checks run in sequence, but each matches a different row, so at most one alignment
		// changes per call.
		if (left)
		{
			if (style.alignment == TextAnchor.UpperRight)
			{
				style.alignment = TextAnchor.UpperLeft;
			}
			if (style.alignment == TextAnchor.MiddleRight)
			{
				style.alignment = TextAnchor.MiddleLeft;
			}
			if (style.alignment == TextAnchor.LowerRight)
			{
				style.alignment = TextAnchor.LowerLeft;
			}
		}
		else
		{
			if (style.alignment == TextAnchor.UpperLeft)
			{
				style.alignment = TextAnchor.UpperRight;
			}
			if (style.alignment == TextAnchor.MiddleLeft)
			{
				style.alignment = TextAnchor.MiddleRight;
			}
			if (style.alignment == TextAnchor.LowerLeft)
			{
				style.alignment = TextAnchor.LowerRight;
			}
			
		}

		return style;
	}
}

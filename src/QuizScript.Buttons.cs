/*
 * Draws and hit-tests immediate-mode GUI buttons for a quiz screen, and renders a two-panel status
 * strip for the current multiplayer challenge. Every position is a fraction of the screen marking
 * the centre of a rect, so each method subtracts half the width and height. Drawn backgrounds take
 * a per-button size factor from buttonScaleTimer and a horizontal shift from offsetsPosX. The
 * clickable rect in ButtonPressedMain uses neither. SetColours copies one row of colourArray into
 * shared static colour fields, so it has to run after currentColour changes for later draws to use
 * the new row.
 */
using UnityEngine;

public partial class QuizScript : MonoBehaviour
{
    /// <summary>
    /// Columns 0 to 4 of the selected row become levels 1 to 5, and columns 5 and 6 the two
    /// highlight colours, so each row needs at least seven entries.
    /// </summary>
    public static void SetColours()
    {
        colourLevel1 = colourArray[currentColour, 0];
        colourLevel2 = colourArray[currentColour, 1];
        colourLevel3 = colourArray[currentColour, 2];
        colourLevel4 = colourArray[currentColour, 3];
        colourLevel5 = colourArray[currentColour, 4];
        colourLevelHighlight = colourArray[currentColour, 5];
        colourNewsHighlight = colourArray[currentColour, 6];
    }

    void DrawButtonScale(float posX, float posY, float buttonWidth, float buttonHeight, int button)
    {
        DrawButtonScaleStyle(posX, posY, buttonWidth, buttonHeight, button, menuQuestionbar11Style);
    }

    /// <summary>
    /// The scale is applied around the centre: with Screen.width 1000, posX 0.5, buttonWidth 200
    /// and a factor of 1.2, the label is 240 wide and its left edge is 500 - 120 + offset = 380 +
    /// offset.
    /// </summary>
    void DrawButtonScaleStyle(float posX, float posY, float buttonWidth, float buttonHeight, int button, GUIStyle style)
    {
        GUI.Label(new Rect(Screen.width * posX - buttonWidth * buttonScaleTimer[button] / 2f + offsetsPosX[button], Screen.height * posY - buttonHeight * buttonScaleTimer[button] / 2f, buttonWidth * buttonScaleTimer[button], buttonHeight * buttonScaleTimer[button]), string.Empty, style);
    }

    /// <summary>
    /// The text rect leaves out the scale factor, so the caption keeps a fixed size while its
    /// background from DrawButtonScaleStyle grows or shrinks.
    /// </summary>
    void DrawButtonText(float posX, float posY, float buttonWidth, float buttonHeight, int button, string text)
    {
        GUI.Label(new Rect(Screen.width * posX - buttonWidth / 2f + offsetsPosX[button], Screen.height * posY - buttonHeight / 2f, buttonWidth, buttonHeight), text, questionButtonInvisStyle);
    }

    bool ButtonPressedAndInstantScale(float posX, float posY, float buttonWidth, float buttonHeight, int button)
    {
        return ButtonPressedMain(posX, posY, buttonWidth, buttonHeight, button, true);
    }

    bool ButtonPressed(float posX, float posY, float buttonWidth, float buttonHeight)
    {
        return ButtonPressedMain(posX, posY, buttonWidth, buttonHeight, 0, false);
    }

    bool ButtonPressedMain(float posX, float posY, float buttonWidth, float buttonHeight, int scale, bool instant)
    {
        // GUI.Button reports a click in the frame it happens, and its hit area is the unscaled,
        // unshifted rect.
        if (GUI.Button(new Rect(Screen.width * posX - buttonWidth / 2f, Screen.height * posY - buttonHeight / 2f, buttonWidth, buttonHeight), string.Empty, questionButtonInvisStyle))
        {
            // Index 0 means no scale setup, which is why ButtonPressed passes 0; a call to
            // ButtonPressedAndInstantScale with button 0 therefore starts no scaling either.
            if (scale != 0)
            {
                DoButtonScaleSetup(scale, instant);
            }
            return true;
        }
        return false;
    }

    void DisplayMultiplayerChallengeStatus(bool intro)
    {
        // Heights are 15% of the screen; the left panel is 67% wide and centred at 0.36, spanning
        // 0.025 to 0.695 of the width, and the right is 27% wide and centred at 0.84, spanning
        // 0.705 to 0.975.
        float num = Screen.height * 0.15f;
        float num2 = Screen.width * 0.67f;
        float num3 = Screen.width * 0.27f;
        float num4 = Screen.height * 0.15f;
        float num5 = 0f;
        if (!HasAChallange())
        {
            return;
        }
        // Outside the intro the whole strip is drawn 10% of screen height lower.
        if (!intro)
        {
            num5 = Screen.height * 0.1f;
        }
        // While the challenge is open, the left panel shows the description and the right shows
        // progress as current score over CurrentChallenge.limit.
        if (!HasChallengeBeenFinished())
        {
            GUI.color = colourLevel4;
            // Font size and alignment are set on the shared style and stay in effect for whatever
            // draws with it afterwards.
            questionButtonInvisStyle.fontSize = fontSize3;
            GUI.Label(new Rect(Screen.width * 0.36f + offsetsPosX[3] - num2 / 2f, Screen.height * 0.56f - num / 2f + offsetsPosY[1] + num5, num2, num), string.Empty, menuQuestionbar11Style);
            GUI.Label(new Rect(Screen.width * 0.84f + offsetsPosX[3] - num3 / 2f, Screen.height * 0.56f - num / 2f + offsetsPosY[1] + num5, num3, num), string.Empty, menuQuestionbar11Style);
            GUI.color = colourNormal;
            questionButtonInvisStyle.alignment = TextAnchor.MiddleCenter;
            GUI.Label(new Rect(Screen.width * 0.36f + offsetsPosX[3] - num2 / 2f, Screen.height * 0.56f - num4 / 2f + offsetsPosY[1] + num5, num2, num4), QuizLanguage.localisedTextArray[1110, (int)QuizLanguage.languageUsed] + "\n" + ShowChallengeDescription(), questionButtonInvisStyle);
            GUI.Label(new Rect(Screen.width * 0.84f + offsetsPosX[3] - num3 / 2f, Screen.height * 0.56f - num4 / 2f + offsetsPosY[1] + num5, num3, num4), QuizLanguage.localisedTextArray[915, (int)QuizLanguage.languageUsed] + "\n\n" + GetCurrentChallengeScore() + " / " + CurrentChallenge.limit, questionButtonInvisStyle);
            return;
        }
        GUI.color = colourGreenButton;
        questionButtonInvisStyle.fontSize = fontSize3;
        // Once finished, the green backgrounds size with newsButtonTimer2 around their centres,
        // except in the intro where the factor is fixed at 1; the text rects stay unscaled.
        float num6 = newsButtonTimer2;
        if (intro)
        {
            num6 = 1f;
        }
        GUI.Label(new Rect(Screen.width * 0.36f + offsetsPosX[3] - num2 * num6 / 2f, Screen.height * 0.56f - num * num6 / 2f + offsetsPosY[1] + num5, num2 * num6, num * num6), string.Empty, menuQuestionbar11Style);
        GUI.Label(new Rect(Screen.width * 0.84f + offsetsPosX[3] - num3 * num6 / 2f, Screen.height * 0.56f - num * num6 / 2f + offsetsPosY[1] + num5, num3 * num6, num * num6), string.Empty, menuQuestionbar11Style);
        GUI.color = colourNormal;
        questionButtonInvisStyle.alignment = TextAnchor.MiddleCenter;
        // Both finished branches show CurrentChallenge.reward on the right; only the second line
        // of the left panel differs between intro and the normal view.
        if (intro)
        {
            GUI.Label(new Rect(Screen.width * 0.36f + offsetsPosX[3] - num2 / 2f, Screen.height * 0.56f - num4 / 2f + offsetsPosY[1] + num5, num2, num4), QuizLanguage.localisedTextArray[1110, (int)QuizLanguage.languageUsed] + "\n" + QuizLanguage.localisedTextArray[684, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
            GUI.Label(new Rect(Screen.width * 0.84f + offsetsPosX[3] - num3 / 2f, Screen.height * 0.56f - num4 / 2f + offsetsPosY[1] + num5, num3, num4), QuizLanguage.localisedTextArray[767, (int)QuizLanguage.languageUsed] + "\n" + CurrentChallenge.reward, questionButtonInvisStyle);
            return;
        }
        GUI.Label(new Rect(Screen.width * 0.36f + offsetsPosX[3] - num2 / 2f, Screen.height * 0.56f - num4 / 2f + offsetsPosY[1] + num5, num2, num4), QuizLanguage.localisedTextArray[1110, (int)QuizLanguage.languageUsed] + "\n" + QuizLanguage.localisedTextArray[1111, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
        GUI.Label(new Rect(Screen.width * 0.84f + offsetsPosX[3] - num3 / 2f, Screen.height * 0.56f - num4 / 2f + offsetsPosY[1] + num5, num3, num4), QuizLanguage.localisedTextArray[767, (int)QuizLanguage.languageUsed] + "\n" + CurrentChallenge.reward, questionButtonInvisStyle);
    }
}

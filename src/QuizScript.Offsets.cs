/*
 * Sets up the per-slot screen offsets that a menu page's elements start from when the page
 * appears. Every slot's start offset, target offset and start delay is first cleared. The logo in
 * slot 0 and then the slots used by the given state (and, for AUTHENTICATE_SUCCESS, its substate)
 * are given values, while slots a case leaves out stay at rest with no delay. Horizontal starts
 * are mirrored to the left for most states when backbuttonExit is set, and that flag is cleared at
 * the end. Finally, the start offsets are copied into the current offsets, so a new transition
 * begins from its start positions.
 */
using System.Net.Sockets;

using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SocialPlatforms;

using ZKWCryptoPlayerPrefs;
using CustomButtons;


public partial class QuizScript : MonoBehaviour
{
    /// <summary>
    /// Slot indices up to 29 are written directly, and the reset loop indexes all seven offset
    /// arrays by offsetsPosX.Length. Every array therefore has to hold at least 30 entries, and
    /// none can be shorter than offsetsPosX. Only the state and substate parameters are read here.
    /// Any other NewQuizState value falls through the switch untouched, leaving every slot but the
    /// logo at rest.
    /// </summary>
    void SetupOffsets(NewQuizState state, authenticateSubstate substate, dopuzzleSubtstate puzzlesubstate)
    {
        // Zeroed on every setup, together with the per-slot start times and positions reset below.
        offsetTime = 0f;
        // Sign multiplier for horizontal start offsets. It stays 1 for a normal transition. When
        // the page is entered through the back button it becomes -1, so a start X of Screen.width
        // * 2 turns into its negative. With a 1080-pixel-wide screen, elements start at +2160
        // normally or at -2160 after a back-button exit.
        float changeDir = 1f;
        if (backbuttonExit)
            changeDir = -1f;

        //By default everything comes from the right
        float defaultStartTime = 0.075f;

        //reset all offsets to 0
        for (int i = 0; i < offsetsPosX.Length; i++)
        {
            // Every slot is cleared before the switch. Start offsets, target offsets and delays
            // set for the previous state would otherwise carry over into this one. A slot no case
            // mentions ends with all zeros, so it sits at its resting position from the first
            // frame.
            offsetsStartPosX[i] = 0f;
            offsetsStartPosY[i] = 0f;
            offsetsStartTime[i] = 0f;

            offsetsTargetPosX[i] = 0f;
            offsetsTargetPosY[i] = 0f;
            // The current positions are zeroed as well. The copy loop at the end of the method
            // overwrites them with the start offsets anyway.
            offsetsPosX[i] = 0f;
            offsetsPosY[i] = 0f;
        }

        //title logo
        offsetsStartPosY[0] = -Screen.height * 0.20f;
        // The logo is handled before the switch, and no case below writes slot 0. Every state
        // therefore gives it the same start of a fifth of the screen height below its rest, with
        // no delay and no horizontal movement. On a 1920-pixel-tall screen it starts at -384 and
        // has a target of 0.
        offsetsTargetPosY[0] = 0f;

        offsetsStartPosX[0] = 0f;
        offsetsTargetPosX[0] = 0f;
        offsetsStartTime[0] = 0f;

        // Each case writes only the slots its page uses. Target offsets are zero from the reset,
        // so most cases only set a start offset and a delay. In many cases the delay step is the
        // slot count divided into 0.15, so the last slot starts at 0.15.
        switch (state)
        {
            case NewQuizState.AUTHENTICATE_SUCCESS:
                // The authentication-success page picks its slot layout from the substate. A
                // substate not listed here leaves slots 1 and up at rest.
                switch (substate)
                {
                    case authenticateSubstate.INIT:
                    case authenticateSubstate.NEW_PUZZLE_PACK:
                        //remove everything to the right
                        for (int i = 1; i < 14; i++)
                        {
                            // Slots 1 to 13 start two screen widths to the right, and each one is
                            // delayed 0.075 more than the one before. Slot 13 starts at 0.975.
                            // These offsets are not multiplied by changeDir, so they come from the
                            // right even after a back-button exit.
                            offsetsStartPosX[i] = Screen.width * 2;
                            offsetsStartTime[i] = defaultStartTime * i;
                        }
                        break;
                    case authenticateSubstate.DAILY_PUZZLE:
                    case authenticateSubstate.NO_DAILY_PUZZLE:
                    case authenticateSubstate.DAILY_REWARD:
                    case authenticateSubstate.NO_DAILY_REWARD:
                        //remove play button off screen
                        offsetsStartPosX[1] = Screen.width * 2;
                        // In these substates only slot 1 is pushed off to the right, with a single
                        // 0.075 delay. Every other slot stays where it is.
                        offsetsStartTime[1] = defaultStartTime;
                        break;
                }
                break;

            case NewQuizState.ATTEMPT_AUTHENTICATE:
            case NewQuizState.CONNECT_GOOGLEPLAY:
            case NewQuizState.CONNECT_GUEST:
            case NewQuizState.NEVER_CONNECTED:

                //remove play button off screen
                offsetsStartPosX[1] = Screen.width * 2;
                offsetsStartTime[1] = defaultStartTime;

                //remove register button off screen
                offsetsStartPosX[2] = Screen.width * 2;
                offsetsStartTime[2] = defaultStartTime;

                // Slots 1 and 2 also get a vertical start of two screen heights, so they start
                // displaced on both axes. Both share the same 0.075 delay, so they move together.
                // As above, changeDir is not applied here.
                offsetsStartPosY[1] = Screen.height * 2;
                offsetsStartPosY[2] = Screen.height * 2;

                break;

            case NewQuizState.FRONT_PAGE:


                //fly buttons in from low down
                offsetsStartPosY[1] = -Screen.height * 0.3f;//play button
                // Slots 1 to 3 start 0.3 of the screen height below their rest. None of them gets
                // a delay, so all three start at once. On a 1920-pixel screen that start is -576.
                offsetsTargetPosY[1] = 0f;
                offsetsStartPosY[2] = -Screen.height * 0.3f;
                offsetsTargetPosY[2] = 0f;
                offsetsStartPosY[3] = -Screen.height * 0.3f;
                offsetsTargetPosY[3] = 0f;

                //remove currency, xp, rank off screen
                offsetsStartPosX[4] = Screen.width * 2f * changeDir;
                // Slots 4 to 6 come in horizontally rather than vertically, from the side that
                // changeDir selects. Their delays are 0.05, then 0.075 for both of the last two.
                offsetsTargetPosX[4] = 0f;
                offsetsStartTime[4] = 0.05f;

                offsetsStartPosX[5] = Screen.width * 2f * changeDir;
                offsetsTargetPosX[5] = 0f;
                offsetsStartTime[5] = 0.075f;

                offsetsStartPosX[6] = Screen.width * 2f * changeDir;
                offsetsTargetPosX[6] = 0f;
                offsetsStartTime[6] = 0.075f;

                //remove restore purchases button off
                offsetsStartPosY[29] = Screen.height * 1.2f;
                // Slot 29 is the highest index this method writes. It starts 1.2 screen heights
                // off on the positive Y side. Its delay is pageTransitionTime, so it begins no
                // earlier than the value of that field.
                offsetsTargetPosY[29] = 0f;
                offsetsStartTime[29] = pageTransitionTime;
                break;

            case NewQuizState.PROFILE_PAGE:               

                // Slot 2 gets a vertical start on top of the horizontal start the loop below gives
                // it, so it comes in displaced on both axes.
                offsetsStartPosY[2] = -Screen.height * 0.2f;
                offsetsTargetPosY[2] = 0f;

                //fly buttons in from sides with staggered delays
                float delayMod = 0.030000001f;
                // Slots 1 to 5 are staggered by 0.03 each, so slot 5 starts at 0.15.
                for (int i = 1; i < 6; i++)
                {
                    offsetsStartTime[i] = delayMod * i;
                    offsetsStartPosX[i] = Screen.width * 2f * changeDir;
                }

                break;


            case NewQuizState.GET_COINS:                

                //fly buttons in from sides with staggered delays
                float coinDelay = 0.0375f;
                // Four slots with a 0.0375 step. Slot 1 starts at 0.0375 and slot 4 at 0.15.
                for (int i = 1; i < 5; i++)
                {                 
                    offsetsStartTime[i] = coinDelay * i;
                    offsetsStartPosX[i] = Screen.width * 2f * changeDir;
                }

                break;

            case NewQuizState.PROFILE_AVATAR:
            case NewQuizState.PROFILE_COUNTRY:

                // The avatar and country pages share this layout. Slot 1 gets a vertical start of
                // a fifth of the screen height below its rest, in addition to its horizontal start
                // from the loop.
                offsetsStartPosY[1] = -Screen.height * 0.2f;
                offsetsTargetPosY[1] = 0f;

                //fly buttons in from sides with staggered delays
                float modif = 0.005357143f;// doesnt really matter here- just needs to be a low number
                // This loop covers the widest range of any loop here, slots 1 to 27. The step is
                // small so that the whole run stays short: slot 27 starts at about 0.1446.
                for (int i = 1; i < 28; i++)
                {
                    offsetsStartPosX[i] = Screen.width * 2f * changeDir;
                    offsetsStartTime[i] = modif * i;
                }

                break;

            case NewQuizState.PROFILE_TITLE:

                float titleDelay = 0.010714286f;
                // Slots 1 to 14 with a step of 0.010714286. Slot 14 starts at 0.15.
                for (int i = 1; i < 15; i++)
                {
                    offsetsStartTime[i] = titleDelay * i;
                    offsetsStartPosX[i] = Screen.width * 2f * changeDir;
                }

                break;

            case NewQuizState.PROFILE_ACHIEVEMENTS:

                float achievementDelay = 0.010714286f;
                // The same layout and timing as the title page: slots 1 to 14, with the last one
                // starting at 0.15.
                for (int i = 1; i < 15; i++)
                {
                    offsetsStartTime[i] = achievementDelay * i;
                    offsetsStartPosX[i] = Screen.width * 2f * changeDir;
                }

                break;

            case NewQuizState.STORE_PAGE:

                //fly buttons in from sides with staggered delays
                float shopDelayMod = 0.0375f;
                // Slots 1 to 4 are staggered by 0.0375, so the last one starts at 0.15.
                for (int i = 1; i < 5; i++)
                {
                    offsetsStartTime[i] = shopDelayMod * i;
                    offsetsStartPosX[i] = Screen.width * 2f * changeDir;
                }
                break;

            case NewQuizState.STORE_COINS:

                //fly buttons in from sides with staggered delays
                float coinShopDelayMod = 0.05f;
                // Only three slots, so the step is larger: 0.05, 0.10 and 0.15.
                for (int i = 1; i < 4; i++)
                {
                    offsetsStartTime[i] = coinShopDelayMod * i;
                    offsetsStartPosX[i] = Screen.width * 2f * changeDir;
                }
                break;

            case NewQuizState.STORE_TIER:

                //fly in buttons with staggered delays
                float tierDelayMod = 0.015000001f;
                // Ten slots with a 0.015 step. Slot 10 starts at 0.15.
                for (int i = 1; i < 11; i++)
                {
                    offsetsStartTime[i] = tierDelayMod * i;
                    offsetsStartPosX[i] = Screen.width * 2f * changeDir;
                }

                break;

            case NewQuizState.STORE_TIER_SHOWDESC:

                offsetsStartPosX[1] = Screen.width * 2f * changeDir;
                offsetsStartPosX[2] = Screen.width * 2f * changeDir;
                float arrowdelay = 0.075f;
                // Two slots with a 0.075 step, so they start at 0.075 and 0.15.
                offsetsStartTime[1] = arrowdelay * 1f;
                offsetsStartTime[2] = arrowdelay * 2f;

                break;

            case NewQuizState.STORE_EXTRAS:

                offsetsStartPosX[1] = Screen.width * 2f * changeDir;
                offsetsStartPosX[2] = Screen.width * 2f * changeDir;
                float boostsdelay = 0.075f;
                // Same two-slot timing as the tier description page: 0.075, then 0.15.
                offsetsStartTime[1] = boostsdelay * 1f;
                offsetsStartTime[2] = boostsdelay * 2f;

                break;
            case NewQuizState.STORE_FREE:

                offsetsStartPosX[1] = Screen.width * 2f * changeDir;
                offsetsStartPosX[2] = Screen.width * 2f * changeDir;
                offsetsStartPosX[3] = Screen.width * 2f * changeDir;
                float freedelay = 0.05f;
                // Three slots with a 0.05 step, starting at 0.05, 0.10 and 0.15.
                offsetsStartTime[1] = freedelay * 1f;
                offsetsStartTime[2] = freedelay * 2f;
                offsetsStartTime[3] = freedelay * 3f;

                break;

            case NewQuizState.BADGE_MACHINE:

                // Slots 1 to 10 all start two screen widths off, on the side that changeDir
                // selects.
                offsetsStartPosX[1] = Screen.width * 2f * changeDir;
                offsetsStartPosX[2] = Screen.width * 2f * changeDir;
                offsetsStartPosX[3] = Screen.width * 2f * changeDir;
                offsetsStartPosX[4] = Screen.width * 2f * changeDir;
                offsetsStartPosX[5] = Screen.width * 2f * changeDir;
                offsetsStartPosX[6] = Screen.width * 2f * changeDir;
                offsetsStartPosX[7] = Screen.width * 2f * changeDir;
                offsetsStartPosX[8] = Screen.width * 2f * changeDir;
                offsetsStartPosX[9] = Screen.width * 2f * changeDir;
                offsetsStartPosX[10] = Screen.width * 2f * changeDir;

                float messDelay = 0.015000001f;
                // A 0.015 step across ten slots. Slot 1 starts at 0.015 and slot 10 at 0.15.
                offsetsStartTime[1] = messDelay * 1f;
                offsetsStartTime[2] = messDelay * 2f;
                offsetsStartTime[3] = messDelay * 3f;
                offsetsStartTime[4] = messDelay * 4f;
                offsetsStartTime[5] = messDelay * 5f;
                offsetsStartTime[6] = messDelay * 6f;
                offsetsStartTime[7] = messDelay * 7f;
                offsetsStartTime[8] = messDelay * 8f;
                offsetsStartTime[9] = messDelay * 9f;
                offsetsStartTime[10] = messDelay * 10f;
                break;

            case NewQuizState.SHOW_DAILY_PUZZLE_HIGHSCORE:

                // Slots 1 to 12 start off-screen horizontally. This is the largest set written
                // slot by slot outside the puzzle and profile-level pages.
                offsetsStartPosX[1] = Screen.width * 2f * changeDir;
                offsetsStartPosX[2] = Screen.width * 2f * changeDir;
                offsetsStartPosX[3] = Screen.width * 2f * changeDir;
                offsetsStartPosX[4] = Screen.width * 2f * changeDir;
                offsetsStartPosX[5] = Screen.width * 2f * changeDir;
                offsetsStartPosX[6] = Screen.width * 2f * changeDir;
                offsetsStartPosX[7] = Screen.width * 2f * changeDir;
                offsetsStartPosX[8] = Screen.width * 2f * changeDir;
                offsetsStartPosX[9] = Screen.width * 2f * changeDir;
                offsetsStartPosX[10] = Screen.width * 2f * changeDir;
                offsetsStartPosX[11] = Screen.width * 2f * changeDir;
                offsetsStartPosX[12] = Screen.width * 2f * changeDir;

                float highscoreDelay = 0.0125f;
                // Twelve slots with a 0.0125 step. Slot 12 starts at 0.15.
                offsetsStartTime[1] = highscoreDelay * 1f;
                offsetsStartTime[2] = highscoreDelay * 2f;
                offsetsStartTime[3] = highscoreDelay * 3f;
                offsetsStartTime[4] = highscoreDelay * 4f;
                offsetsStartTime[5] = highscoreDelay * 5f;
                offsetsStartTime[6] = highscoreDelay * 6f;
                offsetsStartTime[7] = highscoreDelay * 7f;
                offsetsStartTime[8] = highscoreDelay * 8f;
                offsetsStartTime[9] = highscoreDelay * 9f;
                offsetsStartTime[10] = highscoreDelay * 10f;
                offsetsStartTime[11] = highscoreDelay * 11f;
                offsetsStartTime[12] = highscoreDelay * 12f;
                break;

            case NewQuizState.NEWS_PAGE:

                offsetsStartPosX[1] = Screen.width * 2f * changeDir;
                offsetsStartPosX[2] = Screen.width * 2f * changeDir;
                offsetsStartPosX[3] = Screen.width * 2f * changeDir;
                // Slot 1 also gets a vertical start a fifth of the screen height below its rest,
                // so it moves on both axes. Slots 2 and 3 move only horizontally.
                offsetsStartPosY[1] = -Screen.height * 0.2f;
                offsetsTargetPosY[1] = 0f;

                float newsDelay = 0.05f;
                // The delays are 0.05, 0.10 and 0.15.
                offsetsStartTime[1] = newsDelay * 1f;
                offsetsStartTime[2] = newsDelay * 2f;
                offsetsStartTime[3] = newsDelay * 3f;
                break;

            case NewQuizState.OPTIONS_PAGE:

                offsetsStartPosX[1] = Screen.width * 2f * changeDir;
                offsetsStartPosX[2] = Screen.width * 2f * changeDir;
                offsetsStartPosX[3] = Screen.width * 2f * changeDir;
                offsetsStartPosX[4] = Screen.width * 2f * changeDir;
                float optionsDelay = 0.0375f;
                // Four slots with a 0.0375 step, from 0.0375 up to 0.15.
                offsetsStartTime[1] = optionsDelay * 1f;
                offsetsStartTime[2] = optionsDelay * 2f;
                offsetsStartTime[3] = optionsDelay * 3f;
                offsetsStartTime[4] = optionsDelay * 4f;
                break;

            case NewQuizState.OPTIONS_FEEDBACK:
                offsetsStartPosX[1] = Screen.width * 2f * changeDir;
                offsetsStartPosX[2] = Screen.width * 2f * changeDir;
                offsetsStartPosX[3] = Screen.width * 2f * changeDir;

                float feedbackDelay = 0.05f;
                // Three slots starting at 0.05, 0.10 and 0.15.
                offsetsStartTime[1] = feedbackDelay * 1f;
                offsetsStartTime[2] = feedbackDelay * 2f;
                offsetsStartTime[3] = feedbackDelay * 3f;
                break;

            case NewQuizState.OPTIONS_ABOUT:
                offsetsStartPosX[1] = Screen.width * 2f * changeDir;
                offsetsStartPosX[2] = Screen.width * 2f * changeDir;
                offsetsStartPosX[3] = Screen.width * 2f * changeDir;

                float aboutDelay = 0.05f;
                // The same three-slot timing as the feedback page.
                offsetsStartTime[1] = aboutDelay * 1f;
                offsetsStartTime[2] = aboutDelay * 2f;
                offsetsStartTime[3] = aboutDelay * 3f;
                break;

            case NewQuizState.OPTIONS_FRIENDS:
                offsetsStartPosX[1] = Screen.width * 2f * changeDir;
                offsetsStartPosX[2] = Screen.width * 2f * changeDir;
                offsetsStartPosX[3] = Screen.width * 2f * changeDir;
                float frienddelay = 0.05f;
                // The same three-slot timing again, with a 0.05 step ending at 0.15.
                offsetsStartTime[1] = frienddelay * 1f;
                offsetsStartTime[2] = frienddelay * 2f;
                offsetsStartTime[3] = frienddelay * 3f;
                break;

            case NewQuizState.OPTIONS_ABOUT_CREDITS:
                offsetsStartPosX[1] = Screen.width * 2f * changeDir;
                offsetsStartPosX[2] = Screen.width * 2f * changeDir;
                offsetsStartPosX[3] = Screen.width * 2f * changeDir;
                float creditsDelay = 0.05f;
                // The credits page uses the three-slot, 0.05-step layout as well.
                offsetsStartTime[1] = creditsDelay * 1f;
                offsetsStartTime[2] = creditsDelay * 2f;
                offsetsStartTime[3] = creditsDelay * 3f;
                break;

            case NewQuizState.UNLOCK_DAILY_PUZZLE:
                offsetsStartPosX[1] = Screen.width * 2f * changeDir;
                offsetsStartPosX[2] = Screen.width * 2f * changeDir;
                offsetsStartPosX[3] = Screen.width * 2f * changeDir;
                float unlockDelay = 0.05f;
                // The unlock page uses the same three-slot layout: the delays end at 0.15 for slot
                // 3.
                offsetsStartTime[1] = unlockDelay * 1f;
                offsetsStartTime[2] = unlockDelay * 2f;
                offsetsStartTime[3] = unlockDelay * 3f;
                break;

            case NewQuizState.PLAY_CATEGORY_SELECT:
            case NewQuizState.MULTIPLAY_CATEGORY_SELECT:

                // The single-player and multiplayer category pages share one ten-slot layout, with
                // horizontal starts only.
                offsetsStartPosX[1] = Screen.width * 2f * changeDir;
                offsetsStartPosX[2] = Screen.width * 2f * changeDir;
                offsetsStartPosX[3] = Screen.width * 2f * changeDir;
                offsetsStartPosX[4] = Screen.width * 2f * changeDir;
                offsetsStartPosX[5] = Screen.width * 2f * changeDir;
                offsetsStartPosX[6] = Screen.width * 2f * changeDir;
                offsetsStartPosX[7] = Screen.width * 2f * changeDir;
                offsetsStartPosX[8] = Screen.width * 2f * changeDir;
                offsetsStartPosX[9] = Screen.width * 2f * changeDir;
                offsetsStartPosX[10] = Screen.width * 2f * changeDir;

                float categorySelectDelay = 0.015000001f;
                // A 0.015 step, so slot 10 starts at 0.15.
                offsetsStartTime[1] = categorySelectDelay * 1f;
                offsetsStartTime[2] = categorySelectDelay * 2f;
                offsetsStartTime[3] = categorySelectDelay * 3f;
                offsetsStartTime[4] = categorySelectDelay * 4f;
                offsetsStartTime[5] = categorySelectDelay * 5f;
                offsetsStartTime[6] = categorySelectDelay * 6f;
                offsetsStartTime[7] = categorySelectDelay * 7f;
                offsetsStartTime[8] = categorySelectDelay * 8f;
                offsetsStartTime[9] = categorySelectDelay * 9f;
                offsetsStartTime[10] = categorySelectDelay * 10f;

                break;

            case NewQuizState.PLAY_THEME_SELECT:
            case NewQuizState.MULTIPLAY_THEME_SELECT:

                // The theme-select pages mirror the category-select layout: ten slots, all started
                // off-screen horizontally.
                offsetsStartPosX[1] = Screen.width * 2f * changeDir;
                offsetsStartPosX[2] = Screen.width * 2f * changeDir;
                offsetsStartPosX[3] = Screen.width * 2f * changeDir;
                offsetsStartPosX[4] = Screen.width * 2f * changeDir;
                offsetsStartPosX[5] = Screen.width * 2f * changeDir;
                offsetsStartPosX[6] = Screen.width * 2f * changeDir;
                offsetsStartPosX[7] = Screen.width * 2f * changeDir;
                offsetsStartPosX[8] = Screen.width * 2f * changeDir;
                offsetsStartPosX[9] = Screen.width * 2f * changeDir;
                offsetsStartPosX[10] = Screen.width * 2f * changeDir;

                float themeselectDelay = 0.015000001f;
                // A 0.015 step again, with slot 10 starting at 0.15.
                offsetsStartTime[1] = themeselectDelay * 1f;
                offsetsStartTime[2] = themeselectDelay * 2f;
                offsetsStartTime[3] = themeselectDelay * 3f;
                offsetsStartTime[4] = themeselectDelay * 4f;
                offsetsStartTime[5] = themeselectDelay * 5f;
                offsetsStartTime[6] = themeselectDelay * 6f;
                offsetsStartTime[7] = themeselectDelay * 7f;
                offsetsStartTime[8] = themeselectDelay * 8f;
                offsetsStartTime[9] = themeselectDelay * 9f;
                offsetsStartTime[10] = themeselectDelay * 10f;

                break;

            case NewQuizState.MULTIPLAY_CHALLENGE_SELECT:

                offsetsStartPosX[1] = Screen.width * 2f * changeDir;
                offsetsStartPosX[2] = Screen.width * 2f * changeDir;
                offsetsStartPosX[3] = Screen.width * 2f * changeDir;
                offsetsStartPosX[4] = Screen.width * 2f * changeDir;
                offsetsStartPosX[5] = Screen.width * 2f * changeDir;
                offsetsStartPosX[6] = Screen.width * 2f * changeDir;
                offsetsStartPosX[7] = Screen.width * 2f * changeDir;
                offsetsStartPosX[8] = Screen.width * 2f * changeDir;
                offsetsStartPosX[9] = Screen.width * 2f * changeDir;
                offsetsStartPosX[10] = Screen.width * 2f * changeDir;

                // The step here is 0.025 across ten slots, so this page's run is longer: slot 10
                // starts at 0.25 rather than 0.15.
                float multichSelectDelay = 0.025f;
                offsetsStartTime[1] = multichSelectDelay * 1f;
                offsetsStartTime[2] = multichSelectDelay * 2f;
                offsetsStartTime[3] = multichSelectDelay * 3f;
                offsetsStartTime[4] = multichSelectDelay * 4f;
                offsetsStartTime[5] = multichSelectDelay * 5f;
                offsetsStartTime[6] = multichSelectDelay * 6f;
                offsetsStartTime[7] = multichSelectDelay * 7f;
                offsetsStartTime[8] = multichSelectDelay * 8f;
                offsetsStartTime[9] = multichSelectDelay * 9f;
                offsetsStartTime[10] = multichSelectDelay * 10f;

                break;

            case NewQuizState.MULTIPLAY_SETUP_MATCHMAKING:

                offsetsStartPosX[1] = Screen.width * 2f * changeDir;
                offsetsStartPosX[2] = Screen.width * 2f * changeDir;
                offsetsStartPosX[3] = Screen.width * 2f * changeDir;
                offsetsStartPosX[4] = Screen.width * 2f * changeDir;
                offsetsStartPosX[5] = Screen.width * 2f * changeDir;

                float matchmakingDelay = 0.030000001f;
                // Five slots with a 0.03 step, from 0.03 up to 0.15.
                offsetsStartTime[1] = matchmakingDelay * 1f;
                offsetsStartTime[2] = matchmakingDelay * 2f;
                offsetsStartTime[3] = matchmakingDelay * 3f;
                offsetsStartTime[4] = matchmakingDelay * 4f;
                offsetsStartTime[5] = matchmakingDelay * 5f;

                break;

            case NewQuizState.PLAY_PUZZLE_SELECT:

                offsetsStartPosX[1] = Screen.width * 2f * changeDir;
                offsetsStartPosX[2] = Screen.width * 2f * changeDir;
                offsetsStartPosX[3] = Screen.width * 2f * changeDir;
                offsetsStartPosX[4] = Screen.width * 2f * changeDir;
                offsetsStartPosX[5] = Screen.width * 2f * changeDir;
                offsetsStartPosX[6] = Screen.width * 2f * changeDir;

                float doselectDelay = 0.025f;
                // Six slots with a 0.025 step. Slot 6 starts at 0.15.
                offsetsStartTime[1] = doselectDelay * 1f;
                offsetsStartTime[2] = doselectDelay * 2f;
                offsetsStartTime[3] = doselectDelay * 3f;
                offsetsStartTime[4] = doselectDelay * 4f;
                offsetsStartTime[5] = doselectDelay * 5f;

                offsetsStartTime[5] = doselectDelay * 5f;
                offsetsStartTime[6] = doselectDelay * 6f;
                break;

            case NewQuizState.MULTIPLAY_MATCH_SELECT:

                offsetsStartPosX[1] = Screen.width * 2f * changeDir;
                offsetsStartPosX[2] = Screen.width * 2f * changeDir;
                
                float multiMatchSelectDelay = 0.075f;
                // Two slots with a 0.075 step, starting at 0.075 and 0.15.
                offsetsStartTime[1] = multiMatchSelectDelay * 1f;
                offsetsStartTime[2] = multiMatchSelectDelay * 2f;
                break;

            case NewQuizState.MULTIPLAY_RESULTS:

                offsetsStartPosX[1] = Screen.width * 2f * changeDir;
                offsetsStartPosX[2] = Screen.width * 2f * changeDir;
                offsetsStartPosX[3] = Screen.width * 2f * changeDir;

                float mulInsDelay = 0.05f;
                // Three slots with a 0.05 step, ending at 0.15.
                offsetsStartTime[1] = mulInsDelay * 1f;
                offsetsStartTime[2] = mulInsDelay * 2f;
                offsetsStartTime[3] = mulInsDelay * 3f;

                break;

            case NewQuizState.MULTIPLAY_REWARDS:

                offsetsStartPosX[1] = Screen.width * 2f * changeDir;
                offsetsStartPosX[2] = Screen.width * 2f * changeDir;
                offsetsStartPosX[3] = Screen.width * 2f * changeDir;
                offsetsStartPosX[4] = Screen.width * 2f * changeDir;

                float multiReDelay = 0.0375f;
                // Four slots with a 0.0375 step, ending at 0.15.
                offsetsStartTime[1] = multiReDelay * 1f;
                offsetsStartTime[2] = multiReDelay * 2f;
                offsetsStartTime[3] = multiReDelay * 3f;
                offsetsStartTime[4] = multiReDelay * 4f;

                break;

            case NewQuizState.PLAY_DAILY_PUZZLE_SELECT:

                offsetsStartPosX[1] = Screen.width * 2f * changeDir;
                offsetsStartPosX[2] = Screen.width * 2f * changeDir;
                offsetsStartPosX[3] = Screen.width * 2f * changeDir;
                offsetsStartPosX[4] = Screen.width * 2f * changeDir;
                offsetsStartPosX[5] = Screen.width * 2f * changeDir;
                offsetsStartPosX[6] = Screen.width * 2f * changeDir;
                offsetsStartPosX[7] = Screen.width * 2f * changeDir;
                offsetsStartPosX[8] = Screen.width * 2f * changeDir;

                float multiDailyDelay = 0.01875f;
                // Eight slots with a 0.01875 step. Slot 8 starts at 0.15.
                offsetsStartTime[1] = multiDailyDelay * 1f;
                offsetsStartTime[2] = multiDailyDelay * 2f;
                offsetsStartTime[3] = multiDailyDelay * 3f;
                offsetsStartTime[4] = multiDailyDelay * 4f;
                offsetsStartTime[5] = multiDailyDelay * 5f;
                offsetsStartTime[6] = multiDailyDelay * 6f;
                offsetsStartTime[7] = multiDailyDelay * 7f;
                offsetsStartTime[8] = multiDailyDelay * 8f;
                break;

            case NewQuizState.PROFILE_LEVEL:

                // Fifteen slots, 1 to 15, all start off-screen horizontally.
                offsetsStartPosX[1] = Screen.width * 2f * changeDir;
                offsetsStartPosX[2] = Screen.width * 2f * changeDir;
                offsetsStartPosX[3] = Screen.width * 2f * changeDir;
                offsetsStartPosX[4] = Screen.width * 2f * changeDir;
                offsetsStartPosX[5] = Screen.width * 2f * changeDir;
                offsetsStartPosX[6] = Screen.width * 2f * changeDir;
                offsetsStartPosX[7] = Screen.width * 2f * changeDir;
                offsetsStartPosX[8] = Screen.width * 2f * changeDir;
                offsetsStartPosX[9] = Screen.width * 2f * changeDir;
                offsetsStartPosX[10] = Screen.width * 2f * changeDir;
                offsetsStartPosX[11] = Screen.width * 2f * changeDir;
                offsetsStartPosX[12] = Screen.width * 2f * changeDir;
                offsetsStartPosX[13] = Screen.width * 2f * changeDir;
                offsetsStartPosX[14] = Screen.width * 2f * changeDir;
                offsetsStartPosX[15] = Screen.width * 2f * changeDir;

                float modify = 0.010000001f;
                // Slots 1 to 8 are staggered by 0.01 each.
                offsetsStartTime[1] = modify * 1f;
                offsetsStartTime[2] = modify * 2f;
                offsetsStartTime[3] = modify * 3f;
                offsetsStartTime[4] = modify * 4f;
                offsetsStartTime[5] = modify * 5f;
                offsetsStartTime[6] = modify * 6f;
                offsetsStartTime[7] = modify * 7f;
                offsetsStartTime[8] = modify * 8f;
                // Slots 9 to 15 reuse the delays of slots 2 to 8, from 0.02 up to 0.08. Slot 9
                // starts together with slot 2, slot 15 together with slot 8, and no slot here
                // starts later than 0.08.
                offsetsStartTime[9] = modify * 2f;
                offsetsStartTime[10] = modify * 3f;
                offsetsStartTime[11] = modify * 4f;
                offsetsStartTime[12] = modify * 5f;
                offsetsStartTime[13] = modify * 6f;
                offsetsStartTime[14] = modify * 7f;
                offsetsStartTime[15] = modify * 8f;
                
                break;

            case NewQuizState.PROFILE_MULTILEVEL:

                // The multiplayer level page uses the same fifteen-slot layout as the profile
                // level page.
                offsetsStartPosX[1] = Screen.width * 2f * changeDir;
                offsetsStartPosX[2] = Screen.width * 2f * changeDir;
                offsetsStartPosX[3] = Screen.width * 2f * changeDir;
                offsetsStartPosX[4] = Screen.width * 2f * changeDir;
                offsetsStartPosX[5] = Screen.width * 2f * changeDir;
                offsetsStartPosX[6] = Screen.width * 2f * changeDir;
                offsetsStartPosX[7] = Screen.width * 2f * changeDir;
                offsetsStartPosX[8] = Screen.width * 2f * changeDir;
                offsetsStartPosX[9] = Screen.width * 2f * changeDir;
                offsetsStartPosX[10] = Screen.width * 2f * changeDir;
                offsetsStartPosX[11] = Screen.width * 2f * changeDir;
                offsetsStartPosX[12] = Screen.width * 2f * changeDir;
                offsetsStartPosX[13] = Screen.width * 2f * changeDir;
                offsetsStartPosX[14] = Screen.width * 2f * changeDir;
                offsetsStartPosX[15] = Screen.width * 2f * changeDir;

                float multimodify = 0.010000001f;
                offsetsStartTime[1] = multimodify * 1f;
                offsetsStartTime[2] = multimodify * 2f;
                offsetsStartTime[3] = multimodify * 3f;
                offsetsStartTime[4] = multimodify * 4f;
                offsetsStartTime[5] = multimodify * 5f;
                offsetsStartTime[6] = multimodify * 6f;
                offsetsStartTime[7] = multimodify * 7f;
                offsetsStartTime[8] = multimodify * 8f;
                // As on the level page, slots 9 to 15 restart the stagger at the second step. They
                // pair up with slots 2 to 8, so the run ends at 0.08.
                offsetsStartTime[9] = multimodify * 2f;
                offsetsStartTime[10] = multimodify * 3f;
                offsetsStartTime[11] = multimodify * 4f;
                offsetsStartTime[12] = multimodify * 5f;
                offsetsStartTime[13] = multimodify * 6f;
                offsetsStartTime[14] = multimodify * 7f;
                offsetsStartTime[15] = multimodify * 8f;

                break;

            case NewQuizState.PLAY_DOPUZZLE:
                // This branch reads the dopuzzlestate field. Only its PLAY value sets offsets; any
                // other value leaves slots 1 to 28 at rest.
                switch (dopuzzlestate)
                {
                    case dopuzzleSubtstate.PLAY:
                        // Slots 1 to 28 are all started off-screen. That makes slot 28 the highest
                        // horizontally moved slot, just below slot 29 used on the front page.
                        offsetsStartPosX[1] = Screen.width * 2f * changeDir;
                        offsetsStartPosX[2] = Screen.width * 2f * changeDir;
                        offsetsStartPosX[3] = Screen.width * 2f * changeDir;
                        offsetsStartPosX[4] = Screen.width * 2f * changeDir;
                        offsetsStartPosX[5] = Screen.width * 2f * changeDir;
                        offsetsStartPosX[6] = Screen.width * 2f * changeDir;
                        offsetsStartPosX[7] = Screen.width * 2f * changeDir;
                        offsetsStartPosX[8] = Screen.width * 2f * changeDir;
                        offsetsStartPosX[9] = Screen.width * 2f * changeDir;
                        offsetsStartPosX[10] = Screen.width * 2f * changeDir;
                        offsetsStartPosX[11] = Screen.width * 2f * changeDir;
                        offsetsStartPosX[12] = Screen.width * 2f * changeDir;
                        offsetsStartPosX[13] = Screen.width * 2f * changeDir;
                        offsetsStartPosX[14] = Screen.width * 2f * changeDir;
                        offsetsStartPosX[15] = Screen.width * 2f * changeDir;
                        offsetsStartPosX[16] = Screen.width * 2f * changeDir;
                        offsetsStartPosX[17] = Screen.width * 2f * changeDir;
                        offsetsStartPosX[18] = Screen.width * 2f * changeDir;
                        offsetsStartPosX[19] = Screen.width * 2f * changeDir;
                        offsetsStartPosX[20] = Screen.width * 2f * changeDir;
                        offsetsStartPosX[21] = Screen.width * 2f * changeDir;
                        offsetsStartPosX[22] = Screen.width * 2f * changeDir;
                        offsetsStartPosX[23] = Screen.width * 2f * changeDir;
                        offsetsStartPosX[24] = Screen.width * 2f * changeDir;
                        offsetsStartPosX[25] = Screen.width * 2f * changeDir;
                        offsetsStartPosX[26] = Screen.width * 2f * changeDir;
                        offsetsStartPosX[27] = Screen.width * 2f * changeDir;
                        offsetsStartPosX[28] = Screen.width * 2f * changeDir;
   
                        float puzzleModifier = 0.005357143f;
                        // A 0.005357143 step across 28 slots puts slot 28 at 0.15, so a long run
                        // of elements still arrives within the same span as most pages.
                        offsetsStartTime[1] = puzzleModifier * 1f;
                        offsetsStartTime[2] = puzzleModifier * 2f;
                        offsetsStartTime[3] = puzzleModifier * 3f;
                        offsetsStartTime[4] = puzzleModifier * 4f;
                        offsetsStartTime[5] = puzzleModifier * 5f;
                        offsetsStartTime[6] = puzzleModifier * 6f;
                        offsetsStartTime[7] = puzzleModifier * 7f;
                        offsetsStartTime[8] = puzzleModifier * 8f;
                        offsetsStartTime[9] = puzzleModifier * 9f;
                        offsetsStartTime[10] = puzzleModifier * 10f;
                        offsetsStartTime[11] = puzzleModifier * 11f;
                        offsetsStartTime[12] = puzzleModifier * 12f;
                        offsetsStartTime[13] = puzzleModifier * 13f;
                        offsetsStartTime[14] = puzzleModifier * 14f;
                        offsetsStartTime[15] = puzzleModifier * 15f;
                        offsetsStartTime[16] = puzzleModifier * 16f;
                        offsetsStartTime[17] = puzzleModifier * 17f;
                        offsetsStartTime[18] = puzzleModifier * 18f;
                        offsetsStartTime[19] = puzzleModifier * 19f;
                        offsetsStartTime[20] = puzzleModifier * 20f;
                        offsetsStartTime[21] = puzzleModifier * 21f;
                        offsetsStartTime[22] = puzzleModifier * 22f;
                        offsetsStartTime[23] = puzzleModifier * 23f;
                        offsetsStartTime[24] = puzzleModifier * 24f;
                        offsetsStartTime[25] = puzzleModifier * 25f;
                        offsetsStartTime[26] = puzzleModifier * 26f;
                        offsetsStartTime[27] = puzzleModifier * 27f;
                        offsetsStartTime[28] = puzzleModifier * 28f;
                        
                        break;
                    } 
                    break;
                } 


        //setup
        for (int i = 0; i < offsetsPosX.Length; i++)
        {
            // The current offsets start at the start offsets, so each element begins displaced. A
            // slot no case touched copies zero and stays in place.
            offsetsPosX[i] = offsetsStartPosX[i];
            offsetsPosY[i] = offsetsStartPosY[i];
        }

        // The back-button flag is cleared once it has been used. The next call therefore brings
        // elements in from the right unless the flag is set again before that call.
        backbuttonExit = false;
    }
}

/*
 * Draws and runs the bonus reward chest as one state machine on rewardState, using Unity's
 * immediate-mode GUI. A tap, or a Twitter post for the Twitter gacha, leads to REVEAL_REWARD. That
 * state rolls bonusGiven from a weighted table chosen by mode and ad availability.
 * REWARD_BEFORE_GIVEN_OUT then grants instant rewards or offers a rewarded video, and the
 * wait-for-ad states handle the video's result. Timers, reward flags and bonusGiven are class
 * fields that persist between calls. After the switch, the method drops the screen resolution to
 * render a share image and restores it once posting is done.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

using UnityEngine.Advertisements;


using System.Xml.Serialization;



public partial class QuizScript : MonoBehaviour
{
    /// <summary>
    /// Each call draws the panel for the current rewardState and may move it to the next state, so
    /// the flow only advances across repeated calls. The GUI calls need an OnGUI pass. Parameters:
    /// tempButtonWidth1 sizes the number labels drawn over reward icons. drawUpdate gates both the
    /// WAIT_FOR_PRESS artwork and its tap area. stage3time is compared with rewardDisplayTimer, and
    /// alwaysDo skips that whole gate. isMultiplayer picks the multiplayer tables, particle offset
    /// and share image. twitterGacha switches to the Twitter post-to-unlock path and its own
    /// tables.
    /// </summary>
    private void DoRewardChest(float tempButtonWidth1, bool drawUpdate, float stage3time, bool alwaysDo, bool isMultiplayer, bool twitterGacha)
        {
            // Vertical shift added to almost every rect below. It stays 0 unless a multiplayer
            // panel is shown without the Twitter gacha.
            float rewardTwitterOffset = 0.0f;

            // In a multiplayer match or on the multiplayer reward screen, the whole chest moves up
            // by 10% of the screen height. For example, on a 1920-pixel-tall screen every panel
            // sits 192 pixels higher. The Twitter gacha keeps offset 0.
            if (QuizScriptNetworking.DoingMultiplayerMatch() || currentQuizState == NewQuizState.MULTIPLAY_REWARDS)
            {
                if (twitterGacha == false)
                {
                    rewardTwitterOffset = -Screen.height * 0.1f;
                }
            }

            // && binds tighter than ||, so this reads as (timer past stage3time AND (no brag
            // pending OR image already posted) AND tutorial done) OR alwaysDo. While a Facebook or
            // Twitter brag is in progress and nothing is posted yet, the chest states are skipped.
            // The share-image code after this block still runs in that case.
            if (rewardDisplayTimer > stage3time && ((doneFacebookBrag == false && doneTwitterBrag == false || PostedTwitterImage)) && HasTutorialBeenCompleted() || alwaysDo == true)
            {

                // All sizes are fractions of the current screen. The chest therefore scales with
                // the resolution, including the small share resolution set near the end of the
                // method.
                float startBoxHeight = Screen.height * 0.08f;
                float startBoxHeight2 = Screen.height * 0.06f;

                // startBoxHeight3 is the tall reward-details panel. startBoxHeight4 is the text
                // height used by the hint-limit reward lines.
                float startBoxHeight3 = Screen.height * 0.18f;
                float startBoxHeight4 = Screen.height * 0.12f;

                // boxWidth is the full panel width. smallBoxWidth is the tap width of each of the
                // two ad-choice buttons. middleTextWidth is the description column to the right of
                // the reward icon.
                float boxWidth = Screen.width * 0.8f;
                float smallBoxWidth = Screen.width * 0.2f;
                float middleTextWidth = Screen.width * 0.55f;

                // Extra downward offset added to most rects. It is 6% of the height normally and
                // 18% for the Twitter gacha, which pushes the gacha panel lower.
                float xpRewardHeight = Screen.height * 0.06f;

                if (twitterGacha == true)
                {
                    xpRewardHeight = Screen.height * 0.18f;
                }

                // Only one state is drawn and updated per call. Some cases change rewardState
                // partway through, and the new state's drawing starts on the next call.
                switch (rewardState)
                {
                    // Idle chest waiting for the player. Drawing is in the first block and needs
                    // drawUpdate. The tap area is in the second block and needs drawUpdate false
                    // or a pending Tweet button flag, so the two blocks serve different calls.
                    case RewardState.WAIT_FOR_PRESS:
                        // The idle artwork is drawn only after the tutorial is completed. Before
                        // that, this case draws nothing here.
                        if (drawUpdate && HasTutorialBeenCompleted())
                        {
                            questionButtonInvisStyle.fontSize = fontSize2;
                            questionButtonInvisStyle.alignment = TextAnchor.MiddleCenter;
                            questionButtonInvisStyle.padding.left = 0;
                            // GUI.color is a global tint that applies to every later GUI draw. The
                            // code therefore always sets it back to colourNormal after tinted
                            // panels. With useNewColourScheme, colourLevel4 replaces colourTier1a
                            // as the header tint.
                            GUI.color = colourTier1a;
                            if (useNewColourScheme)
                            {
                                GUI.color = colourLevel4;
                            }

                            // Header bar, centred horizontally. x = centre − width/2, and the
                            // width is scaled by buttonScaleTimer[1] and newsButtonTimer2 for the
                            // pop-in. For example, at 1080 pixels wide with both scales at 1,
                            // boxWidth is 864 and x = 540 − 432 = 108.
                            GUI.Label(new Rect(Screen.width * 0.5f - boxWidth * buttonScaleTimer[1] * newsButtonTimer2 / 2.0f, Screen.height * 0.56f - startBoxHeight * buttonScaleTimer[1] * newsButtonTimer2 / 2.0f + xpRewardHeight + rewardTwitterOffset, boxWidth * buttonScaleTimer[1] * newsButtonTimer2, startBoxHeight * buttonScaleTimer[1] * newsButtonTimer2), string.Empty, menuQuestionbar11Style);
                            if (useNewColourScheme)
                            {
                                GUI.color = colourNormal;
                            }

                            // Body bar, drawn in the same way 7.5% of the height below the header.
                            GUI.Label(new Rect(Screen.width * 0.5f - boxWidth * buttonScaleTimer[1] * newsButtonTimer2 / 2.0f, Screen.height * 0.635f - startBoxHeight * buttonScaleTimer[1] * newsButtonTimer2 / 2.0f + xpRewardHeight + rewardTwitterOffset, boxWidth * buttonScaleTimer[1] * newsButtonTimer2, startBoxHeight * buttonScaleTimer[1] * newsButtonTimer2), string.Empty, menuQuestionbar11Style);
                            GUI.color = colourNormal;
                            // The Twitter gacha shows different header and body text, an image
                            // from uiPics[10] and an extra panel. The normal chest uses text rows
                            // 705 and 706, which the reveal state shows again.
                            if (twitterGacha == true)
                            {
                                questionButtonInvisStyle.alignment = TextAnchor.UpperCenter;
                                questionButtonInvisStyle.font = QuizLanguage.fontBariolBold;
                                GUI.Label(new Rect(Screen.width * 0.5f - boxWidth / 2.0f, Screen.height * 0.56f - startBoxHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, boxWidth, startBoxHeight), QuizLanguage.localisedTextArray[702, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
                                questionButtonInvisStyle.font = QuizLanguage.fontBariol;
                                questionButtonInvisStyle.fontSize = fontSize3;
                                questionButtonInvisStyle.alignment = TextAnchor.LowerCenter;
                                // FadeText is applied only to the body text, after the bold header
                                // has been drawn.
                                FadeText(1, true);
                                GUI.Label(new Rect(Screen.width * 0.5f - boxWidth / 2.0f, Screen.height * 0.635f - startBoxHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, boxWidth, startBoxHeight), QuizLanguage.localisedTextArray[703, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
                                // The alignment, font and size changes above were made on the
                                // shared questionButtonInvisStyle object. GUIStyle is a reference
                                // type, so they would carry into later drawing. The style is
                                // handed to ResetButtonStyle together with
                                // questionButtonInvisStyleInitial once the labels are drawn.
                                ResetButtonStyle(questionButtonInvisStyle, questionButtonInvisStyleInitial);

                                GUI.color = colourNormal;
                                questionButtonInvisStyle.alignment = TextAnchor.MiddleLeft;

                                // Square of 10% of the screen width, centred at 60% of the height.
                                // Unlike the panels it does not add rewardTwitterOffset.
                                float tempWidth1 = Screen.width * 0.1f;

                                GUI.Label(new Rect(Screen.width * 0.5f - tempWidth1 / 2.0f, Screen.height * 0.6f - tempWidth1 / 2.0f + xpRewardHeight, tempWidth1, tempWidth1), uiPics[10]);

                                float tempWidth2 = Screen.height * 0.12f;

                                GUI.color = colourLevel4;

                                // Extra panel at 61% height, scaled by buttonScaleTimer[1] only,
                                // without newsButtonTimer2. Its text row 704 is drawn on top with
                                // the same centre.
                                GUI.Label(new Rect(Screen.width * 0.5f - boxWidth * buttonScaleTimer[1] / 2.0f, Screen.height * 0.61f - tempWidth2 * buttonScaleTimer[1] / 2.0f, boxWidth * buttonScaleTimer[1], tempWidth2 * buttonScaleTimer[1]), string.Empty, menuQuestionbar11Style);

                                GUI.color = colourNormal;
                                questionButtonInvisStyle.fontSize = fontSize3;
                                questionButtonInvisStyle.alignment = TextAnchor.MiddleCenter;
                                GUI.Label(new Rect(Screen.width * 0.5f - boxWidth / 2.0f, Screen.height * 0.61f - tempWidth2 / 2.0f, boxWidth, tempWidth2), QuizLanguage.localisedTextArray[704, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
                            }
                            else
                            {
                                questionButtonInvisStyle.font = QuizLanguage.fontBariolBold;
                                GUI.Label(new Rect(Screen.width * 0.5f - boxWidth / 2.0f, Screen.height * 0.56f - startBoxHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, boxWidth, startBoxHeight), QuizLanguage.localisedTextArray[705, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
                                questionButtonInvisStyle.font = QuizLanguage.fontBariol;
                                questionButtonInvisStyle.fontSize = fontSize3;
                                GUI.color = colourNormal;
                                FadeText(1, true);
                                GUI.Label(new Rect(Screen.width * 0.5f - boxWidth / 2.0f, Screen.height * 0.635f - startBoxHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, boxWidth, startBoxHeight), QuizLanguage.localisedTextArray[706, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
                                ResetButtonStyle(questionButtonInvisStyle, questionButtonInvisStyleInitial);
                            }
                        }

                        // The tap area exists only on calls with drawUpdate false, or while
                        // Tweet_Button_1_Pressed or Tweet_Button_3_Pressed is set. Those flags let
                        // a press made elsewhere start the same transition without a real tap
                        // here.
                        if (drawUpdate == false || Tweet_Button_1_Pressed || Tweet_Button_3_Pressed)
                        {
                            // The hit area is a third of the screen tall and ends at 69% height.
                            // It is wide enough to cover both bars drawn above.
                            float aStartBoxHeight = Screen.height * 0.33f;

                            // Normal chest: one tap starts the reveal. Twitter gacha: the tap
                            // starts a Twitter login or post instead.
                            if (twitterGacha == false)
                            {

                                // || short-circuits. When TWEET_AUTOBOT_IS_ACTIVE is true,
                                // GUI.Button is never called, no button exists, and the reveal
                                // starts at once. Otherwise the tap counts only after the tutorial
                                // and while no bonus video is being watched.
                                if (TWEET_AUTOBOT_IS_ACTIVE || HasTutorialBeenCompleted() && watchingvideoforbonusrewards == false && GUI.Button(new Rect(Screen.width * 0.5f - boxWidth / 2.0f, Screen.height * 0.69f - aStartBoxHeight + xpRewardHeight + rewardTwitterOffset, boxWidth, aStartBoxHeight), string.Empty, menuQuestionbar11Style))
                                {
                                    // Clearing the pending flag stops the reveal from being
                                    // triggered again. Resetting rewardChestTimer restarts the 0→1
                                    // reveal animation that REVEAL_REWARD uses to decide when to
                                    // roll.
                                    Tweet_Button_1_Pressed = false;
                                    // Button-scale slot 1 is the one that scales the chest panels
                                    // in the later states.
                                    DoButtonScaleSetup(1, true);
                                    rewardState = RewardState.REVEAL_REWARD;
                                    rewardChestTimer = 0.0f;
                                    PlayBonusRevealSound();
                                    StopFireworkSound();
                                }
                            }
                            else
                            {
                                // Same autobot short-circuit as the normal chest, but without the
                                // tutorial or video checks.
                                if (TWEET_AUTOBOT_IS_ACTIVE || GUI.Button(new Rect(Screen.width * 0.5f - boxWidth / 2.0f, Screen.height * 0.69f - aStartBoxHeight + xpRewardHeight + rewardTwitterOffset, boxWidth, aStartBoxHeight), string.Empty, menuQuestionbar11Style))
                                {
                                    DoButtonScaleSetup(8, true);
                                    PlayMenuClickSound();
                                    StopFireworkSound();

                                    bool noInternetConnection = false;
                                    // Login status is read fresh from the Twitter plugin on each
                                    // tap instead of trusting the cached flag. That result then
                                    // decides between the login dialog and posting.
                                    QuizTwitter.twitterLoggedIn = Prime31.TwitterCombo.isLoggedIn();
                                    if (QuizTwitter.twitterLoggedIn == false || noInternetConnection)
                                    {
                                        // Because of this guard, the login dialog opens only once.
                                        // A second tap while already waiting does not reopen it or
                                        // reset twitterWaitTimer.
                                        if (rewardState != RewardState.REWARD_TWITTER_WAIT)
                                        {
                                            // Clearing twitterFailedLoggedIn and the wait timer
                                            // before opening the dialog matters.
                                            // REWARD_TWITTER_WAIT checks both first, so a stale
                                            // failure would send the flow straight to
                                            // REWARD_TWITTER_FAILED.
                                            QuizTwitter.twitterFailedLoggedIn = false;
                                            TwitterCanSignIn = true;
                                            twitterWaitTimer = 0.0f;
                                            Prime31.TwitterCombo.showLoginDialog();
                                            rewardState = RewardState.REWARD_TWITTER_WAIT;
                                            dopuzzlestate = dopuzzleSubtstate.SHOW_AWARD_SCREEN_POSTING_TWITTERLOGIN;
                                            Tweet_Button_3_Pressed = false;
                                        }
                                    }
                                    else
                                    {
                                        // Already logged in, so the post is prepared straight
                                        // away. SHOW_AWARD_SCREEN_POSTING also hides the waiting
                                        // panel in REWARD_TWITTER_WAIT.
                                        dopuzzlestate = dopuzzleSubtstate.SHOW_AWARD_SCREEN_POSTING;
                                        rewardState = RewardState.REWARD_TWITTER_WAIT;
                                        DoTwitterPostFinishPuzzleSetup();
                                        Tweet_Button_3_Pressed = false;
                                    }

                                }
                            }
                        }

                        break;
                    // Reveal animation. rewardChestTimer rises from 0 to 1 while the header slides
                    // up and the body grows. When the timer reaches 1, the bonus is rolled in the
                    // same call and the state moves on.
                    case RewardState.REVEAL_REWARD:
                        questionButtonInvisStyle.fontSize = fontSize2;

                        questionButtonInvisStyle.alignment = TextAnchor.MiddleCenter;
                        questionButtonInvisStyle.padding.left = 0;
                        // The timer rises four times faster than real time, so the reveal lasts
                        // 0.25 s of accumulated deltaTime. For example, at 60 frames per second
                        // with one call per frame, that is about 15 calls. The clamp below stops
                        // the timer at exactly 1.
                        rewardChestTimer += Time.deltaTime * 4.0f;
                        if (rewardChestTimer >= 1.0f)
                        {
                            rewardChestTimer = 1.0f;
                        }

                        // Header y shift is −5% of the height times the timer. For example, with a
                        // height of 1080 and a timer of 0.5, extraHeight1 = −1080 × 0.05 × 0.5 =
                        // −27 pixels, so the header moves up.
                        float moveUpPercentage = 0.050000012f;
                        float extraHeight1 = -Screen.height * moveUpPercentage * rewardChestTimer;

                        // extraWidth1 is a screen-width fraction, but it is added to the y
                        // position of the body text below. The text therefore moves down by up to
                        // 4.5% of the screen width.
                        float moveLeftPercentage = 0.045000017f;
                        float extraWidth1 = Screen.width * moveLeftPercentage * rewardChestTimer;

                        // Body panel height scale runs from 0.5 to 1 as the timer goes from 0 to
                        // 1. At a timer of 0.5 it is 0.75. For example, at a height of 1080,
                        // startBoxHeight3 × 0.75 = 194.4 × 0.75 ≈ 146 pixels.
                        float shrink = 0.5f + rewardChestTimer * 0.5f;
                        if (shrink > 1.0f)
                        {
                            shrink = 1.0f;
                        }

                        GUI.color = colourLevel4;

                        // Header bar at its animated position, drawn in colourLevel4 without the
                        // buttonScaleTimer scaling used elsewhere.
                        GUI.Label(new Rect(Screen.width * 0.5f - boxWidth / 2.0f, Screen.height * 0.56f - startBoxHeight / 2.0f + extraHeight1 + xpRewardHeight + rewardTwitterOffset, boxWidth, startBoxHeight), string.Empty, menuQuestionbar11Style);

                        GUI.color = colourNormal;

                        // The body panel is centred on 63% height. It grows from its middle
                        // because half of the scaled height is subtracted.
                        GUI.Label(new Rect(Screen.width * 0.5f - boxWidth / 2.0f, Screen.height * 0.63f - startBoxHeight3 * shrink / 2.0f + xpRewardHeight + rewardTwitterOffset, boxWidth, startBoxHeight3 * shrink), string.Empty, menuQuestionbar11Style);
                        GUI.color = colourNormal;
                        FadeText(1);
                        questionButtonInvisStyle.font = QuizLanguage.fontBariolBold;
                        GUI.Label(new Rect(Screen.width * 0.5f - boxWidth / 2.0f, Screen.height * 0.56f - startBoxHeight / 2.0f + extraHeight1 + xpRewardHeight + rewardTwitterOffset, boxWidth, startBoxHeight), QuizLanguage.localisedTextArray[705, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
                        questionButtonInvisStyle.font = QuizLanguage.fontBariol;
                        questionButtonInvisStyle.fontSize = fontSize3;
                        FadeText(1, true);
                        GUI.Label(new Rect(Screen.width * 0.5f - boxWidth / 2.0f, Screen.height * 0.635f - startBoxHeight3 / 2.0f + extraWidth1 + xpRewardHeight + rewardTwitterOffset, boxWidth, startBoxHeight3), QuizLanguage.localisedTextArray[706, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);

                        // The roll happens only once, because the state changes below. Any extra
                        // call at timer 1 in the same state is impossible after that.
                        if (rewardChestTimer >= 1.0f)
                        {
                            // Random.Range with int arguments excludes the upper bound, so
                            // bonusRoll is 0 to 99. The loops below pick the first table entry
                            // whose chance is greater than the roll. The chance values therefore
                            // act as ascending cumulative thresholds. For example, with chances
                            // 50, 80, 100 a roll of 63 picks the second entry. If no entry
                            // matches, bonusGiven keeps its previous value.
                            int bonusRoll = UnityEngine.Random.Range(0, 100);
                            // The first few non-Twitter chests, while playerdata.gachaRoll is 2 or
                            // less, read a fixed entry indexed by gachaRoll instead of rolling. A
                            // separate table is used when the device reports no internet
                            // reachability.
                            bool doFirstRoll = playerdata.gachaRoll <= 2 && !twitterGacha;

                            if (doFirstRoll == true)
                            {
                                int gachaRoll = playerdata.gachaRoll;

                                if (Application.internetReachability == NetworkReachability.NotReachable)
                                {
                                    if (gachaRoll > bonusFirstUseTableOffline.Length)
                                    {
                                        gachaRoll = bonusFirstUseTableOffline.Length;
                                    }

                                    bonusGiven = bonusFirstUseTableOffline[gachaRoll].bonusType;
                                }
                                else
                                {
                                    if (gachaRoll > bonusFirstUseTable.Length)
                                    {
                                        gachaRoll = bonusFirstUseTable.Length;
                                    }

                                    bonusGiven = bonusFirstUseTable[gachaRoll].bonusType;
                                }

                                // The counter goes up and is saved at once under "gRoll". After
                                // enough chests, doFirstRoll turns false and the random tables
                                // take over, even across restarts.
                                playerdata.gachaRoll++;
                                QuizLoadSave.SaveIndividualUnityPlayerPrefs("gRoll");
                            }
                            else if (twitterGacha == true)
                            {
                                // Twitter gacha tables. The variant used depends on
                                // IsTwitterBadgeAvailable, so bonusTwitterGachaTable applies only
                                // while that returns true.
                                if (IsTwitterBadgeAvailable() == true)
                                {
                                    // The same cumulative-threshold scan is used in every branch.
                                    // Entry order matters because the first threshold above
                                    // bonusRoll wins.
                                    for (int ij = 0; ij < bonusTwitterGachaTable.Length; ij++)
                                    {
                                        if (bonusRoll < bonusTwitterGachaTable[ij].chance)
                                        {
                                            bonusGiven = bonusTwitterGachaTable[ij].bonusType;

                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    for (int ij = 0; ij < bonusTwitterGachaNoBadgeTable.Length; ij++)
                                    {
                                        if (bonusRoll < bonusTwitterGachaNoBadgeTable[ij].chance)
                                        {
                                            bonusGiven = bonusTwitterGachaNoBadgeTable[ij].bonusType;

                                            break;
                                        }
                                    }
                                }
                            }
                            else if (isMultiplayer == true)
                            {
                                // In multiplayer, the table depends on whether a rewarded ad can
                                // be shown right now. The no-ad table is used otherwise.
                                if (QuizAds.isAdAvailable())
                                {
                                    for (int ij = 0; ij < bonusPercentageMultiTable.Length; ij++)
                                    {
                                        if (bonusRoll < bonusPercentageMultiTable[ij].chance)
                                        {
                                            bonusGiven = bonusPercentageMultiTable[ij].bonusType;

                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    for (int ij = 0; ij < bonusnoAdPercentageMultiTable.Length; ij++)
                                    {
                                        if (bonusRoll < bonusnoAdPercentageMultiTable[ij].chance)
                                        {
                                            bonusGiven = bonusnoAdPercentageMultiTable[ij].bonusType;

                                            break;
                                        }
                                    }
                                }
                            }
                            else if (doingDailyPuzzles == true)
                            {
                                // Daily puzzles and normal games check ad availability inside the
                                // loop, on every entry, instead of once before it as the
                                // multiplayer branch does.
                                for (int ij = 0; ij < bonusDailyPercentageTable.Length; ij++)
                                {
                                    if (QuizAds.isAdAvailable())
                                    {
                                        if (bonusRoll < bonusDailyPercentageTable[ij].chance)
                                        {
                                            bonusGiven = bonusDailyPercentageTable[ij].bonusType;

                                            break;
                                        }
                                    }
                                    else
                                    {
                                        if (bonusRoll < bonusDailynoAdPercentageTable[ij].chance)
                                        {
                                            bonusGiven = bonusDailynoAdPercentageTable[ij].bonusType;

                                            break;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Fallback for normal single-player games: the ad or no-ad normal
                                // tables.
                                for (int ij = 0; ij < bonusNormalPercentageTable.Length; ij++)
                                {
                                    if (QuizAds.isAdAvailable())
                                    {
                                        if (bonusRoll < bonusNormalPercentageTable[ij].chance)
                                        {
                                            bonusGiven = bonusNormalPercentageTable[ij].bonusType;

                                            break;
                                        }
                                    }
                                    else
                                    {
                                        if (bonusRoll < bonusnoAdNormalPercentageTable[ij].chance)
                                        {
                                            bonusGiven = bonusnoAdNormalPercentageTable[ij].bonusType;

                                            break;
                                        }
                                    }
                                }
                            }

                            // The autobot flag forces the 10-coin bonus and overrides whatever was
                            // rolled.
                            if (TWEET_AUTOBOT_IS_ACTIVE == true)
                            {
                                bonusGiven = BonusType.COINS_10;
                            }


                            // adrewardTimer is reused as the 5-second display timer in
                            // REWARD_BEFORE_GIVEN_OUT, so it must start from 0 here.
                            adrewardTimer = 0.0f;
                            rewardState = RewardState.REWARD_BEFORE_GIVEN_OUT;
                            // Analytics event naming the bonus that was rolled. BONUS_CLAIMED is
                            // logged separately when the reward is actually granted.
                            var flurryParams = new Dictionary<string, string>();
                            flurryParams.Add("Type", bonusGiven.ToString());
                            FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.BONUS_GIVEN_OUT.ToString(), flurryParams);

                            // Particle position offset. Multiplayer adds 1.25. The Twitter gacha
                            // check comes second, so −1.3 wins when both are set.
                            float multiAgeOffset = 0.0f;

                            if (isMultiplayer == true)
                            {
                                multiAgeOffset = 1.25f;
                            }

                            if (twitterGacha == true)
                            {
                                multiAgeOffset = -1.3f;
                            }

                            // The listed bonus types spawn the star particle 0.1 higher (2.7) than
                            // all others (2.6). The same multiAgeOffset is added in both cases.
                            if (bonusGiven == BonusType.BADGE_TOKEN_1 || bonusGiven == BonusType.BADGE_TOKEN_2 || bonusGiven == BonusType.BADGE_TOKEN_3 || bonusGiven == BonusType.COINS_10 || bonusGiven == BonusType.MULTIPLAYER_POINTS_1 || bonusGiven == BonusType.TWITTER_BADGE || bonusGiven == BonusType.XP_20)
                            {
                                AddParticles(ParticleType.Pickupstar, -2.1f, 2.7f + multiAgeOffset, 0.0f);
                            }
                            else
                            {
                                AddParticles(ParticleType.Pickupstar, -2.1f, 2.6f + multiAgeOffset, 0.0f);
                            }
                        }
                        // Runs every call of the reveal, not only on the rolling call, so the
                        // style is restored even mid-animation.
                        ResetButtonStyle(questionButtonInvisStyle, questionButtonInvisStyleInitial);

                        break;
                    // Shows the rolled bonus. Instant types are granted here once and move on
                    // after 5 s. Video types show a skip button and, when an ad is ready, a watch
                    // button. Their grant waits for the ad result.
                    case RewardState.REWARD_BEFORE_GIVEN_OUT:
                        questionButtonInvisStyle.fontSize = fontSize2;
                        questionButtonInvisStyle.alignment = TextAnchor.MiddleCenter;
                        questionButtonInvisStyle.padding.left = 0;

                        GUI.color = colourLevel4;

                        GUI.Label(new Rect(Screen.width * 0.5f - boxWidth * buttonScaleTimer[1] / 2.0f, Screen.height * 0.51f - startBoxHeight * buttonScaleTimer[1] / 2.0f + xpRewardHeight + rewardTwitterOffset, boxWidth * buttonScaleTimer[1], startBoxHeight * buttonScaleTimer[1]), string.Empty, menuQuestionbar11Style);

                        GUI.color = colourNormal;

                        GUI.Label(new Rect(Screen.width * 0.5f - boxWidth * buttonScaleTimer[1] / 2.0f, Screen.height * 0.63f - startBoxHeight3 * buttonScaleTimer[1] / 2.0f + xpRewardHeight + rewardTwitterOffset, boxWidth * buttonScaleTimer[1], startBoxHeight3 * buttonScaleTimer[1]), string.Empty, menuQuestionbar11Style);
                        FadeText(1);
                        questionButtonInvisStyle.font = QuizLanguage.fontBariolBold;
                        GUI.Label(new Rect(Screen.width * 0.5f - boxWidth / 2.0f, Screen.height * 0.51f - startBoxHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, boxWidth, startBoxHeight), QuizLanguage.localisedTextArray[705, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
                        questionButtonInvisStyle.font = QuizLanguage.fontBariol;
                        // Icons are sized from the screen height so they stay square.
                        // tempButtonWidth (9%) is the backing icon and tempIconWidth (8%) the
                        // inner icon drawn over it.
                        float tempButtonWidth = Screen.height * 0.09f;
                        float tempButtonHeight = tempButtonWidth;
                        float tempIconWidth = Screen.height * 0.08f;
                        float tempIconHeight = tempIconWidth;

                        // Every case draws an icon at 20% of the width and description text in the
                        // middle column. A case with no match draws nothing further and stays in
                        // this state.
                        switch (bonusGiven)
                        {
                            // Ten coins. The icon is tinted bronze, with "10" over it and a
                            // description to its right.
                            case BonusType.COINS_10:
                                GUI.color = colourBronze;

                                GUI.DrawTexture(new Rect(Screen.width * 0.2f - tempButtonWidth / 2.0f, Screen.height * 0.595f - tempButtonHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, tempButtonWidth, tempButtonHeight), uiPics[14]);

                                GUI.color = colourNormal;
                                questionButtonInvisStyle.fontSize = fontSize3;
                                FadeText(1, true);
                                GUI.Label(new Rect(Screen.width * 0.2f - tempButtonWidth1 / 2.0f, Screen.height * 0.595f - tempButtonWidth1 / 2.0f + xpRewardHeight + rewardTwitterOffset, tempButtonWidth1, tempButtonWidth1), "10", questionButtonInvisStyle);
                                questionButtonInvisStyle.fontSize = fontSize3;
                                GUI.Label(new Rect(Screen.width * 0.55f - middleTextWidth / 2.0f, Screen.height * 0.595f - startBoxHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, middleTextWidth, startBoxHeight), "10 " + QuizLanguage.localisedTextArray[707, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);

                                // An extra line, row 1142, appears under the description when the
                                // device reports no internet reachability. The same check is used
                                // for badge tokens and 20 XP.
                                if (Application.internetReachability == NetworkReachability.NotReachable)
                                {
                                    GUI.Label(new Rect(Screen.width * 0.55f - middleTextWidth / 2.0f, Screen.height * 0.675f - startBoxHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, middleTextWidth, startBoxHeight), QuizLanguage.localisedTextArray[1142, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
                                }

                                // hasRewardBeenGiven makes the grant happen once even though this
                                // case runs on every call. The method never clears the flag, so it
                                // must be false before a new chest for any grant here to happen.
                                if (hasRewardBeenGiven == false)
                                {
                                    GivePlayerCoins(10, QuizLanguage.localisedTextArray[1044, (int)QuizLanguage.languageUsed]);
                                    hasRewardBeenGiven = true;
                                    var flurryParams2 = new Dictionary<string, string>();
                                    flurryParams2.Add("Type", bonusGiven.ToString());
                                    FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.BONUS_CLAIMED.ToString(), flurryParams2);
                                }

                                // adrewardTimer was reset when the bonus was rolled. The panel
                                // stays up for 5 s of accumulated deltaTime, then moves to
                                // REWARD_HAS_BEEN_GIVEN.
                                adrewardTimer += Time.deltaTime;

                                if (adrewardTimer > 5.0f)
                                {
                                    rewardState = RewardState.REWARD_HAS_BEEN_GIVEN;
                                }
                                break;
                            // Twitter badge. Granted before drawing, so the badge looked up next
                            // through twitterBadgeEarned and badgesToBadgePic can be the one set
                            // by GivePlayerTwitterBadge.
                            case BonusType.TWITTER_BADGE:
                                if (hasRewardBeenGiven == false)
                                {
                                    hasEarnedBadgeToken = true;
                                    hasRewardBeenGiven = true;
                                    GivePlayerTwitterBadge();
                                    var flurryParams2 = new Dictionary<string, string>();
                                    flurryParams2.Add("Type", bonusGiven.ToString());
                                    FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.BONUS_CLAIMED.ToString(), flurryParams2);
                                }

                                GUI.color = colourLevel4;

                                float tempBadgeSize1a = Screen.height * 0.07f;

                                // The badge texture comes from a double lookup: twitterBadgeEarned
                                // as an index into badgesToBadgePic, whose value indexes
                                // badgePicsUsed.
                                GUI.DrawTexture(new Rect(Screen.width * 0.2f - tempBadgeSize1a / 2.0f, Screen.height * 0.595f - tempBadgeSize1a / 2.0f + xpRewardHeight + rewardTwitterOffset, tempBadgeSize1a, tempBadgeSize1a), badgePicsUsed[badgesToBadgePic[(int)twitterBadgeEarned]]);

                                GUI.color = colourNormal;
                                questionButtonInvisStyle.fontSize = fontSize3;
                                FadeText(1, true);
                                GUI.Label(new Rect(Screen.width * 0.55f - middleTextWidth / 2.0f, Screen.height * 0.595f - startBoxHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, middleTextWidth, startBoxHeight), "1 " + QuizLanguage.localisedTextArray[1116, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);

                                adrewardTimer += Time.deltaTime;

                                // After 5 s, the Twitter gacha goes to REWARD_HAS_BEEN_GIVEN,
                                // where its summary is drawn. The normal chest goes to
                                // REWARD_REMOVE_REWARDBOX. Badge tokens, XP boosts and hint limits
                                // follow the same rule.
                                if (adrewardTimer > 5.0f)
                                {
                                    if (twitterGacha == false)
                                    {
                                        rewardState = RewardState.REWARD_REMOVE_REWARDBOX;
                                    }
                                    else
                                    {
                                        rewardState = RewardState.REWARD_HAS_BEEN_GIVEN;
                                    }
                                }
                                break;
                            // Badge tokens in three tiers share one icon tinted bronze, silver or
                            // gold for 1, 2 or 3 tokens.
                            case BonusType.BADGE_TOKEN_1:
                            case BonusType.BADGE_TOKEN_2:
                            case BonusType.BADGE_TOKEN_3:
                                GUI.color = colourBronze;
                                if (bonusGiven == BonusType.BADGE_TOKEN_2)
                                {
                                    GUI.color = colourSilver;
                                }
                                else if (bonusGiven == BonusType.BADGE_TOKEN_3)
                                {
                                    GUI.color = colourGold;
                                }

                                GUI.DrawTexture(new Rect(Screen.width * 0.2f - tempButtonWidth / 2.0f, Screen.height * 0.595f - tempButtonHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, tempButtonWidth, tempButtonHeight), uiPics[8]);

                                GUI.color = colourNormal;
                                questionButtonInvisStyle.fontSize = fontSize3;
                                // The description and "+N" label are drawn in a different order
                                // for each tier. Only tier 1 adds the offline line.
                                if (bonusGiven == BonusType.BADGE_TOKEN_1)
                                {
                                    GUI.Label(new Rect(Screen.width * 0.2f - tempButtonWidth1 / 2.0f, Screen.height * 0.595f - tempButtonWidth1 / 2.0f + xpRewardHeight + rewardTwitterOffset, tempButtonWidth1, tempButtonWidth1), "+1", questionButtonInvisStyle);
                                    questionButtonInvisStyle.fontSize = fontSize3;
                                    FadeText(1, true);
                                    GUI.Label(new Rect(Screen.width * 0.55f - middleTextWidth / 2.0f, Screen.height * 0.595f - startBoxHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, middleTextWidth, startBoxHeight), "1 " + QuizLanguage.localisedTextArray[908, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);

                                    if (Application.internetReachability == NetworkReachability.NotReachable)
                                    {
                                        GUI.Label(new Rect(Screen.width * 0.55f - middleTextWidth / 2.0f, Screen.height * 0.675f - startBoxHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, middleTextWidth, startBoxHeight), QuizLanguage.localisedTextArray[1142, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
                                    }
                                }
                                else if (bonusGiven == BonusType.BADGE_TOKEN_2)
                                {
                                    GUI.Label(new Rect(Screen.width * 0.2f - tempButtonWidth1 / 2.0f, Screen.height * 0.595f - tempButtonWidth1 / 2.0f + xpRewardHeight + rewardTwitterOffset, tempButtonWidth1, tempButtonWidth1), "+2", questionButtonInvisStyle);
                                    questionButtonInvisStyle.fontSize = fontSize3;
                                    FadeText(1, true);
                                    GUI.Label(new Rect(Screen.width * 0.55f - middleTextWidth / 2.0f, Screen.height * 0.595f - startBoxHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, middleTextWidth, startBoxHeight), "2 " + QuizLanguage.localisedTextArray[908, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
                                }
                                else if (bonusGiven == BonusType.BADGE_TOKEN_3)
                                {
                                    questionButtonInvisStyle.fontSize = fontSize3;
                                    GUI.Label(new Rect(Screen.width * 0.55f - middleTextWidth / 2.0f, Screen.height * 0.595f - startBoxHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, middleTextWidth, startBoxHeight), "3 " + QuizLanguage.localisedTextArray[908, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
                                    questionButtonInvisStyle.fontSize = fontSize3;
                                    FadeText(1, true);
                                    GUI.Label(new Rect(Screen.width * 0.2f - tempButtonWidth1 / 2.0f, Screen.height * 0.595f - tempButtonWidth1 / 2.0f + xpRewardHeight + rewardTwitterOffset, tempButtonWidth1, tempButtonWidth1), "+3", questionButtonInvisStyle);
                                }

                                // The token amount passed to RewardBadgeToken matches the tier: 1,
                                // 2 or 3. hasEarnedBadgeToken is also set, for code outside this
                                // method.
                                if (hasRewardBeenGiven == false)
                                {
                                    hasEarnedBadgeToken = true;
                                    hasRewardBeenGiven = true;

                                    if (bonusGiven == BonusType.BADGE_TOKEN_1)
                                    {
                                        RewardBadgeToken(1);
                                    }
                                    else if (bonusGiven == BonusType.BADGE_TOKEN_2)
                                    {
                                        RewardBadgeToken(2);
                                    }
                                    else if (bonusGiven == BonusType.BADGE_TOKEN_3)
                                    {
                                        RewardBadgeToken(3);
                                    }


                                    var flurryParams2 = new Dictionary<string, string>();
                                    flurryParams2.Add("Type", bonusGiven.ToString());
                                    FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.BONUS_CLAIMED.ToString(), flurryParams2);
                                }

                                adrewardTimer += Time.deltaTime;

                                if (adrewardTimer > 5.0f)
                                {
                                    if (twitterGacha == false)
                                    {
                                        rewardState = RewardState.REWARD_REMOVE_REWARDBOX;
                                    }
                                    else
                                    {
                                        rewardState = RewardState.REWARD_HAS_BEEN_GIVEN;
                                    }
                                }
                                break;
                            // XP boosts in three tiers share the bronze, silver or gold icon and a
                            // tier-specific description row, 1117 to 1119.
                            case BonusType.XP_GAME_BOOST_1:
                            case BonusType.XP_GAME_BOOST_3:
                            case BonusType.XP_GAME_BOOST_5:
                                GUI.color = colourBronze;
                                if (bonusGiven == BonusType.XP_GAME_BOOST_3)
                                {
                                    GUI.color = colourSilver;
                                }
                                else if (bonusGiven == BonusType.XP_GAME_BOOST_5)
                                {
                                    GUI.color = colourGold;
                                }

                                GUI.DrawTexture(new Rect(Screen.width * 0.2f - tempButtonWidth / 2.0f, Screen.height * 0.595f - tempButtonHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, tempButtonWidth, tempButtonHeight), uiPics[8]);

                                GUI.color = colourNormal;
                                questionButtonInvisStyle.fontSize = fontSize3;
                                if (bonusGiven == BonusType.XP_GAME_BOOST_1)
                                {
                                    GUI.Label(new Rect(Screen.width * 0.2f - tempButtonWidth1 / 2.0f, Screen.height * 0.595f - tempButtonWidth1 / 2.0f + xpRewardHeight + rewardTwitterOffset, tempButtonWidth1, tempButtonWidth1), "+1", questionButtonInvisStyle);
                                    questionButtonInvisStyle.fontSize = fontSize3;
                                    FadeText(1, true);
                                    GUI.Label(new Rect(Screen.width * 0.6f - middleTextWidth / 2.0f, Screen.height * 0.595f - startBoxHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, middleTextWidth, startBoxHeight), QuizLanguage.localisedTextArray[1117, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
                                }
                                else if (bonusGiven == BonusType.XP_GAME_BOOST_3)
                                {
                                    GUI.Label(new Rect(Screen.width * 0.2f - tempButtonWidth1 / 2.0f, Screen.height * 0.595f - tempButtonWidth1 / 2.0f + xpRewardHeight + rewardTwitterOffset, tempButtonWidth1, tempButtonWidth1), "+3", questionButtonInvisStyle);
                                    questionButtonInvisStyle.fontSize = fontSize3;
                                    FadeText(1, true);
                                    GUI.Label(new Rect(Screen.width * 0.6f - middleTextWidth / 2.0f, Screen.height * 0.595f - startBoxHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, middleTextWidth, startBoxHeight), QuizLanguage.localisedTextArray[1118, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
                                }
                                else if (bonusGiven == BonusType.XP_GAME_BOOST_5)
                                {
                                    GUI.Label(new Rect(Screen.width * 0.2f - tempButtonWidth1 / 2.0f, Screen.height * 0.595f - tempButtonWidth1 / 2.0f + xpRewardHeight + rewardTwitterOffset, tempButtonWidth1, tempButtonWidth1), "+5", questionButtonInvisStyle);
                                    questionButtonInvisStyle.fontSize = fontSize3;
                                    FadeText(1, true);
                                    GUI.Label(new Rect(Screen.width * 0.6f - middleTextWidth / 2.0f, Screen.height * 0.595f - startBoxHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, middleTextWidth, startBoxHeight), QuizLanguage.localisedTextArray[1119, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
                                }

                                if (hasRewardBeenGiven == false)
                                {
                                    hasEarnedBadgeToken = true;
                                    hasRewardBeenGiven = true;

                                    // These checks only raise or reset playerdata.xpBoostGames;
                                    // they never add to it. A value already inside the tier's
                                    // range is kept.
                                    if (bonusGiven == BonusType.XP_GAME_BOOST_1)
                                    {
                                        // Tier 1: any value outside 1..5 becomes 2. For example, 0
                                        // becomes 2, 4 stays 4, and 7 becomes 2.
                                        if (playerdata.xpBoostGames < 1 || playerdata.xpBoostGames > 5)
                                        {
                                            playerdata.xpBoostGames = 2;
                                        }
                                    }
                                    else if (bonusGiven == BonusType.XP_GAME_BOOST_3)
                                    {
                                        // Tier 3: any value outside 3..5 becomes 4. For example, 1
                                        // becomes 4, and 5 stays 5.
                                        if (playerdata.xpBoostGames < 3 || playerdata.xpBoostGames > 5)
                                        {
                                            playerdata.xpBoostGames = 4;
                                        }
                                    }
                                    else if (bonusGiven == BonusType.XP_GAME_BOOST_5)
                                    {
                                        // Tier 5: any value other than exactly 5 becomes 6, and 5
                                        // itself is kept.
                                        if (playerdata.xpBoostGames < 5 || playerdata.xpBoostGames > 5)
                                        {
                                            playerdata.xpBoostGames = 6;
                                        }
                                    }

                                    // The changed value is saved at once under the key "hb1".
                                    QuizLoadSave.SaveIndividualUnityPlayerPrefs("hb1");

                                    var flurryParams2 = new Dictionary<string, string>();
                                    flurryParams2.Add("Type", bonusGiven.ToString());
                                    FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.BONUS_CLAIMED.ToString(), flurryParams2);
                                }

                                adrewardTimer += Time.deltaTime;

                                if (adrewardTimer > 5.0f)
                                {
                                    if (twitterGacha == false)
                                    {
                                        rewardState = RewardState.REWARD_REMOVE_REWARDBOX;
                                    }
                                    else
                                    {
                                        rewardState = RewardState.REWARD_HAS_BEEN_GIVEN;
                                    }
                                }
                                break;
                            // Hint-limit rewards in three tiers. The text uses startBoxHeight4 and
                            // sits at 60.5% height instead of 59.5%.
                            case BonusType.HINT_LIMIT_GAMES_1:
                            case BonusType.HINT_LIMIT_GAMES_3:
                            case BonusType.HINT_LIMIT_GAMES_5:
                                GUI.color = colourBronze;
                                if (bonusGiven == BonusType.HINT_LIMIT_GAMES_3)
                                {
                                    GUI.color = colourSilver;
                                }
                                else if (bonusGiven == BonusType.HINT_LIMIT_GAMES_5)
                                {
                                    GUI.color = colourGold;
                                }

                                GUI.DrawTexture(new Rect(Screen.width * 0.2f - tempButtonWidth / 2.0f, Screen.height * 0.595f - tempButtonHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, tempButtonWidth, tempButtonHeight), uiPics[8]);

                                GUI.color = colourNormal;
                                questionButtonInvisStyle.fontSize = fontSize3;
                                if (bonusGiven == BonusType.HINT_LIMIT_GAMES_1)
                                {
                                    GUI.Label(new Rect(Screen.width * 0.2f - tempButtonWidth1 / 2.0f, Screen.height * 0.595f - tempButtonWidth1 / 2.0f + xpRewardHeight + rewardTwitterOffset, tempButtonWidth1, tempButtonWidth1), "+1", questionButtonInvisStyle);
                                    questionButtonInvisStyle.fontSize = fontSize3;
                                    FadeText(1, true);
                                    GUI.Label(new Rect(Screen.width * 0.6f - middleTextWidth / 2.0f, Screen.height * 0.605f - startBoxHeight4 / 2.0f + xpRewardHeight + rewardTwitterOffset, middleTextWidth, startBoxHeight4), QuizLanguage.localisedTextArray[1120, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
                                }
                                else if (bonusGiven == BonusType.HINT_LIMIT_GAMES_3)
                                {
                                    GUI.Label(new Rect(Screen.width * 0.2f - tempButtonWidth1 / 2.0f, Screen.height * 0.595f - tempButtonWidth1 / 2.0f + xpRewardHeight + rewardTwitterOffset, tempButtonWidth1, tempButtonWidth1), "+3", questionButtonInvisStyle);
                                    questionButtonInvisStyle.fontSize = fontSize3;
                                    FadeText(1, true);
                                    GUI.Label(new Rect(Screen.width * 0.6f - middleTextWidth / 2.0f, Screen.height * 0.605f - startBoxHeight4 / 2.0f + xpRewardHeight + rewardTwitterOffset, middleTextWidth, startBoxHeight4), QuizLanguage.localisedTextArray[1121, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
                                }
                                else if (bonusGiven == BonusType.HINT_LIMIT_GAMES_5)
                                {
                                    GUI.Label(new Rect(Screen.width * 0.2f - tempButtonWidth1 / 2.0f, Screen.height * 0.595f - tempButtonWidth1 / 2.0f + xpRewardHeight + rewardTwitterOffset, tempButtonWidth1, tempButtonWidth1), "+5", questionButtonInvisStyle);
                                    questionButtonInvisStyle.fontSize = fontSize3;
                                    FadeText(1, true);
                                    GUI.Label(new Rect(Screen.width * 0.6f - middleTextWidth / 2.0f, Screen.height * 0.605f - startBoxHeight4 / 2.0f + xpRewardHeight + rewardTwitterOffset, middleTextWidth, startBoxHeight4), QuizLanguage.localisedTextArray[1122, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
                                }

                                if (hasRewardBeenGiven == false)
                                {
                                    hasEarnedBadgeToken = true;
                                    hasRewardBeenGiven = true;

                                    // Same range rule as the XP boost, but the reset value equals
                                    // the tier: outside 1..5 gives 1, outside 3..5 gives 3, and
                                    // not exactly 5 gives 5. For example, 2 with tier 3 becomes 3,
                                    // and 4 with tier 3 stays 4.
                                    if (bonusGiven == BonusType.HINT_LIMIT_GAMES_1)
                                    {
                                        if (playerdata.hintlimitBoostGames < 1 || playerdata.hintlimitBoostGames > 5)
                                        {
                                            playerdata.hintlimitBoostGames = 1;
                                        }
                                    }
                                    else if (bonusGiven == BonusType.HINT_LIMIT_GAMES_3)
                                    {
                                        if (playerdata.hintlimitBoostGames < 3 || playerdata.hintlimitBoostGames > 5)
                                        {
                                            playerdata.hintlimitBoostGames = 3;
                                        }
                                    }
                                    else if (bonusGiven == BonusType.HINT_LIMIT_GAMES_5)
                                    {
                                        if (playerdata.hintlimitBoostGames < 5 || playerdata.hintlimitBoostGames > 5)
                                        {
                                            playerdata.hintlimitBoostGames = 5;
                                        }
                                    }

                                    // Saved under the key "hb2".
                                    QuizLoadSave.SaveIndividualUnityPlayerPrefs("hb2");

                                    var flurryParams2 = new Dictionary<string, string>();
                                    flurryParams2.Add("Type", bonusGiven.ToString());
                                    FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.BONUS_CLAIMED.ToString(), flurryParams2);
                                }

                                adrewardTimer += Time.deltaTime;

                                if (adrewardTimer > 5.0f)
                                {
                                    if (twitterGacha == false)
                                    {
                                        rewardState = RewardState.REWARD_REMOVE_REWARDBOX;
                                    }
                                    else
                                    {
                                        rewardState = RewardState.REWARD_HAS_BEEN_GIVEN;
                                    }
                                }
                                break;
                            // Video coin bonus, 50 or 100. Nothing is granted here. The coins are
                            // paid in REWARD_WAIT_FOR_AD when the ad result arrives.
                            case BonusType.COINS_VIDEO_50:
                            case BonusType.COINS_VIDEO_100:
                                GUI.color = colourNormal;
                                // A backing icon, uiPics[15], then a smaller coin icon on top
                                // tinted silver for 50 or gold for 100. The other video types use
                                // the same layering.
                                GUI.DrawTexture(new Rect(Screen.width * 0.2f - tempButtonWidth / 2.0f, Screen.height * 0.6f - tempButtonHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, tempButtonWidth, tempButtonHeight), uiPics[15]);
                                GUI.color = colourSilver;

                                if (bonusGiven == BonusType.COINS_VIDEO_100)
                                {
                                    GUI.color = colourGold;
                                }

                                GUI.DrawTexture(new Rect(Screen.width * 0.2f - tempIconWidth / 2.0f, Screen.height * 0.6f - tempIconHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, tempIconWidth, tempIconHeight), uiPics[14]);

                                GUI.color = colourNormal;

                                if (bonusGiven == BonusType.COINS_VIDEO_50)
                                {
                                    questionButtonInvisStyle.fontSize = fontSize4_smallest;
                                    GUI.Label(new Rect(Screen.width * 0.2f - tempButtonWidth1 / 2.0f, Screen.height * 0.6f - tempButtonWidth1 / 2.0f + xpRewardHeight + rewardTwitterOffset, tempButtonWidth1, tempButtonWidth1), "50", questionButtonInvisStyle);
                                    questionButtonInvisStyle.fontSize = fontSize3;
                                    FadeText(1, true);
                                    GUI.Label(new Rect(Screen.width * 0.55f - middleTextWidth / 2.0f, Screen.height * 0.6f - startBoxHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, middleTextWidth, startBoxHeight), QuizLanguage.localisedTextArray[709, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
                                }
                                else if (bonusGiven == BonusType.COINS_VIDEO_100)
                                {
                                    questionButtonInvisStyle.fontSize = fontSize4_smallest;
                                    GUI.Label(new Rect(Screen.width * 0.2f - tempButtonWidth1 / 2.0f, Screen.height * 0.6f - tempButtonWidth1 / 2.0f + xpRewardHeight + rewardTwitterOffset, tempButtonWidth1, tempButtonWidth1), "100", questionButtonInvisStyle);
                                    questionButtonInvisStyle.fontSize = fontSize3;
                                    FadeText(1, true);
                                    GUI.Label(new Rect(Screen.width * 0.55f - middleTextWidth / 2.0f, Screen.height * 0.6f - startBoxHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, middleTextWidth, startBoxHeight), QuizLanguage.localisedTextArray[710, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
                                }
                                questionButtonInvisStyle.fontSize = fontSize3;
                                // Two choices appear under the reward. The left icon at 37.5%
                                // width is always drawn. The right icon at 62.5% appears only
                                // while QuizAds.isAdAvailable() is true.
                                if (rewardState != RewardState.REWARD_HAS_BEEN_GIVEN)
                                {
                                    GUI.color = colourNormal;

                                    // Choice icons are sized from startBoxHeight2 and scaled by
                                    // their own button-scale slots, 5 and 6. DoButtonScaleSetup on
                                    // those slots animates them when pressed.
                                    GUI.DrawTexture(new Rect(Screen.width * 0.375f - startBoxHeight2 * buttonScaleTimer[5] / 2.0f, Screen.height * 0.68f - startBoxHeight2 * buttonScaleTimer[5] / 2.0f + xpRewardHeight + rewardTwitterOffset, startBoxHeight2 * buttonScaleTimer[5], startBoxHeight2 * buttonScaleTimer[5]), uiPics[45]);

                                    if (QuizAds.isAdAvailable())
                                    {
                                        GUI.color = colourNormal;

                                        GUI.DrawTexture(new Rect(Screen.width * 0.625f - startBoxHeight2 * buttonScaleTimer[6] / 2.0f, Screen.height * 0.68f - startBoxHeight2 * buttonScaleTimer[6] / 2.0f + xpRewardHeight + rewardTwitterOffset, startBoxHeight2 * buttonScaleTimer[6], startBoxHeight2 * buttonScaleTimer[6]), uiPics[44]);
                                    }

                                    // Empty-text buttons in questionButtonInvisStyle act as tap
                                    // areas over the two icons. The else-if means one call handles
                                    // at most one of the two buttons. The left one skips the ad
                                    // and removes the box without a grant.
                                    if (GUI.Button(new Rect(Screen.width * 0.375f - smallBoxWidth * buttonScaleTimer[1] / 2.0f, Screen.height * 0.68f - startBoxHeight * buttonScaleTimer[1] / 2.0f + xpRewardHeight + rewardTwitterOffset, smallBoxWidth * buttonScaleTimer[1], startBoxHeight * buttonScaleTimer[1]), string.Empty, questionButtonInvisStyle))
                                    {
                                        DoButtonScaleSetup(5, true);
                                        PlayMenuClickSound();
                                        adrewardTimer = 0.0f;
                                        rewardState = RewardState.REWARD_REMOVE_REWARDBOX;
                                    }
                                    else if (QuizAds.isAdAvailable() && GUI.Button(new Rect(Screen.width * 0.625f - smallBoxWidth * buttonScaleTimer[1] / 2.0f, Screen.height * 0.68f - startBoxHeight * buttonScaleTimer[1] / 2.0f + xpRewardHeight + rewardTwitterOffset, smallBoxWidth * buttonScaleTimer[1], startBoxHeight * buttonScaleTimer[1]), string.Empty, questionButtonInvisStyle))
                                    {
                                        // Watching the ad clears givenOutRewardSafetyFlag, so the
                                        // wait state will grant exactly once. It also resets
                                        // adrewardTimer and asks QuizAds to set up a new rewarded
                                        // video.
                                        rewardState = RewardState.REWARD_WAIT_FOR_AD;
                                        givenOutRewardSafetyFlag = false;
                                        adrewardTimer = 0.0f;
                                        DoButtonScaleSetup(6, true);
                                        PlayMenuClickSound();
                                        QuizAds.SetupNewVCAd();
                                    }
                                }
                                break;
                            // Twenty XP is granted immediately, with no ad. Like the 10 coins, it
                            // moves to REWARD_HAS_BEEN_GIVEN after 5 s.
                            case BonusType.XP_20:
                                GUI.color = colourBronze;

                                GUI.DrawTexture(new Rect(Screen.width * 0.2f - tempIconWidth / 2.0f, Screen.height * 0.595f - tempIconHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, tempIconWidth, tempIconHeight), uiPics[27]);

                                GUI.color = colourNormal;
                                questionButtonInvisStyle.fontSize = fontSize3;
                                GUI.Label(new Rect(Screen.width * 0.2f - tempButtonWidth1 / 2.0f, Screen.height * 0.595f - tempButtonWidth1 / 2.0f + xpRewardHeight + rewardTwitterOffset, tempButtonWidth1, tempButtonWidth1), "20", questionButtonInvisStyle);
                                questionButtonInvisStyle.fontSize = fontSize3;
                                FadeText(1, true);
                                GUI.Label(new Rect(Screen.width * 0.55f - middleTextWidth / 2.0f, Screen.height * 0.595f - startBoxHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, middleTextWidth, startBoxHeight), "20 XP", questionButtonInvisStyle);

                                if (Application.internetReachability == NetworkReachability.NotReachable)
                                {
                                    GUI.Label(new Rect(Screen.width * 0.55f - middleTextWidth / 2.0f, Screen.height * 0.675f - startBoxHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, middleTextWidth, startBoxHeight), QuizLanguage.localisedTextArray[1142, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
                                }

                                if (hasRewardBeenGiven == false)
                                {
                                    hasRewardBeenGiven = true;
                                    GiveXpReward(20.0f);

                                    var flurryParams2 = new Dictionary<string, string>();
                                    flurryParams2.Add("Type", bonusGiven.ToString());
                                    FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.BONUS_CLAIMED.ToString(), flurryParams2);
                                }

                                adrewardTimer += Time.deltaTime;

                                if (adrewardTimer > 5.0f)
                                {
                                    rewardState = RewardState.REWARD_HAS_BEEN_GIVEN;
                                }
                                break;

                            // Video badge tokens, 2 or 5. Display and buttons are the same as the
                            // video coins. The tokens are granted by RewardBadgeToken in the
                            // ad-result code.
                            case BonusType.VIDEO_BADGE_TOKEN_2:
                            case BonusType.VIDEO_BADGE_TOKEN_5:

                                GUI.color = colourNormal;
                                GUI.DrawTexture(new Rect(Screen.width * 0.2f - tempButtonWidth / 2.0f, Screen.height * 0.6f - tempButtonHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, tempButtonWidth, tempButtonHeight), uiPics[15]);
                                GUI.color = colourSilver;

                                if (bonusGiven == BonusType.VIDEO_BADGE_TOKEN_5)
                                {
                                    GUI.color = colourGold;
                                }

                                GUI.DrawTexture(new Rect(Screen.width * 0.2f - tempIconWidth / 2.0f, Screen.height * 0.6f - tempIconHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, tempIconWidth, tempIconHeight), uiPics[8]);

                                GUI.color = colourNormal;

                                questionButtonInvisStyle.fontSize = fontSize3;

                                if (bonusGiven == BonusType.VIDEO_BADGE_TOKEN_2)
                                {
                                    questionButtonInvisStyle.fontSize = fontSize4_smallest;

                                    GUI.Label(new Rect(Screen.width * 0.2f - tempButtonWidth1 / 2.0f, Screen.height * 0.6f - tempButtonWidth1 / 2.0f + xpRewardHeight + rewardTwitterOffset, tempButtonWidth1, tempButtonWidth1), "+2", questionButtonInvisStyle);
                                    questionButtonInvisStyle.fontSize = fontSize3;
                                    FadeText(1, true);
                                    GUI.Label(new Rect(Screen.width * 0.55f - middleTextWidth / 2.0f, Screen.height * 0.6f - startBoxHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, middleTextWidth, startBoxHeight), QuizLanguage.localisedTextArray[711, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
                                }
                                else if (bonusGiven == BonusType.VIDEO_BADGE_TOKEN_5)
                                {
                                    questionButtonInvisStyle.fontSize = fontSize4_smallest;
                                    GUI.Label(new Rect(Screen.width * 0.2f - tempButtonWidth1 / 2.0f, Screen.height * 0.6f - tempButtonWidth1 / 2.0f + xpRewardHeight + rewardTwitterOffset, tempButtonWidth1, tempButtonWidth1), "+5", questionButtonInvisStyle);
                                    questionButtonInvisStyle.fontSize = fontSize3;
                                    FadeText(1, true);
                                    GUI.Label(new Rect(Screen.width * 0.55f - middleTextWidth / 2.0f, Screen.height * 0.6f - startBoxHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, middleTextWidth, startBoxHeight), QuizLanguage.localisedTextArray[712, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
                                }

                                if (rewardState != RewardState.REWARD_HAS_BEEN_GIVEN)
                                {
                                    GUI.color = colourNormal;

                                    GUI.DrawTexture(new Rect(Screen.width * 0.375f - startBoxHeight2 * buttonScaleTimer[5] / 2.0f, Screen.height * 0.68f - startBoxHeight2 * buttonScaleTimer[5] / 2.0f + xpRewardHeight + rewardTwitterOffset, startBoxHeight2 * buttonScaleTimer[5], startBoxHeight2 * buttonScaleTimer[5]), uiPics[45]);

                                    if (QuizAds.isAdAvailable())
                                    {
                                        GUI.color = colourNormal;

                                        GUI.DrawTexture(new Rect(Screen.width * 0.625f - startBoxHeight2 * buttonScaleTimer[6] / 2.0f, Screen.height * 0.68f - startBoxHeight2 * buttonScaleTimer[6] / 2.0f + xpRewardHeight + rewardTwitterOffset, startBoxHeight2 * buttonScaleTimer[6], startBoxHeight2 * buttonScaleTimer[6]), uiPics[44]);
                                    }

                                    if (GUI.Button(new Rect(Screen.width * 0.375f - smallBoxWidth * buttonScaleTimer[1] / 2.0f, Screen.height * 0.68f - startBoxHeight * buttonScaleTimer[1] / 2.0f + xpRewardHeight + rewardTwitterOffset, smallBoxWidth * buttonScaleTimer[1], startBoxHeight * buttonScaleTimer[1]), string.Empty, questionButtonInvisStyle))
                                    {
                                        DoButtonScaleSetup(5, true);
                                        PlayMenuClickSound();
                                        adrewardTimer = 0.0f;
                                        rewardState = RewardState.REWARD_REMOVE_REWARDBOX;
                                    }
                                    else if (QuizAds.isAdAvailable() && GUI.Button(new Rect(Screen.width * 0.625f - smallBoxWidth * buttonScaleTimer[1] / 2.0f, Screen.height * 0.68f - startBoxHeight * buttonScaleTimer[1] / 2.0f + xpRewardHeight + rewardTwitterOffset, smallBoxWidth * buttonScaleTimer[1], startBoxHeight * buttonScaleTimer[1]), string.Empty, questionButtonInvisStyle))
                                    {
                                        rewardState = RewardState.REWARD_WAIT_FOR_AD;
                                        givenOutRewardSafetyFlag = false;
                                        adrewardTimer = 0.0f;
                                        DoButtonScaleSetup(6, true);
                                        PlayMenuClickSound();
                                        QuizAds.SetupNewVCAd();
                                    }
                                }
                                break;
                            // Video XP, 100 or 250, granted through GiveXpReward after a
                            // successful ad. The silver or gold tint is set last and is the one
                            // the icon uses.
                            case BonusType.XP_VIDEO_100:
                            case BonusType.XP_VIDEO_250:

                                GUI.color = colourLevel4;

                                GUI.color = colourSilver;

                                if (bonusGiven == BonusType.XP_VIDEO_250)
                                {
                                    GUI.color = colourGold;
                                }

                                GUI.DrawTexture(new Rect(Screen.width * 0.2f - tempIconWidth / 2.0f, Screen.height * 0.595f - tempIconHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, tempIconWidth, tempIconHeight), uiPics[27]);

                                GUI.color = colourNormal;

                                questionButtonInvisStyle.fontSize = fontSize3;

                                if (bonusGiven == BonusType.XP_VIDEO_100)
                                {
                                    questionButtonInvisStyle.fontSize = fontSize4_smallest;
                                    GUI.Label(new Rect(Screen.width * 0.2f - tempButtonWidth1 / 2.0f, Screen.height * 0.6f - tempButtonWidth1 / 2.0f + xpRewardHeight + rewardTwitterOffset, tempButtonWidth1, tempButtonWidth1), "100", questionButtonInvisStyle);
                                    questionButtonInvisStyle.fontSize = fontSize3;
                                    FadeText(1, true);
                                    GUI.Label(new Rect(Screen.width * 0.55f - middleTextWidth / 2.0f, Screen.height * 0.6f - startBoxHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, middleTextWidth, startBoxHeight), QuizLanguage.localisedTextArray[713, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
                                }
                                else if (bonusGiven == BonusType.XP_VIDEO_250)
                                {
                                    questionButtonInvisStyle.fontSize = fontSize4_smallest;
                                    GUI.Label(new Rect(Screen.width * 0.2f - tempButtonWidth1 / 2.0f, Screen.height * 0.6f - tempButtonWidth1 / 2.0f + xpRewardHeight + rewardTwitterOffset, tempButtonWidth1, tempButtonWidth1), "250", questionButtonInvisStyle);
                                    questionButtonInvisStyle.fontSize = fontSize3;
                                    FadeText(1, true);
                                    GUI.Label(new Rect(Screen.width * 0.55f - middleTextWidth / 2.0f, Screen.height * 0.6f - startBoxHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, middleTextWidth, startBoxHeight), QuizLanguage.localisedTextArray[714, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
                                }

                                if (rewardState != RewardState.REWARD_HAS_BEEN_GIVEN)
                                {
                                    GUI.color = colourNormal;

                                    GUI.DrawTexture(new Rect(Screen.width * 0.375f - startBoxHeight2 * buttonScaleTimer[5] / 2.0f, Screen.height * 0.68f - startBoxHeight2 * buttonScaleTimer[5] / 2.0f + xpRewardHeight + rewardTwitterOffset, startBoxHeight2 * buttonScaleTimer[5], startBoxHeight2 * buttonScaleTimer[5]), uiPics[45]);

                                    if (QuizAds.isAdAvailable())
                                    {
                                        GUI.color = colourNormal;

                                        GUI.DrawTexture(new Rect(Screen.width * 0.625f - startBoxHeight2 * buttonScaleTimer[6] / 2.0f, Screen.height * 0.68f - startBoxHeight2 * buttonScaleTimer[6] / 2.0f + xpRewardHeight + rewardTwitterOffset, startBoxHeight2 * buttonScaleTimer[6], startBoxHeight2 * buttonScaleTimer[6]), uiPics[44]);
                                    }

                                    if (GUI.Button(new Rect(Screen.width * 0.375f - smallBoxWidth * buttonScaleTimer[1] / 2.0f, Screen.height * 0.68f - startBoxHeight * buttonScaleTimer[1] / 2.0f + xpRewardHeight + rewardTwitterOffset, smallBoxWidth * buttonScaleTimer[1], startBoxHeight * buttonScaleTimer[1]), string.Empty, questionButtonInvisStyle))
                                    {
                                        DoButtonScaleSetup(5, true);
                                        PlayMenuClickSound();
                                        adrewardTimer = 0.0f;
                                        rewardState = RewardState.REWARD_REMOVE_REWARDBOX;
                                    }
                                    else if (QuizAds.isAdAvailable() && GUI.Button(new Rect(Screen.width * 0.625f - smallBoxWidth * buttonScaleTimer[1] / 2.0f, Screen.height * 0.68f - startBoxHeight * buttonScaleTimer[1] / 2.0f + xpRewardHeight + rewardTwitterOffset, smallBoxWidth * buttonScaleTimer[1], startBoxHeight * buttonScaleTimer[1]), string.Empty, questionButtonInvisStyle))
                                    {
                                        rewardState = RewardState.REWARD_WAIT_FOR_AD;
                                        givenOutRewardSafetyFlag = false;
                                        adrewardTimer = 0.0f;
                                        DoButtonScaleSetup(6, true);
                                        PlayMenuClickSound();
                                        QuizAds.SetupNewVCAd();
                                    }
                                }
                                break;
                            // Double rewards, offered in single and multiplayer. Watching the ad
                            // doubles what the round already paid, as handled in
                            // REWARD_WAIT_FOR_AD.
                            case BonusType.VIDEO_DOUBLE_REWARDS:
                            case BonusType.VIDEO_DOUBLE_REWARDS_MULTI:

                                GUI.color = colourSilver;

                                GUI.DrawTexture(new Rect(Screen.width * 0.2f - tempButtonWidth / 2.0f, Screen.height * 0.6f - tempButtonHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, tempButtonWidth, tempButtonHeight), uiPics[15]);

                                GUI.color = colourNormal;

                                questionButtonInvisStyle.fontSize = fontSize3;

                                GUI.Label(new Rect(Screen.width * 0.2f - tempButtonWidth1 / 2.0f, Screen.height * 0.6f - tempButtonWidth1 / 2.0f + xpRewardHeight + rewardTwitterOffset, tempButtonWidth1, tempButtonWidth1), "x2", questionButtonInvisStyle);
                                FadeText(1, true);
                                GUI.Label(new Rect(Screen.width * 0.55f - middleTextWidth / 2.0f, Screen.height * 0.6f - startBoxHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, middleTextWidth, startBoxHeight), QuizLanguage.localisedTextArray[715, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);

                                if (rewardState != RewardState.REWARD_HAS_BEEN_GIVEN)
                                {
                                    GUI.color = colourNormal;

                                    GUI.DrawTexture(new Rect(Screen.width * 0.375f - startBoxHeight2 * buttonScaleTimer[5] / 2.0f, Screen.height * 0.68f - startBoxHeight2 * buttonScaleTimer[5] / 2.0f + xpRewardHeight + rewardTwitterOffset, startBoxHeight2 * buttonScaleTimer[5], startBoxHeight2 * buttonScaleTimer[5]), uiPics[45]);

                                    if (QuizAds.isAdAvailable())
                                    {
                                        GUI.color = colourNormal;

                                        GUI.DrawTexture(new Rect(Screen.width * 0.625f - startBoxHeight2 * buttonScaleTimer[6] / 2.0f, Screen.height * 0.68f - startBoxHeight2 * buttonScaleTimer[6] / 2.0f + xpRewardHeight + rewardTwitterOffset, startBoxHeight2 * buttonScaleTimer[6], startBoxHeight2 * buttonScaleTimer[6]), uiPics[44]);
                                    }

                                    if (GUI.Button(new Rect(Screen.width * 0.375f - smallBoxWidth * buttonScaleTimer[1] / 2.0f, Screen.height * 0.68f - startBoxHeight * buttonScaleTimer[1] / 2.0f + xpRewardHeight + rewardTwitterOffset, smallBoxWidth * buttonScaleTimer[1], startBoxHeight * buttonScaleTimer[1]), string.Empty, questionButtonInvisStyle))
                                    {
                                        DoButtonScaleSetup(5, true);
                                        PlayMenuClickSound();
                                        adrewardTimer = 0.0f;
                                        rewardState = RewardState.REWARD_REMOVE_REWARDBOX;
                                    }
                                    else if (QuizAds.isAdAvailable() && GUI.Button(new Rect(Screen.width * 0.625f - smallBoxWidth * buttonScaleTimer[1] / 2.0f, Screen.height * 0.68f - startBoxHeight * buttonScaleTimer[1] / 2.0f + xpRewardHeight + rewardTwitterOffset, smallBoxWidth * buttonScaleTimer[1], startBoxHeight * buttonScaleTimer[1]), string.Empty, questionButtonInvisStyle))
                                    {
                                        rewardState = RewardState.REWARD_WAIT_FOR_AD;
                                        givenOutRewardSafetyFlag = false;
                                        adrewardTimer = 0.0f;
                                        DoButtonScaleSetup(6, true);
                                        PlayMenuClickSound();
                                        QuizAds.SetupNewVCAd();
                                    }
                                }
                                break;
                            // One multiplayer point, granted right away through
                            // DoMultiplayerPointReward. It moves to REWARD_HAS_BEEN_GIVEN after 5
                            // s.
                            case BonusType.MULTIPLAYER_POINTS_1:
                                GUI.color = colourBronze;

                                GUI.DrawTexture(new Rect(Screen.width * 0.2f - tempButtonWidth / 2.0f, Screen.height * 0.595f - tempButtonHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, tempButtonWidth, tempButtonHeight), uiPics[40]);


                                GUI.color = colourNormal;
                                questionButtonInvisStyle.fontSize = fontSize3;
                                GUI.Label(new Rect(Screen.width * 0.2f - tempButtonWidth1 / 2.0f, Screen.height * 0.595f - tempButtonWidth1 / 2.0f + xpRewardHeight + rewardTwitterOffset, tempButtonWidth1, tempButtonWidth1), "1 MP", questionButtonInvisStyle);
                                questionButtonInvisStyle.fontSize = fontSize3;
                                FadeText(1, true);
                                GUI.Label(new Rect(Screen.width * 0.55f - middleTextWidth / 2.0f, Screen.height * 0.595f - startBoxHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, middleTextWidth, startBoxHeight), QuizLanguage.localisedTextArray[716, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);

                                if (hasRewardBeenGiven == false)
                                {
                                    DoMultiplayerPointReward(1);
                                    var flurryParams2 = new Dictionary<string, string>();
                                    flurryParams2.Add("Type", bonusGiven.ToString());
                                    FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.BONUS_CLAIMED.ToString(), flurryParams2);
                                    hasRewardBeenGiven = true;
                                }

                                adrewardTimer += Time.deltaTime;

                                if (adrewardTimer > 5.0f)
                                {
                                    rewardState = RewardState.REWARD_HAS_BEEN_GIVEN;
                                }
                                break;
                            // Video multiplayer points, 2 or 3. Points are added by
                            // DoMultiplayerPointReward once the ad succeeds.
                            case BonusType.MULTIPLAYER_VIDEO_POINTS_2:
                            case BonusType.MULTIPLAYER_VIDEO_POINTS_3:

                                GUI.color = colourNormal;
                                GUI.DrawTexture(new Rect(Screen.width * 0.2f - tempButtonWidth / 2.0f, Screen.height * 0.6f - tempButtonHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, tempButtonWidth, tempButtonHeight), uiPics[15]);
                                GUI.color = colourSilver;

                                if (bonusGiven == BonusType.MULTIPLAYER_VIDEO_POINTS_3)
                                {
                                    GUI.color = colourGold;
                                }

                                GUI.DrawTexture(new Rect(Screen.width * 0.2f - tempIconWidth / 2.0f, Screen.height * 0.6f - tempIconHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, tempIconWidth, tempIconHeight), uiPics[40]);

                                GUI.color = colourNormal;

                                questionButtonInvisStyle.fontSize = fontSize3;

                                if (bonusGiven == BonusType.MULTIPLAYER_VIDEO_POINTS_2)
                                {
                                    questionButtonInvisStyle.fontSize = fontSize4_smallest;
                                    GUI.Label(new Rect(Screen.width * 0.2f - tempButtonWidth1 / 2.0f, Screen.height * 0.6f - tempButtonWidth1 / 2.0f + xpRewardHeight + rewardTwitterOffset, tempButtonWidth1, tempButtonWidth1), "2 MP", questionButtonInvisStyle);
                                    questionButtonInvisStyle.fontSize = fontSize3;
                                    FadeText(1, true);
                                    GUI.Label(new Rect(Screen.width * 0.55f - middleTextWidth / 2.0f, Screen.height * 0.6f - startBoxHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, middleTextWidth, startBoxHeight), QuizLanguage.localisedTextArray[717, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
                                }
                                else if (bonusGiven == BonusType.MULTIPLAYER_VIDEO_POINTS_3)
                                {
                                    questionButtonInvisStyle.fontSize = fontSize4_smallest;
                                    GUI.Label(new Rect(Screen.width * 0.2f - tempButtonWidth1 / 2.0f, Screen.height * 0.6f - tempButtonWidth1 / 2.0f + xpRewardHeight + rewardTwitterOffset, tempButtonWidth1, tempButtonWidth1), "3 MP", questionButtonInvisStyle);
                                    questionButtonInvisStyle.fontSize = fontSize3;
                                    FadeText(1, true);
                                    GUI.Label(new Rect(Screen.width * 0.55f - middleTextWidth / 2.0f, Screen.height * 0.6f - startBoxHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, middleTextWidth, startBoxHeight), QuizLanguage.localisedTextArray[718, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
                                }

                                if (rewardState != RewardState.REWARD_HAS_BEEN_GIVEN)
                                {
                                    GUI.color = colourNormal;

                                    GUI.DrawTexture(new Rect(Screen.width * 0.375f - startBoxHeight2 * buttonScaleTimer[5] / 2.0f, Screen.height * 0.68f - startBoxHeight2 * buttonScaleTimer[5] / 2.0f + xpRewardHeight + rewardTwitterOffset, startBoxHeight2 * buttonScaleTimer[5], startBoxHeight2 * buttonScaleTimer[5]), uiPics[45]);

                                    if (QuizAds.isAdAvailable())
                                    {
                                        GUI.color = colourNormal;

                                        GUI.Label(new Rect(Screen.width * 0.625f - startBoxHeight2 * buttonScaleTimer[6] / 2.0f, Screen.height * 0.68f - startBoxHeight2 * buttonScaleTimer[6] / 2.0f + xpRewardHeight + rewardTwitterOffset, startBoxHeight2 * buttonScaleTimer[6], startBoxHeight2 * buttonScaleTimer[6]), uiPics[44]);
                                    }

                                    if (GUI.Button(new Rect(Screen.width * 0.375f - smallBoxWidth * buttonScaleTimer[1] / 2.0f, Screen.height * 0.68f - startBoxHeight * buttonScaleTimer[1] / 2.0f + xpRewardHeight + rewardTwitterOffset, smallBoxWidth * buttonScaleTimer[1], startBoxHeight * buttonScaleTimer[1]), string.Empty, questionButtonInvisStyle))
                                    {
                                        DoButtonScaleSetup(5, true);
                                        PlayMenuClickSound();
                                        adrewardTimer = 0.0f;
                                        rewardState = RewardState.REWARD_REMOVE_REWARDBOX;
                                    }
                                    else if (QuizAds.isAdAvailable() && GUI.Button(new Rect(Screen.width * 0.625f - smallBoxWidth * buttonScaleTimer[1] / 2.0f, Screen.height * 0.68f - startBoxHeight * buttonScaleTimer[1] / 2.0f + xpRewardHeight + rewardTwitterOffset, smallBoxWidth * buttonScaleTimer[1], startBoxHeight * buttonScaleTimer[1]), string.Empty, questionButtonInvisStyle))
                                    {
                                        rewardState = RewardState.REWARD_WAIT_FOR_AD;
                                        givenOutRewardSafetyFlag = false;
                                        adrewardTimer = 0.0f;
                                        DoButtonScaleSetup(6, true);
                                        PlayMenuClickSound();
                                        QuizAds.SetupNewVCAd();
                                    }
                                }
                                break;
                        }
                        break;
                    // Terminal state reached from a Twitter failure. Nothing is drawn, so the
                    // chest disappears.
                    case RewardState.REWARD_REMOVE_REWARDBOX_FULLY:

                        break;
                    // Summary states. The summary panel and per-bonus text are drawn only when the
                    // condition below allows it.
                    case RewardState.REWARD_HAS_BEEN_GIVEN:
                    case RewardState.REWARD_REMOVE_REWARDBOX:
                        questionButtonInvisStyle.fontSize = fontSize2;
                        questionButtonInvisStyle.alignment = TextAnchor.MiddleCenter;
                        questionButtonInvisStyle.padding.left = 0;
                        // Inside this case rewardState is always one of the two states tested
                        // here, so doremoverewardbox is true. The summary below is therefore drawn
                        // only for the Twitter gacha.
                        bool doremoverewardbox = (canDoRewardChest == false || rewardState == RewardState.REWARD_HAS_BEEN_GIVEN || rewardState == RewardState.REWARD_REMOVE_REWARDBOX);

                        if (doremoverewardbox == false || twitterGacha == true)
                        {
                            GUI.color = colourLevel4;

                            GUI.Label(new Rect(Screen.width * 0.5f - boxWidth * buttonScaleTimer[1] / 2.0f, Screen.height * 0.51f - startBoxHeight * buttonScaleTimer[1] / 2.0f + xpRewardHeight + rewardTwitterOffset, boxWidth * buttonScaleTimer[1], startBoxHeight * buttonScaleTimer[1]), string.Empty, menuQuestionbar11Style);

                            GUI.color = colourNormal;

                            GUI.Label(new Rect(Screen.width * 0.5f - boxWidth * buttonScaleTimer[1] / 2.0f, Screen.height * 0.63f - startBoxHeight3 * buttonScaleTimer[1] / 2.0f + xpRewardHeight + rewardTwitterOffset, boxWidth * buttonScaleTimer[1], startBoxHeight3 * buttonScaleTimer[1]), string.Empty, menuQuestionbar11Style);

                            GUI.color = colourNormal;
                            questionButtonInvisStyle.font = QuizLanguage.fontBariolBold;
                            GUI.Label(new Rect(Screen.width * 0.5f - boxWidth / 2.0f, Screen.height * 0.51f - startBoxHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, boxWidth, startBoxHeight), QuizLanguage.localisedTextArray[705, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
                            questionButtonInvisStyle.font = QuizLanguage.fontBariol;
                            questionButtonInvisStyle.fontSize = fontSize3;
                            FadeText(1, true);
                            // Text-only summary per bonus type, centred at 50% width with no
                            // icons. A bonus type with no case here shows only the header.
                            switch (bonusGiven)
                            {
                                case BonusType.COINS_10:
                                    GUI.Label(new Rect(Screen.width * 0.5f - middleTextWidth / 2.0f, Screen.height * 0.595f - startBoxHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, middleTextWidth, startBoxHeight), QuizLanguage.localisedTextArray[719, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);

                                    if (Application.internetReachability == NetworkReachability.NotReachable)
                                    {
                                        GUI.Label(new Rect(Screen.width * 0.5f - middleTextWidth / 2.0f, Screen.height * 0.645f - startBoxHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, middleTextWidth, startBoxHeight), QuizLanguage.localisedTextArray[1142, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
                                    }
                                    break;
                                case BonusType.COINS_VIDEO_50:
                                    GUI.Label(new Rect(Screen.width * 0.5f - middleTextWidth / 2.0f, Screen.height * 0.595f - startBoxHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, middleTextWidth, startBoxHeight), QuizLanguage.localisedTextArray[720, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
                                    break;
                                case BonusType.COINS_VIDEO_100:
                                    GUI.Label(new Rect(Screen.width * 0.5f - middleTextWidth / 2.0f, Screen.height * 0.595f - startBoxHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, middleTextWidth, startBoxHeight), QuizLanguage.localisedTextArray[721, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
                                    break;
                                case BonusType.XP_20:
                                    GUI.Label(new Rect(Screen.width * 0.5f - middleTextWidth / 2.0f, Screen.height * 0.595f - startBoxHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, middleTextWidth, startBoxHeight), QuizLanguage.localisedTextArray[722, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);

                                    if (Application.internetReachability == NetworkReachability.NotReachable)
                                    {
                                        GUI.Label(new Rect(Screen.width * 0.5f - middleTextWidth / 2.0f, Screen.height * 0.645f - startBoxHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, middleTextWidth, startBoxHeight), QuizLanguage.localisedTextArray[1142, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
                                    }
                                    break;
                                case BonusType.XP_VIDEO_100:
                                    GUI.Label(new Rect(Screen.width * 0.5f - middleTextWidth / 2.0f, Screen.height * 0.595f - startBoxHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, middleTextWidth, startBoxHeight), QuizLanguage.localisedTextArray[723, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
                                    break;
                                case BonusType.XP_VIDEO_250:
                                    GUI.Label(new Rect(Screen.width * 0.5f - middleTextWidth / 2.0f, Screen.height * 0.595f - startBoxHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, middleTextWidth, startBoxHeight), QuizLanguage.localisedTextArray[724, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
                                    break;
                                case BonusType.VIDEO_DOUBLE_REWARDS:
                                case BonusType.VIDEO_DOUBLE_REWARDS_MULTI:

                                    // Outside a multiplayer match, the double-rewards summary
                                    // shows the current xpGivenOut and coinsReward. For example,
                                    // after doubling, 120 XP and 15 coins read 240 and 30. In a
                                    // match, a fixed text row is shown instead.
                                    if (!QuizScriptNetworking.DoingMultiplayerMatch())
                                        GUI.Label(new Rect(Screen.width * 0.5f - middleTextWidth / 2.0f, Screen.height * 0.595f - startBoxHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, middleTextWidth, startBoxHeight), QuizLanguage.localisedTextArray[725, (int)QuizLanguage.languageUsed] + xpGivenOut + QuizLanguage.localisedTextArray[726, (int)QuizLanguage.languageUsed] + coinsReward + " " + QuizLanguage.localisedTextArray[707, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
                                    else
                                        GUI.Label(new Rect(Screen.width * 0.5f - middleTextWidth / 2.0f, Screen.height * 0.595f - startBoxHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, middleTextWidth, startBoxHeight), QuizLanguage.localisedTextArray[727, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
                                    break;
                                case BonusType.MULTIPLAYER_POINTS_1:
                                    GUI.Label(new Rect(Screen.width * 0.5f - middleTextWidth / 2.0f, Screen.height * 0.595f - startBoxHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, middleTextWidth, startBoxHeight), QuizLanguage.localisedTextArray[728, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
                                    break;
                                case BonusType.MULTIPLAYER_VIDEO_POINTS_2:
                                    GUI.Label(new Rect(Screen.width * 0.5f - middleTextWidth / 2.0f, Screen.height * 0.595f - startBoxHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, middleTextWidth, startBoxHeight), QuizLanguage.localisedTextArray[729, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
                                    break;
                                case BonusType.MULTIPLAYER_VIDEO_POINTS_3:
                                    GUI.Label(new Rect(Screen.width * 0.5f - middleTextWidth / 2.0f, Screen.height * 0.595f - startBoxHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, middleTextWidth, startBoxHeight), QuizLanguage.localisedTextArray[730, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
                                    break;
                                case BonusType.BADGE_TOKEN_1:
                                    GUI.Label(new Rect(Screen.width * 0.5f - middleTextWidth / 2.0f, Screen.height * 0.595f - startBoxHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, middleTextWidth, startBoxHeight), QuizLanguage.localisedTextArray[1112, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
                                    break;
                                case BonusType.BADGE_TOKEN_2:
                                    GUI.Label(new Rect(Screen.width * 0.5f - middleTextWidth / 2.0f, Screen.height * 0.595f - startBoxHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, middleTextWidth, startBoxHeight), QuizLanguage.localisedTextArray[1113, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
                                    break;
                                case BonusType.BADGE_TOKEN_3:
                                    GUI.Label(new Rect(Screen.width * 0.5f - middleTextWidth / 2.0f, Screen.height * 0.595f - startBoxHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, middleTextWidth, startBoxHeight), QuizLanguage.localisedTextArray[1114, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
                                    break;
                                case BonusType.TWITTER_BADGE:
                                    GUI.Label(new Rect(Screen.width * 0.5f - middleTextWidth / 2.0f, Screen.height * 0.595f - startBoxHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, middleTextWidth, startBoxHeight), QuizLanguage.localisedTextArray[1115, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
                                    break;
                                case BonusType.XP_GAME_BOOST_1:
                                    GUI.Label(new Rect(Screen.width * 0.5f - middleTextWidth / 2.0f, Screen.height * 0.595f - startBoxHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, middleTextWidth, startBoxHeight), QuizLanguage.localisedTextArray[1117, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);

                                    break;
                                case BonusType.XP_GAME_BOOST_3:
                                    GUI.Label(new Rect(Screen.width * 0.5f - middleTextWidth / 2.0f, Screen.height * 0.595f - startBoxHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, middleTextWidth, startBoxHeight), QuizLanguage.localisedTextArray[1118, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);

                                    break;
                                case BonusType.XP_GAME_BOOST_5:
                                    GUI.Label(new Rect(Screen.width * 0.5f - middleTextWidth / 2.0f, Screen.height * 0.595f - startBoxHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, middleTextWidth, startBoxHeight), QuizLanguage.localisedTextArray[1119, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);

                                    break;
                                case BonusType.HINT_LIMIT_GAMES_1:
                                    GUI.Label(new Rect(Screen.width * 0.5f - middleTextWidth / 2.0f, Screen.height * 0.605f - startBoxHeight4 / 2.0f + xpRewardHeight + rewardTwitterOffset, middleTextWidth, startBoxHeight4), QuizLanguage.localisedTextArray[1120, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);

                                    break;
                                case BonusType.HINT_LIMIT_GAMES_3:
                                    GUI.Label(new Rect(Screen.width * 0.5f - middleTextWidth / 2.0f, Screen.height * 0.605f - startBoxHeight4 / 2.0f + xpRewardHeight + rewardTwitterOffset, middleTextWidth, startBoxHeight4), QuizLanguage.localisedTextArray[1121, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);

                                    break;
                                case BonusType.HINT_LIMIT_GAMES_5:
                                    GUI.Label(new Rect(Screen.width * 0.5f - middleTextWidth / 2.0f, Screen.height * 0.605f - startBoxHeight4 / 2.0f + xpRewardHeight + rewardTwitterOffset, middleTextWidth, startBoxHeight4), QuizLanguage.localisedTextArray[1122, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);

                                    break;
                            }
                        }

                        break;
                    // Twitter login or post failed. The failure text shows for 5 s of accumulated
                    // time, then the chest is removed for good.
                    case RewardState.REWARD_TWITTER_FAILED:
                        GUI.color = colourTier1a;
                        if (useNewColourScheme)
                        {
                            GUI.color = colourLevel4;
                        }

                        GUI.Label(new Rect(Screen.width * 0.5f - boxWidth * buttonScaleTimer[1] / 2.0f, Screen.height * 0.56f - startBoxHeight * buttonScaleTimer[1] / 2.0f + xpRewardHeight + rewardTwitterOffset, boxWidth * buttonScaleTimer[1], startBoxHeight * buttonScaleTimer[1]), string.Empty, menuQuestionbar11Style);
                        if (useNewColourScheme)
                        {
                            GUI.color = colourNormal;
                        }

                        GUI.Label(new Rect(Screen.width * 0.5f - boxWidth * buttonScaleTimer[1] / 2.0f, Screen.height * 0.635f - startBoxHeight * buttonScaleTimer[1] / 2.0f + xpRewardHeight + rewardTwitterOffset, boxWidth * buttonScaleTimer[1], startBoxHeight * buttonScaleTimer[1]), string.Empty, menuQuestionbar11Style);
                        GUI.color = colourNormal;

                        questionButtonInvisStyle.alignment = TextAnchor.UpperCenter;
                        questionButtonInvisStyle.fontSize = fontSize3;
                        questionButtonInvisStyle.font = QuizLanguage.fontBariolBold;
                        GUI.Label(new Rect(Screen.width * 0.5f - boxWidth / 2.0f, Screen.height * 0.56f - startBoxHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, boxWidth, startBoxHeight), QuizLanguage.localisedTextArray[702, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
                        questionButtonInvisStyle.font = QuizLanguage.fontBariol;
                        FadeText(1, true);
                        questionButtonInvisStyle.alignment = TextAnchor.LowerCenter;
                        GUI.Label(new Rect(Screen.width * 0.5f - boxWidth / 2.0f, Screen.height * 0.635f - startBoxHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, boxWidth, startBoxHeight), QuizLanguage.localisedTextArray[1069, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
                        ResetButtonStyle(questionButtonInvisStyle, questionButtonInvisStyleInitial);

                        // twitterWaitTimer is reset to 0 on each entry into this state, so the 5 s
                        // count starts at the failure.
                        twitterWaitTimer += Time.deltaTime;

                        if (twitterWaitTimer > 5.0f)
                        {
                            rewardState = RewardState.REWARD_REMOVE_REWARDBOX_FULLY;
                        }
                        break;
                    // Waiting for Twitter login or posting to finish. The timer always advances,
                    // and the checks below run in priority order: login failure, then timeout or
                    // post failure, then image posted, then success.
                    case RewardState.REWARD_TWITTER_WAIT:
                        twitterWaitTimer += Time.deltaTime;
                        questionButtonInvisStyle.fontSize = fontSize2;
                        questionButtonInvisStyle.alignment = TextAnchor.MiddleCenter;
                        questionButtonInvisStyle.padding.left = 0;
                        // The waiting panel is drawn during the login step only. When posting
                        // directly, dopuzzlestate is SHOW_AWARD_SCREEN_POSTING and nothing is
                        // drawn here.
                        if (dopuzzlestate != dopuzzleSubtstate.SHOW_AWARD_SCREEN_POSTING)
                        {
                            GUI.color = colourTier1a;
                            if (useNewColourScheme)
                            {
                                GUI.color = colourLevel4;
                            }

                            GUI.Label(new Rect(Screen.width * 0.5f - boxWidth * buttonScaleTimer[1] * newsButtonTimer2 / 2.0f, Screen.height * 0.56f - startBoxHeight * buttonScaleTimer[1] * newsButtonTimer2 / 2.0f + xpRewardHeight + rewardTwitterOffset, boxWidth * buttonScaleTimer[1] * newsButtonTimer2, startBoxHeight * buttonScaleTimer[1] * newsButtonTimer2), string.Empty, menuQuestionbar11Style);
                            if (useNewColourScheme)
                            {
                                GUI.color = colourLevel2;
                            }

                            GUI.Label(new Rect(Screen.width * 0.5f - boxWidth * buttonScaleTimer[1] * newsButtonTimer2 / 2.0f, Screen.height * 0.635f - startBoxHeight * buttonScaleTimer[1] * newsButtonTimer2 / 2.0f + xpRewardHeight + rewardTwitterOffset, boxWidth * buttonScaleTimer[1] * newsButtonTimer2, startBoxHeight * buttonScaleTimer[1] * newsButtonTimer2), string.Empty, menuQuestionbar11Style);
                            GUI.color = colourNormal;
                            FadeText(1, true);
                            questionButtonInvisStyle.alignment = TextAnchor.UpperCenter;
                            questionButtonInvisStyle.font = QuizLanguage.fontBariolBold;
                            GUI.Label(new Rect(Screen.width * 0.5f - boxWidth / 2.0f, Screen.height * 0.56f - startBoxHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, boxWidth, startBoxHeight), QuizLanguage.localisedTextArray[702, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
                            questionButtonInvisStyle.font = QuizLanguage.fontBariol;
                            questionButtonInvisStyle.fontSize = fontSize3;
                            questionButtonInvisStyle.alignment = TextAnchor.LowerCenter;
                            GUI.Label(new Rect(Screen.width * 0.5f - boxWidth / 2.0f, Screen.height * 0.635f - startBoxHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, boxWidth, startBoxHeight), QuizLanguage.localisedTextArray[731, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
                            ResetButtonStyle(questionButtonInvisStyle, questionButtonInvisStyleInitial);

                            GUI.color = colourNormal;
                            questionButtonInvisStyle.alignment = TextAnchor.MiddleLeft;

                            float tempWidth1 = Screen.width * 0.1f;

                            GUI.Label(new Rect(Screen.width * 0.5f - tempWidth1 / 2.0f, Screen.height * 0.6f - tempWidth1 / 2.0f + xpRewardHeight, tempWidth1, tempWidth1), uiPics[10]);
                        }
                        // A failed login is handled first and resets the timer for the 5 s failure
                        // display.
                        if (rewardState == RewardState.REWARD_TWITTER_WAIT && QuizTwitter.twitterFailedLoggedIn)
                        {
                            rewardState = RewardState.REWARD_TWITTER_FAILED;
                            twitterWaitTimer = 0.0f;
                        }
                        else if (twitterWaitTimer > LOGIN_TIMEOUT_TIME || TwitterPostFailed)
                        {
                            // The same failure path covers a timeout longer than
                            // LOGIN_TIMEOUT_TIME and a failed post.
                            rewardState = RewardState.REWARD_TWITTER_FAILED;
                            twitterWaitTimer = 0.0f;
                        }
                        else if (PostedTwitterImage)
                        {
                            // Image posted: wait for the post callback in the shared waiting case.
                            // givenOutRewardSafetyFlag is cleared, as when entering the ad wait.
                            rewardState = RewardState.REWARD_WAIT_FOR_TWITTER_CALLBACK;
                            givenOutRewardSafetyFlag = false;
                            twitterWaitTimer = 0.0f;
                        }
                        else if (rewardState == RewardState.REWARD_TWITTER_WAIT)
                        {
                            // On Windows Editor or Windows Player, the post counts as successful
                            // without TwitterPostSuccessful, so the gacha can be tested there. The
                            // reveal restarts from timer 0.
                            if (TwitterPostSuccessful || Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.WindowsPlayer)
                            {
                                rewardState = RewardState.REVEAL_REWARD;
                                adrewardTimer = 0.0f;
                                rewardChestTimer = 0.0f;
                            }
                        }
                        break;
                    // Four states share one case and are split again by the if chain below. Only
                    // REWARD_WAIT_FOR_AD checks the ad result and grants rewards.
                    case RewardState.REWARD_WAIT_FOR_AD:
                    case RewardState.REWARD_WAIT_FOR_AD_SUCCESS:
                    case RewardState.REWARD_WAIT_FOR_AD_FAIL:
                    case RewardState.REWARD_WAIT_FOR_TWITTER_CALLBACK:
                        if (rewardState == RewardState.REWARD_WAIT_FOR_AD)
                        {
                            adrewardTimer += Time.deltaTime;

                            // The ad counts as finished when QuizAds reports success, when
                            // PostedTwitterImage is set, or in the Windows Editor. Otherwise a
                            // reported failure moves to REWARD_WAIT_FOR_AD_FAIL. With neither, the
                            // state simply keeps waiting while adrewardTimer grows.
                            if (QuizAds.DidVCAdSucceed() || PostedTwitterImage || Application.platform == RuntimePlatform.WindowsEditor)
                            {
                                if (rewardState == RewardState.REWARD_WAIT_FOR_AD)
                                {
                                    // Moves to the 2-second success hold. Several grants below
                                    // overwrite rewardState again in the same call, so only the
                                    // coin cases actually use that hold.
                                    if (QuizAds.DidVCAdSucceed() || Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.WindowsPlayer)
                                    {
                                        rewardState = RewardState.REWARD_WAIT_FOR_AD_SUCCESS;
                                        givenOutRewardSafetyFlag = false;
                                        adrewardTimer = 0.0f;
                                    }
                                }

                                // givenOutRewardSafetyFlag guards against granting again. It was
                                // cleared when the watch button was pressed and is set here before
                                // anything is paid, so repeated calls in this state pay only once.
                                if (givenOutRewardSafetyFlag == false)
                                {
                                    givenOutRewardSafetyFlag = true;
                                    var flurryParams = new Dictionary<string, string>();
                                    flurryParams.Add("Type", bonusGiven.ToString() + string.Empty);
                                    // The monetisation event is logged once per guarded grant. It
                                    // is logged before the grant switch, so it is also logged for
                                    // bonus types the switch does not list.
                                    FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.MONETISATION_Success.ToString(), flurryParams);

                                    switch (bonusGiven)
                                    {
                                        // Video coins rely only on givenOutRewardSafetyFlag, not
                                        // hasRewardBeenGiven, and keep the state at
                                        // REWARD_WAIT_FOR_AD_SUCCESS. From there it becomes
                                        // REWARD_HAS_BEEN_GIVEN after 2 s.
                                        case BonusType.COINS_VIDEO_50:
                                            DebugPrint("Give the player 50 coins - current balance = " + playerdata.coins, debugprintType.TEMP);
                                            GivePlayerCoins(50, QuizLanguage.localisedTextArray[1044, (int)QuizLanguage.languageUsed]);
                                            var flurryParams2 = new Dictionary<string, string>();
                                            flurryParams2.Add("Type", bonusGiven.ToString());
                                            FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.BONUS_CLAIMED.ToString(), flurryParams2);
                                            break;
                                        case BonusType.COINS_VIDEO_100:
                                            DebugPrint("Give the player 100 coins - current balance = " + playerdata.coins, debugprintType.TEMP);
                                            GivePlayerCoins(100, QuizLanguage.localisedTextArray[1044, (int)QuizLanguage.languageUsed]);
                                            var flurryParams3 = new Dictionary<string, string>();
                                            flurryParams3.Add("Type", bonusGiven.ToString());
                                            FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.BONUS_CLAIMED.ToString(), flurryParams3);
                                            break;
                                        // Video badge tokens also check hasRewardBeenGiven, set
                                        // hasEarnedBadgeToken, and go straight to
                                        // REWARD_REMOVE_REWARDBOX, skipping the success hold.
                                        case BonusType.VIDEO_BADGE_TOKEN_2:
                                            if (hasRewardBeenGiven == false)
                                            {
                                                hasEarnedBadgeToken = true;
                                                hasRewardBeenGiven = true;

                                                RewardBadgeToken(2);

                                                var flurryParams4 = new Dictionary<string, string>();
                                                flurryParams4.Add("Type", bonusGiven.ToString());
                                                FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.BONUS_CLAIMED.ToString(), flurryParams4);
                                                rewardState = RewardState.REWARD_REMOVE_REWARDBOX;
                                            }
                                            break;
                                        case BonusType.VIDEO_BADGE_TOKEN_5:
                                            if (hasRewardBeenGiven == false)
                                            {
                                                hasEarnedBadgeToken = true;
                                                hasRewardBeenGiven = true;

                                                RewardBadgeToken(5);

                                                var flurryParams5 = new Dictionary<string, string>();
                                                flurryParams5.Add("Type", bonusGiven.ToString());
                                                FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.BONUS_CLAIMED.ToString(), flurryParams5);
                                                rewardState = RewardState.REWARD_REMOVE_REWARDBOX;
                                            }
                                            break;
                                        // Video XP: 100 or 250 XP through GiveXpReward, then
                                        // REWARD_REMOVE_REWARDBOX.
                                        case BonusType.XP_VIDEO_100:
                                            if (hasRewardBeenGiven == false)
                                            {
                                                hasRewardBeenGiven = true;
                                                GiveXpReward(100.0f);

                                                rewardState = RewardState.REWARD_REMOVE_REWARDBOX;
                                                var flurryParams5 = new Dictionary<string, string>();
                                                flurryParams5.Add("Type", bonusGiven.ToString());
                                                FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.BONUS_CLAIMED.ToString(), flurryParams5);
                                            }
                                            break;
                                        case BonusType.XP_VIDEO_250:
                                            if (hasRewardBeenGiven == false)
                                            {
                                                hasRewardBeenGiven = true;
                                                GiveXpReward(250.0f);

                                                rewardState = RewardState.REWARD_REMOVE_REWARDBOX;
                                                var flurryParams5 = new Dictionary<string, string>();
                                                flurryParams5.Add("Type", bonusGiven.ToString());
                                                FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.BONUS_CLAIMED.ToString(), flurryParams5);
                                            }
                                            break;
                                        // Double rewards: the BONUS_CLAIMED event is logged first,
                                        // then the single-player or multiplayer payout. Both then
                                        // double the stored round values.
                                        case BonusType.VIDEO_DOUBLE_REWARDS:
                                        case BonusType.VIDEO_DOUBLE_REWARDS_MULTI:
                                            if (hasRewardBeenGiven == false)
                                            {
                                                var flurryParams8 = new Dictionary<string, string>();
                                                flurryParams8.Add("Type", bonusGiven.ToString());
                                                FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.BONUS_CLAIMED.ToString(), flurryParams8);
                                                // Single player pays a fixed 200 XP plus another
                                                // coinsReward through GivePlayerCoins. For example,
                                                // with coinsReward 15 the player gets 15 more coins,
                                                // and the doubled display value below becomes 30.
                                                if (bonusGiven == BonusType.VIDEO_DOUBLE_REWARDS)
                                                {
                                                    print("give out NON multi rewards");
                                                    hasRewardBeenGiven = true;
                                                    GiveXpReward(200.0f);
                                                    GivePlayerCoins(coinsReward, QuizLanguage.localisedTextArray[1045, (int)QuizLanguage.languageUsed]);

                                                    rewardState = RewardState.REWARD_REMOVE_REWARDBOX;
                                                }
                                                else
                                                {
                                                    // Multiplayer pays the round's totalPoints again,
                                                    // then writes back twice that total so later code
                                                    // reads the doubled score. For example, 7 points
                                                    // pays 7 more and stores 14.
                                                    print("give out multi rewards");
                                                    DoMultiplayerPointReward(QuizScriptNetworking.GetMultiRoundScore().totalPoints);
                                                    rewardState = RewardState.REWARD_HAS_BEEN_GIVEN;
                                                    hasRewardBeenGiven = true;
                                                    QuizScriptNetworking.SetMultiRoundScoreTotalPoints(QuizScriptNetworking.GetMultiRoundScore().totalPoints * 2);
                                                }
                                                // Doubles the values the summary text shows.
                                                // xpGivenOut is truncated to int before doubling.
                                                // For example, 120.6 becomes 240.
                                                coinsReward *= 2;
                                                xpReward = (int)xpGivenOut * 2;
                                                xpGivenOut = xpReward;
                                            }
                                            break;
                                        // Video multiplayer points, 2 or 3, go straight to
                                        // REWARD_HAS_BEEN_GIVEN after DoMultiplayerPointReward.
                                        case BonusType.MULTIPLAYER_VIDEO_POINTS_2:
                                            if (hasRewardBeenGiven == false)
                                            {
                                                DoMultiplayerPointReward(2);
                                                rewardState = RewardState.REWARD_HAS_BEEN_GIVEN;
                                                var flurryParams6 = new Dictionary<string, string>();
                                                flurryParams6.Add("Type", bonusGiven.ToString());
                                                FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.BONUS_CLAIMED.ToString(), flurryParams6);
                                            }
                                            break;
                                        case BonusType.MULTIPLAYER_VIDEO_POINTS_3:
                                            if (hasRewardBeenGiven == false)
                                            {
                                                DoMultiplayerPointReward(3);
                                                rewardState = RewardState.REWARD_HAS_BEEN_GIVEN;
                                                var flurryParams7 = new Dictionary<string, string>();
                                                flurryParams7.Add("Type", bonusGiven.ToString());
                                                FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.BONUS_CLAIMED.ToString(), flurryParams7);
                                            }
                                            break;
                                    }
                                }
                            }
                            else if (QuizAds.DidVCAdFail())
                            {
                                // Ad failure clears the safety flag and timer and moves to the
                                // failure branch, which shows its message.
                                rewardState = RewardState.REWARD_WAIT_FOR_AD_FAIL;
                                givenOutRewardSafetyFlag = false;
                                adrewardTimer = 0.0f;
                            }
                        }
                        else if (rewardState == RewardState.REWARD_WAIT_FOR_AD_SUCCESS)
                        {
                            // Holds the success state for 2 s of accumulated time before showing
                            // the summary.
                            adrewardTimer += Time.deltaTime;

                            if (adrewardTimer > 2.0f)
                            {
                                rewardState = RewardState.REWARD_HAS_BEEN_GIVEN;
                            }
                        }
                        else if (rewardState == RewardState.REWARD_WAIT_FOR_AD_FAIL)
                        {
                            // Failure branch: draws the failure panel with text rows 732 and 733.
                            // The state is then set to REWARD_HAS_BEEN_GIVEN at the end of the
                            // branch.
                            adrewardTimer += Time.deltaTime;

                            if (adrewardTimer > 2.0f)
                            {
                                rewardState = RewardState.REWARD_HAS_BEEN_GIVEN;
                            }
                            // Header in colourLevel4 at 57% height and a tall body in colourLevel2
                            // at 69%. The Twitter-callback branch below uses the same layout.
                            GUI.color = colourLevel4;

                            GUI.Label(new Rect(Screen.width * 0.5f - boxWidth * buttonScaleTimer[1] / 2.0f, Screen.height * 0.57f - startBoxHeight * buttonScaleTimer[1] / 2.0f + xpRewardHeight + rewardTwitterOffset, boxWidth * buttonScaleTimer[1], startBoxHeight * buttonScaleTimer[1]), string.Empty, menuQuestionbar11Style);

                            GUI.color = colourLevel2;

                            GUI.Label(new Rect(Screen.width * 0.5f - boxWidth * buttonScaleTimer[1] / 2.0f, Screen.height * 0.69f - startBoxHeight3 * buttonScaleTimer[1] / 2.0f + xpRewardHeight + rewardTwitterOffset, boxWidth * buttonScaleTimer[1], startBoxHeight3 * buttonScaleTimer[1]), string.Empty, menuQuestionbar11Style);

                            questionButtonInvisStyle.fontSize = fontSize3;
                            GUI.color = colourNormal;

                            GUI.Label(new Rect(Screen.width * 0.5f - boxWidth / 2.0f, Screen.height * 0.57f - startBoxHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, boxWidth, startBoxHeight), QuizLanguage.localisedTextArray[732, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);

                            questionButtonInvisStyle.fontSize = fontSize3;
                            GUI.Label(new Rect(Screen.width * 0.5f - boxWidth / 2.0f, Screen.height * 0.69f - startBoxHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, boxWidth, startBoxHeight), QuizLanguage.localisedTextArray[733, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
                            ResetButtonStyle(questionButtonInvisStyle, questionButtonInvisStyleInitial);
                            rewardState = RewardState.REWARD_HAS_BEEN_GIVEN;
                        }

                        else if (rewardState == RewardState.REWARD_WAIT_FOR_TWITTER_CALLBACK)
                        {
                            // Waiting for the post callback after the image went out. Success, or
                            // Windows Editor or Player, restarts the reveal. A timeout past
                            // LOGIN_TIMEOUT_TIME or a failed post goes to REWARD_TWITTER_FAILED.
                            twitterWaitTimer += Time.deltaTime;

                            if (TwitterPostSuccessful || Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.WindowsPlayer)
                            {
                                rewardState = RewardState.REVEAL_REWARD;
                                twitterWaitTimer = 0.0f;
                                adrewardTimer = 0.0f;
                                rewardChestTimer = 0.0f;
                            }
                            else if (twitterWaitTimer > LOGIN_TIMEOUT_TIME || TwitterPostFailed)
                            {
                                rewardState = RewardState.REWARD_TWITTER_FAILED;
                                twitterWaitTimer = 0.0f;
                            }
                            // The waiting panel is drawn after the checks. On the call that
                            // changes state, this panel is still drawn once more.
                            GUI.color = colourLevel4;

                            GUI.Label(new Rect(Screen.width * 0.5f - boxWidth * buttonScaleTimer[1] / 2.0f, Screen.height * 0.57f - startBoxHeight * buttonScaleTimer[1] / 2.0f + xpRewardHeight + rewardTwitterOffset, boxWidth * buttonScaleTimer[1], startBoxHeight * buttonScaleTimer[1]), string.Empty, menuQuestionbar11Style);

                            GUI.color = colourLevel2;

                            GUI.Label(new Rect(Screen.width * 0.5f - boxWidth * buttonScaleTimer[1] / 2.0f, Screen.height * 0.69f - startBoxHeight3 * buttonScaleTimer[1] / 2.0f + xpRewardHeight + rewardTwitterOffset, boxWidth * buttonScaleTimer[1], startBoxHeight3 * buttonScaleTimer[1]), string.Empty, menuQuestionbar11Style);

                            questionButtonInvisStyle.fontSize = fontSize3;
                            GUI.color = colourNormal;

                            GUI.Label(new Rect(Screen.width * 0.5f - boxWidth / 2.0f, Screen.height * 0.57f - startBoxHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, boxWidth, startBoxHeight), QuizLanguage.localisedTextArray[1134, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);

                            questionButtonInvisStyle.fontSize = fontSize3;
                            GUI.Label(new Rect(Screen.width * 0.5f - boxWidth / 2.0f, Screen.height * 0.69f - startBoxHeight / 2.0f + xpRewardHeight + rewardTwitterOffset, boxWidth, startBoxHeight), QuizLanguage.localisedTextArray[920, (int)QuizLanguage.languageUsed], questionButtonInvisStyle);
                            ResetButtonStyle(questionButtonInvisStyle, questionButtonInvisStyleInitial);
                        }

                        break;
                }
            }

            // During the Twitter gacha, a resume from pause clears the pause and is taken as a
            // completed image post. REWARD_TWITTER_WAIT then moves on to the callback wait.
            if (twitterGacha == true && resumedFromPause == true)
            {
                paused = false;
                PostedTwitterImage = true;
                resumedFromPause = false;
            }

            // A Twitter brag whose login failed is cancelled, so the image is not rendered and the
            // chest gate at the top opens again.
            if (doneTwitterBrag && QuizTwitter.twitterLoggedIn == false)
            {
                if (QuizTwitter.twitterFailedLoggedIn == true)
                {
                    doneTwitterBrag = false;
                    wantposttwitterimage = false;
                }
            }
            else if ((doneTwitterBrag && QuizTwitter.twitterLoggedIn || doneFacebookBrag))
            {
                // Runs on every call until the image is posted or a message is posted. The share
                // image is rendered at 440×330 in windowed mode.
                if (PostedTwitterImage == false && donePostMessage == false)
                {
                    // Fixed share size. The screen-relative layout used across the class scales to
                    // it while the resolution is lowered.
                    int tempResX = 440;
                    int tempResY = 330;

                    Screen.SetResolution(tempResX, tempResY, false);

                    // Daily puzzles render their own share image. Other games render the
                    // puzzle-complete image, which is also told whether this was multiplayer.
                    if (doingDailyPuzzles)
                    {
                        ShowDailyPuzzleCompletedViralShare(tempResX, tempResY);
                    }
                    else
                    {
                        ShowPuzzleCompletedViralShare(tempResX, tempResY, isMultiplayer);
                        DebugPrint("showing puzzle complete viral share - multiplayer = " + isMultiplayer, debugprintType.ETCETERA);
                    }

                    // A Facebook brag also starts the native share, with the same 440×330 size.
                    if (doneFacebookBrag == true)
                    {
                        PostNativeShareFinishPuzzle(tempResX, tempResY);
                    }
                }
            }

            // Once the Twitter image is posted or a message has been posted, the native fullscreen
            // resolution is restored and the font sizes are set back to their Init values.
            if ((PostedTwitterImage && doneTwitterBrag) || donePostMessage == true)
            {
                // Comparing the width with nativeResolutionx makes the restore happen only once.
                // Later calls see the native width and skip it.
                if (Screen.width != nativeResolutionx)
                {
                    Screen.SetResolution(nativeResolutionx, nativeResolutiony, true);
                    fontSize3 = fontSize3init;
                    fontSizeAnswerbuttons = fontSizeAnswerbuttonsInit;
                    fontSize1_largest = fontSize1_largestInit;
                    fontSize3 = fontSize3init;
                    fontSizeAnswerbuttons = fontSizeAnswerbuttonsInit;
                    fontSize1_largest = fontSize1_largestInit;
                }
                // A Facebook brag sets PostedTwitterImage as well. That opens the chest gate at
                // the top and stops the share image being rendered again.
                if (doneFacebookBrag == true)
                {
                    PostedTwitterImage = true;
                }
            }
        }
}

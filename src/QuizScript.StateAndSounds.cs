/*
 * Turns requests for a new screen into a wanted state, then calls SetupExits with the current
 * states. SetWantedQuizState accepts a request only while exitTimer is at most 1.0. Until the
 * tutorial stages are done, it reroutes FRONT_PAGE requests to the first puzzle or to category
 * select. It then logs a Flurry page event for the resolved state. OnApplicationPause calls
 * GPGMultiplayer.leaveRoom on both pause and resume, and after a calendar-day change or a long
 * pause it resets sign-in and leaderboard states to INIT. The sound helpers each spawn a temporary
 * AudioSource object, most with a small random pitch spread, and most destroy it shortly after the
 * clip ends.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Prime31;

public partial class QuizScript : MonoBehaviour
{
    //Setting wantedState intiiates exit transition
    public static void SetWantedQuizState(NewQuizState state)
    {

        // Repeating the state already wanted returns before SetupExits, so a repeated request
        // neither logs again nor reaches the exit setup.
        if (state == wantedQuizState)
        {
            return;
        }
        // this, in combination with the inited prefs in the
        // editor, will ensure the user will
        // do one puzzle and guess one hit. hopeully this is robust!
        if (exitTimer <= 1.0f)
        {
            // This point is reached only while exitTimer is at most 1.0; otherwise wantedQuizState
            // is left unchanged and only the final SetupExits runs. The check reads
            // wantedQuizState before it is overwritten below, so it tests the screen being left,
            // not the one requested.
            if (wantedQuizState == NewQuizState.PLAY_DAILY_PUZZLE_SELECT)
            {
                //reset leaderboards so they update quick once we've played,
                //mostly for those of us still quite new to the game..
                QuizLeaderboards.ResetDailyLeaderboardTimes();
            }


            // While tutorial stage 1 or 2 is unfinished, a FRONT_PAGE request becomes a direct
            // start of the first puzzle; any other state passes through unchanged.
            if ((HasTutorialStage1BeenCompleted() == false) ||
                (HasTutorialStage2BeenCompleted() == false))
            {
                if (state == NewQuizState.FRONT_PAGE)
                {
                    // The theme, puzzle, category and daily-puzzle fields are all reset before
                    // SetupAndStartPuzzle(0) runs, so that call sees the first puzzle's setup and
                    // not the last one played.
                    wantedQuizState = NewQuizState.PLAY_DOPUZZLE;
                    PostedTwitterImage = false;
                    currentTheme = QuizData.Theme.TIER_1;
                    currentPuzzle = 0;
                    currentCategory = QuizData.Category.GEOGRAPHY_1;

                    // Because activeDailyPuzzle is 0 here, the PLAY_DOPUZZLE case below sends no
                    // daily-puzzle event for this redirect.
                    doingDailyPuzzles = true;
                    activeDailyPuzzle = 0;

                    SetupAndStartPuzzle(0);

                    // This branch runs on every new FRONT_PAGE request made during stages 1 and 2,
                    // so the tutorial init event can be logged more than once.
                    if (HasTutorialBeenCompleted() == false)
                    {
                        FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.TUTORIAL_PRE_04_INIT_TUTORIAL.ToString(), null);
                    }

                }
                else
                {
                    wantedQuizState = state;
                }


            }
            else if (HasTutorialStage3BeenCompleted() == false)
            {
                // Once stages 1 and 2 are done but stage 3 is not, FRONT_PAGE sends the player to
                // category select instead.
                if (state == NewQuizState.FRONT_PAGE)
                {
                    wantedQuizState = NewQuizState.PLAY_CATEGORY_SELECT;
                }
                else
                {
                    wantedQuizState = state;
                }
            }
            else
            {
                wantedQuizState = state;
            }

            // The switch acts on the resolved state, so a redirected FRONT_PAGE request is logged
            // as the puzzle or category screen. Cases with an empty body log nothing.
            switch (wantedQuizState)
            {
                case NewQuizState.AUTHENTICATE_SUCCESS:
                    break;
                case NewQuizState.FRONT_PAGE:
                    FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PAGE_Frontpage.ToString(), null,false,true);
                    break;
                case NewQuizState.PLAY_CATEGORY_SELECT:
                    break;
                case NewQuizState.PLAY_THEME_SELECT:
                    break;
                case NewQuizState.PLAY_PUZZLE_SELECT:
                    break;
                case NewQuizState.PLAY_DAILY_PUZZLE_SELECT:
                    FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PAGE_DailyPuzzleSelect.ToString(), null);
                    break;
                case NewQuizState.GET_COINS:
                    FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PAGE_Coins.ToString(), null);
                    break;
                case NewQuizState.BADGE_MACHINE:
                    FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PAGE_Badge_Machine.ToString(), null);
                    break;
                case NewQuizState.BADGE_MACHINE_ROLL:
                    FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PAGE_Badge_Machine_Roll.ToString(), null);
                    break;
                case NewQuizState.OPTIONS_PAGE:
                    FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PAGE_Options.ToString(), null);
                    break;
                case NewQuizState.OPTIONS_FEEDBACK:
                    FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PAGE_Options_Feedback.ToString(), null);
                    break;
                case NewQuizState.OPTIONS_FEEDBACK_CATEGORIES:
                    FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PAGE_Options_FeedbackCategories.ToString(), null);
                    break;
                case NewQuizState.OPTIONS_ABOUT:
                    FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PAGE_Options_About.ToString(), null);
                    break;
                case NewQuizState.OPTIONS_ABOUT_CREDITS:
                    FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PAGE_Options_AboutCredits.ToString(), null);
                    break;
                case NewQuizState.NEWS_PAGE:
                    // doNewsMe takes precedence over doNewsFriend; if neither is set, the
                    // other-news event is logged.
                    if (doNewsMe)
                    {
                        FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PAGE_News.ToString(), null);
                    }
                    else if (doNewsFriend)
                    {
                        FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PAGE_News_Friends.ToString(), null);
                    }
                    else
                    {
                        FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PAGE_News_Other.ToString(), null);
                    }
                    break;
                case NewQuizState.STORE_PAGE:
                    FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PAGE_Store.ToString(), null);
                    break;
                case NewQuizState.STORE_COINS:
                    FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PAGE_Store_Coins.ToString(), null);
                    break;
                case NewQuizState.STORE_EXTRAS:
                    FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PAGE_Store_Extras.ToString(), null);
                    break;
                case NewQuizState.STORE_FREE:
                    FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PAGE_Store_FreeCoins.ToString(), null);
                    break;
                case NewQuizState.STORE_TIER:
                    FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PAGE_Store_Tier.ToString(), null);
                    break;
                case NewQuizState.STORE_TIER_SHOWDESC:
                    FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PAGE_Store_Tier_Description.ToString(), null);
                    break;
                case NewQuizState.STORE_UNLOCK_TIER:
                    FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PAGE_Store_UnlockTier.ToString(), null);
                    break;
                case NewQuizState.STORE_FREE_WATCH_VIDEO_FOR_COINS:
                    FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PAGE_Store_Free_WatchVideoForCoins.ToString(), null);
                    break;
                case NewQuizState.STORE_FREE_WATCH_VIDEO_FOR_COINS_FAIL:
                    FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PAGE_Store_Free_WatchVideoForCoins_Fail.ToString(), null);
                    break;
                case NewQuizState.STORE_FREE_WATCH_VIDEO_FOR_COINS_SUCCESS:
                    FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PAGE_Store_Free_WatchVideoForCoins_Success.ToString(), null);
                    break;
                case NewQuizState.STORE_FREE_TAPJOY_OFFERWALL:
                    FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PAGE_Store_Free_TapJoyOfferwall.ToString(), null);
                    break;
                case NewQuizState.STORE_FREE_TAPJOY_OFFERWALL_SUCCESS:
                    FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PAGE_Store_Free_TapJoyOfferwall_Success.ToString(), null);
                    break;
                case NewQuizState.STORE_FREE_TAPJOY_OFFERWALL_FAIL:
                    FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PAGE_Store_Free_TapJoyOfferwall_Fail.ToString(), null);
                    break;
                case NewQuizState.UNLOCK_DAILY_PUZZLE:
                    break;
                case NewQuizState.UNLOCK_DAILY_PUZZLE_WITH_VIDEO:
                    FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PAGE_Unlock_Daily_Puzzle_Video.ToString(), null);
                    break;
                case NewQuizState.SHOW_DAILY_PUZZLE_HIGHSCORE:
                    FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PAGE_DailyPuzzle_ShowHighScore.ToString(), null);
                    break;
                case NewQuizState.PROFILE_PAGE:
                    FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PAGE_Profile.ToString(), null);
                    break;
                case NewQuizState.PROFILE_LEVEL:
                    FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PAGE_Level.ToString(), null);
                    break;
                case NewQuizState.PROFILE_AVATAR:
                    FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PAGE_Avatar.ToString(), null);
                    break;
                case NewQuizState.PROFILE_TITLE:
                    FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PAGE_Title.ToString(), null);
                    break;
                case NewQuizState.PLAY_MULTIPLAYER_DOPUZZLE:
                    // Both puzzle play states clear the brag and image-capture flags, so values
                    // set in a previous round do not carry into this one.
                    doneTwitterBrag = false;
                    doneFacebookBrag = false;
                    initiateSingleImageCapture = false;
                    break;
                case NewQuizState.PLAY_DOPUZZLE:
                    doneTwitterBrag = false;
                    doneFacebookBrag = false;
                    initiateSingleImageCapture = false;

                    if (doingDailyPuzzles)
                    {
                        if (activeDailyPuzzle != 0)
                        {
                            // A daily-puzzle event is sent only when activeDailyPuzzle is nonzero.
                            // Its label comes from localisedTextArray at row 213 +
                            // activeDailyPuzzle, column 0; for example, activeDailyPuzzle 3 reads
                            // row 216.
                            Dictionary<string, string> dict = new Dictionary<string, string>();
                            //find out the string for the activePuzzle
                            dict.Add("DailyPuzzle", QuizLanguage.localisedTextArray[213 + activeDailyPuzzle, 0].ToString());
                            FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PLAY_DailyPuzzle.ToString(), dict);
                        }
                    }
                    break;

            }
            // SetupExits receives the current states, not the wanted ones. It runs here and again
            // after the block, so an accepted request reaches it twice.
            SetupExits(currentQuizState, currentAuthenticateState, dopuzzlestate);
        }


        // Runs even when exitTimer blocked the request, with wantedQuizState left as it was.
        SetupExits(currentQuizState, currentAuthenticateState, dopuzzlestate);
    }

    static void SetWantedAuthenticateState(authenticateSubstate state)
    {
        // This gate is stricter than the quiz-state one: exitTimer must be at or below 0.0. When
        // the request is blocked, SetupExits is not called at all.
        if (exitTimer <= 0.0f)
        {
            wantedAuthenticateState = state;
            SetupExits(currentQuizState, currentAuthenticateState, dopuzzlestate);
        }
    }

    bool CanTutorialBeAdvanced()
    {
        // Strictly greater: a tutorialTimer of exactly 0.5 still returns false.
        if (tutorialTimer > 0.5f)
        {
            return true;
        }
        return false;
    }
    bool CanIncrementHintTimer()
    {
        // True only during active puzzle play, meaning PLAY_DOPUZZLE with the PLAY substate; menus
        // and other substates freeze hint time.
        if (currentQuizState == NewQuizState.PLAY_DOPUZZLE)
        {
            if (dopuzzlestate == dopuzzleSubtstate.PLAY)
            {
                return true;
            }
        }

        return false;
    }

    bool CanShowHintCheck()
    {
        // Every condition must hold for a hint to be offered: AutoBot off, tutorial flag 7 set,
        // hintTutorialTime strictly above HINT_APPEAR_TIME, active puzzle play, and
        // currentHintWanted equal to -1. ResetHintTimer makes this false again until the time
        // passes the threshold.
        if (AutoBot == true)
        {
            return false;
        }
        if (GetTutorialFlag(7))
        {
            if (hintTutorialTime > HINT_APPEAR_TIME)
            {
                if (currentQuizState == QuizScript.NewQuizState.PLAY_DOPUZZLE)
                {
                    if (dopuzzlestate == dopuzzleSubtstate.PLAY)
                    {
                        if (currentHintWanted == -1)
                        {
                            return true;
                        }
                    }
                }
            }
        }
        return false;
    }
    static int GetCurrentHintCost()
    {
        // Returns the fixed HINTCOST whatever the puzzle or state.
        return HINTCOST;
    }

    static void ResetHintTimer()
    {
        // Zeroes the clock that CanShowHintCheck compares with HINT_APPEAR_TIME. If tutorial flag
        // 4 is set, it also sets flag 5.
        hintTutorialTime = 0;
        if (GetTutorialFlag(4))
        {
            SetTutorialFlag(5);
        }
    }

    /// <summary>
    /// Unity calls this with true on pause and false on resume; the networking teardown and the
    /// long-pause test below depend on which one it is.
    /// </summary>
    void OnApplicationPause(bool pauseStatus)
    {

        // MUSIC_RESTART_TIME is copied here and used below as the long-pause threshold in seconds.
        float OriginalMusicTimer = MUSIC_RESTART_TIME;


        // leaveRoom and the disconnect message run on both pause and resume, before paused is
        // examined.
        GPGMultiplayer.leaveRoom();
        paused = pauseStatus;

        QuizScriptNetworking.ConstructDisconnectMessage();

        if (paused == true)
        {
            if (QuizScriptNetworking.isDoingTrainingMatch() == false)
            {
                // DateTime.Today keeps only the date. It is recorded only when pausing outside a
                // training match, so after a training-match pause pausedTime still holds an
                // earlier date.
                pausedTime = DateTime.Today;
                GPGMultiplayer.leaveRoom();
                QuizScriptNetworking.NetworkingClearTheMatch();
            }
        }
        // If we didn't activate multiplayer, we don't want to deal with our match having ended.
        if (paused == false)
        {
            if (QuizScriptNetworking.isDoingTrainingMatch() == false)
            {
                // On resume outside a training match, the match is cleared and the player is
                // reported as disconnected.
                QuizScriptNetworking.NetworkingClearTheMatch();
                QuizScriptNetworking.NetworkingPlayerHasDisconected(true);
            }
        }

        float nowTime = Time.realtimeSinceStartup;
        // The test works out to now minus timeSincePaused being greater than MUSIC_RESTART_TIME.
        // For example, a pause callback at 100 s and a resume at 450 s give 350 s elapsed, which
        // passes whenever MUSIC_RESTART_TIME is below 350.
        bool bPausedForTenMinutes = (nowTime - OriginalMusicTimer) > timeSincePaused;
        DateTime anewTime = DateTime.Now;
        DebugPrint("#####################################################################", debugprintType.ETCETERA);
        DebugPrint("#####################################################################", debugprintType.ETCETERA);
        DebugPrint("#####################################################################", debugprintType.ETCETERA);
        DebugPrint("#####################################################################", debugprintType.ETCETERA);
        DebugPrint("pausedTime  = " + timeSincePaused + " nowTime = " + anewTime + " nowtime - 300s = " + (nowTime - OriginalMusicTimer), debugprintType.ETCETERA);
        DebugPrint("TIME PAUSED 10 seconds  = " + bPausedForTenMinutes, debugprintType.ETCETERA);
        // Only a pause-to-resume edge enters here, because lastPause holds the paused value from
        // the previous callback.
        if (lastPause == true && paused == false)
        {
            // A change of calendar date since pausedTime, or a long pause, resets sign-in,
            // today's-date and leaderboard fetch states to their start values.
            if (pausedTime.Day != anewTime.Day || pausedTime.Month != anewTime.Month || pausedTime.Year != anewTime.Year || bPausedForTenMinutes == true)
            {
                // This goes through SetWantedQuizState, so the state change takes effect only if
                // exitTimer is at most 1.0 at that moment; the field resets below happen
                // regardless.
                SetWantedQuizState(NewQuizState.NEVER_CONNECTED);
                rewardState = RewardState.WAIT_FOR_PRESS;
                dopuzzlestate = dopuzzleSubtstate.PLAY;
                QuizProfile.UserSignedIn = false;
                QuizLeaderboards.gotTodaysDate = false;
                ReadyToGetTodaysDate = true;
                QuizLeaderboards.dailyLoginTimeState = QuizLeaderboards.GetDailyLoginTimeState.INIT;
                QuizLeaderboards.gotDailyLeaderboardUpdate = false;
                QuizLeaderboards.dailyLeaderboardState = QuizLeaderboards.GetDailyLeaderboardState.INIT;

                QuizLeaderboards.wantMultiWinsTodayLeaderboards = true;
                QuizLeaderboards.multiwinsTodayLeaderboardState = QuizLeaderboards.GetMultiWinsLeaderboardState.INIT;
                QuizLeaderboards.wantMultiWinsAllTimeLeaderboards = true;
                QuizLeaderboards.multiwinsAllTimeLeaderboardState = QuizLeaderboards.GetMultiWinsLeaderboardState.INIT;
            }
            // Set on every resume, long or short. The resolution is then reapplied at
            // nativeResolutionx by nativeResolutiony in full screen.
            resumedFromPause = true;
            Screen.SetResolution(nativeResolutionx, nativeResolutiony, true);
        }
        lastPause = paused;
        // Stamped at every callback, so on resume the long-pause test compares against the time of
        // the preceding pause callback.
        timeSincePaused = Time.realtimeSinceStartup;
    }

    static void PlayMenuClickSound()
    {
      
        // Most sound helpers funnel through PlayPitchVarianceSound: a variation of 20 gives a
        // pitch from 0.9 to 1.1, and a variation of 0 plays at exactly 1.0.
        PlayPitchVarianceSound(audioMenuSelectClick_SFX_local, 20f);
    }

    static void PlayBackMenuClickSound()
    {
     
        PlayPitchVarianceSound(audioMenuBack_SFX_local, 20f);
    }

    static void PlayPuzzleUnlockPuzzleSound()
    {

        PlayPitchVarianceSound(audioUnlockPuzzle_SFX_local, 20f);
    }

    static void PlayAnswerGuessSound()
    {

        PlayPitchVarianceSound(audioAnswerClick_SFX_local, 20f);
    }

    static void PlayAnswerCorrectSound()
    {

        PlayPitchVarianceSound(audioCorrectAnswer_SFX_local, 0f);
    }

    static void PlayUndoSound()
    {

        PlayPitchVarianceSound(audioUndoGuess_SFX_local, 20f);
    }

    static void PlayGetAHintSound()
    {

        PlayPitchVarianceSound(audioGetAHint_SFX_local, 0f);
    }

    static void PlayXpTickSound()
    {

        PlayPitchVarianceSound(audioXPTick_SFX_local, 0f);
    }

    static void PlayLeveUpSound()
    {

        PlayPitchVarianceSound(audioLevelUp_SFX_local, 0f);
    }
    static void PlayFireworkSound()
    {
        //SAY the sound object is nill, create a audio obeject with object ato play
        if (fireworkObject == null)
        {
            
            // Created once and reused afterwards; it sits at localTransform and is parented to it.
            fireworkObject = new GameObject("Fireworkobject: "); 
            fireworkObject.transform.position = localTransform.position;
            fireworkObject.transform.parent = localTransform;
        }



        if (fireworkObject != null)
        {
            // Each call adds another AudioSource to the same object, and nothing here removes
            // them. fireworkSound keeps only the newest, which is the one StopFireworkSound stops.
            fireworkSound = fireworkObject.AddComponent<AudioSource>();
            fireworkSound.clip = audioFirework_SFX_local;
            fireworkSound.volume = 1.0f;
            // Despite its name, this value is the pitch: 0.9 plus 0 to 0.2, so from 0.9 to 1.1.
            float volume = 0.9f + ((UnityEngine.Random.Range(0, 20f) / 100));
            fireworkSound.pitch = volume;
            fireworkSound.Play();
        }
    }
    static void StopFireworkSound()
    {
        if (fireworkSound != null)
        {
            fireworkSound.Stop();
        }
        // Besides stopping the newest firework source, this sets stopFireworkSFX and moves
        // rewardDisplayTimer to fireworktime + 3.
        stopFireworkSFX = true;
        rewardDisplayTimer = fireworktime + 3f;
    }

    static void PlayBonusRevealSound()
    {

        PlayPitchVarianceSound(audioBonusUnveiled_SFX_local, 20f);
    }

    static void PlayBadgeMachineRatchetSound()
    {

        PlayPitchVarianceSound(audioBadgeMachineRatchet_SFX_local, 20f);
    }

    static void PlayBadgeRevealSound()
    {

        PlayPitchVarianceSound(audioBadgeReveal_SFX_local, 20f);
    }

    static void PlayNewDailyPuzzleSound()
    {

        PlayPitchVarianceSound(audioNewDailyPuzzle_SFX_local, 0f);
    }
    static void PlayNewPuzzleTierSound()
    {

        PlayPitchVarianceSound(audioNewPuzzleTier_SFX_local, 0f);
    }
    static void PlayClaimAchievementSound()
    {

        PlayPitchVarianceSound(audioAchievementClaim_SFX_local, 20f);
    }

    static void PlayCoinGainSound()
    {

        PlayPitchVarianceSound(audioCoinGain_SFX_local, 20f);
    }

    static void PlayCoinSpendSound()
    {

        PlayPitchVarianceSound(audioCoinSpend_SFX_local, 20f);
    }

    static void PlayMultiLevelupSound()
    {

        PlayPitchVarianceSound(audioMultiplayerLevelup_SFX_local, 20f);
    }

    public static void PlayMultiOpponentScoredSound()
    {

        PlayPitchVarianceSound(audioMultiOpponentScored_SFX_local, 20f);
    }
    public static void PlayFoundAMatchSound()
    {

        PlayPitchVarianceSound(audioFoundAMatch_SFX_local, 0f);
    }
    public static void PlayAudioCountdownSound()
    {

        PlayPitchVarianceSound(audioCountdown_SFX_local, 0f);
    }

    public static void PlayMultiLostMatchSound()
    {

        PlayPitchVarianceSound(audioLostMultiplayer_SFX_local, 20f);
    }
    public static void PlayCompletedLevelSound()
    {

        // Unlike the other helpers, this object is not placed under localTransform, and the clip
        // plays through PlayOneShot at full volume. The object is destroyed 2 seconds after the
        // clip's length.
        GameObject _TempGameObject = new GameObject("Audiofinish: ");
        AudioSource _AudioSource = _TempGameObject.AddComponent<AudioSource>(); //SET VARIABLES

        _AudioSource.PlayOneShot(audioCompletedLevel_SFX_local, 1f);
        Destroy(_TempGameObject, audioCompletedLevel_SFX_local.length + 2);
    }

    public static void PlayDifficultyChangedSound()
    {

        // Reuses the undo clip with no pitch variation.
        PlayPitchVarianceSound(audioUndoGuess_SFX_local, 0f);
    }




    static void PlayPitchVarianceSound(AudioClip soundFX, float variation)
    {

        // Each call builds a throwaway GameObject with its own AudioSource under localTransform,
        // so overlapping sounds play side by side instead of replacing one another.
        GameObject _TempGameObject = new GameObject("Audio: " + soundFX.name + soundCounter);
        _TempGameObject.transform.position = localTransform.position;
        _TempGameObject.transform.parent = localTransform;
        // This replaces the counter-based name given at construction, so all such objects share
        // one name; soundCounter still increments.
        _TempGameObject.name = "playpitchvariancesound";
        AudioSource _AudioSource = _TempGameObject.AddComponent<AudioSource>(); //SET VARIABLES
        _AudioSource.clip = soundFX;
        _AudioSource.volume = 1.0f;
        // variation is a percentage spread centred on 1.0. With 20, pitch = 1 - 0.1 +
        // Random.Range(0, 20)/100, which gives 0.9 to 1.1. With 0 the range collapses and pitch is
        // 1.0.
        float pitch = 1.0f - ((variation / 2) / 100) + ((UnityEngine.Random.Range(0, variation) / 100));
        _AudioSource.pitch = pitch;
        _AudioSource.Play();
        // The object lives for the clip length plus 2 seconds. At the lowest pitch of 0.9, a clip
        // of length L plays for about 1.11L, which the 2-second margin covers for clips under 18
        // seconds.
        Destroy(_TempGameObject, soundFX.length + 2);
        soundCounter++;
    }

    static void PlaySoundAtPitch(AudioClip soundFX, float pitchinput)
    {
        // This helper plays at a pitch the caller gives, with no randomness, and logs the clip
        // through print first.
        print("Play sound = " + soundFX);
        GameObject _TempGameObject = new GameObject("Audio: " + soundFX.name + soundCounter);
        _TempGameObject.transform.position = localTransform.position;
        _TempGameObject.transform.parent = localTransform;
        _TempGameObject.name = "audioatpitch";
        AudioSource _AudioSource = _TempGameObject.AddComponent<AudioSource>(); //SET VARIABLES
        _AudioSource.clip = soundFX;
        _AudioSource.volume = 1.0f;
        _AudioSource.pitch = pitchinput;
        _AudioSource.Play();
        // A clip at pitch p lasts length/p, so five times the length covers playback for any pitch
        // of 0.2 or above.
        Destroy(_TempGameObject, soundFX.length * 5);
        soundCounter++;
    }

    static void StartMusicTrack()
    {
    }
}

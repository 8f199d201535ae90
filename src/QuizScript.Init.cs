/*
 * Sets up the quiz screen at startup and grants one-time coin rewards. AwakeInit checks that the
 * puzzle bit arrays are large enough, loads the player data and creates the helper objects.
 * GetGameResolution picks the texture folder (dir) that ReloadBackgroundForResolution and
 * LoadInTextures later read, so it has to run before them. SetupFontSizes records the screen size
 * that the padding helpers scale by. The friend completion array has to be built by
 * SetupFriendPuzzleCompletionsArray before ResetPuzzlesCompletedByFriends fills it.
 */
using UnityEngine;
using System.Collections;

public partial class QuizScript : MonoBehaviour
{
    /// <summary>
    /// Grants the 100-coin reward once: the flag is set and saved straight away, so later calls do
    /// nothing. The flag is saved under the key "freeCoinTwitter".
    /// </summary>
    public static void GiveBragCoins()
    {
        if (!playerdata.freeAchievementBrag)
        {
            GivePlayerCoins(100, QuizLanguage.localisedTextArray[1041, (int)QuizLanguage.languageUsed]);
            playerdata.freeAchievementBrag = true;
            QuizLoadSave.SaveIndividualUnityPlayerPrefs("freeCoinTwitter");
        }
    }

    /// <summary>
    /// Becomes true once startLoopInteration has reached 5, whatever loop advances it.
    /// </summary>
    public static bool hasLoadedTwitterFlags()
    {
        return startLoopInteration >= 5;
    }

    /// <summary>
    /// Handles two independent one-time flags, each saved on its own key as soon as it changes. The
    /// first login sets authenticateSuccess, and the 100 Game Center coins are granted only while
    /// freeCoinGamecenter is still false.
    /// </summary>
    public static void GPGSLoggedin()
    {
        if (!playerdata.authenticateSuccess)
        {
            playerdata.authenticateSuccess = true;
            QuizLoadSave.SaveIndividualUnityPlayerPrefs("authenticateSuccess");
        }

        if (!playerdata.freeCoinGamecenter)
        {
            GivePlayerCoins(100, QuizLanguage.localisedTextArray[1042, (int)QuizLanguage.languageUsed]);
            playerdata.freeCoinGamecenter = true;
            QuizLoadSave.SaveIndividualUnityPlayerPrefs("freeCoinGamecenter");
        }
    }

    void Start()
    {
        // GameObject.Find returns null when no object has this name, leaving musicObject null.
        musicObject = GameObject.Find("AudioSFXListener");
    }

    /// <summary>
    /// Scales a pixel amount by the ratio of the recorded screen width to PARTICLE_WIDTH, and the
    /// int cast truncates toward zero. For example, if nativeResolutionx is twice PARTICLE_WIDTH,
    /// an amount of 10 becomes 20. nativeResolutionx is set in SetupFontSizes, so before that call
    /// the field's earlier value is used.
    /// </summary>
    private static int GetPaddingScalex(int amount)
    {
        float scale = nativeResolutionx / PARTICLE_WIDTH;
        float scaled = amount * scale;
        return (int)scaled;
    }

    /// <summary>
    /// Vertical counterpart of GetPaddingScalex, which uses nativeResolutiony and PARTICLE_HEIGHT.
    /// </summary>
    private static int GetPaddingScaley(int amount)
    {
        float scale = nativeResolutiony / PARTICLE_HEIGHT;
        float scaled = amount * scale;
        return (int)scaled;
    }

    public void playerConnected(string playerId)
    {
    }

    public void playerDisconnected(string playerId)
    {
    }

    void GetGameResolution()
    {
        SetTimedItem("Quizscript Start\nSet resolution sizes");

        // A width of 720 gives HIGH and "UIpics/High/". A width below PARTICLE_WIDTH gives LOW and
        // does not touch dir, so dir keeps whatever value it already had.
        if (Screen.width >= 580f)
        {
            dir = "UIpics/High/";
            resolution = resUsed.HIGH;
        }
        else if (Screen.width >= PARTICLE_WIDTH)
        {
            dir = "UIpics/Med/";
            resolution = resUsed.MED;
        }
        else
        {
            resolution = resUsed.LOW;
        }
    }

    void DisablePrintsInReleaseVersion()
    {
        PRINTSON = false;
    }

    /// <summary>
    /// Swaps a style's background for the texture of the same name under the current dir, and
    /// points hover at the same texture. Styles without a background are skipped. Resources.Load
    /// returns null when no asset exists at that path, and the background then becomes null.
    /// </summary>
    void ReloadBackgroundForResolution(GUIStyle style)
    {
        if (style.normal.background != null)
        {
            style.normal.background = Resources.Load(dir + style.normal.background.name) as Texture2D;
            style.hover.background = style.normal.background;
        }
    }

    /// <summary>
    /// The LoadedInUITextures guard makes the reload and copy work happen only once. The one-second
    /// wait still runs on every call.
    /// </summary>
    IEnumerator LoadInTextures()
    {
        if (!LoadedInUITextures)
        {
            SetTimedItem("Quizscript Start\nLOAD IN TEXTURES");
            // Turns off Unity's layout pass for this behaviour's OnGUI.
            useGUILayout = false;

            ReloadBackgroundForResolution(menuCategorySelectButtonMasterStyle);
            ReloadBackgroundForResolution(menuCategorySelectButtonMasterInnerStyle);
            ReloadBackgroundForResolution(menuCategorySelectButtonMasterOuterStyle);
            ReloadBackgroundForResolution(menuQuestionbar1MasterStyle);
            ReloadBackgroundForResolution(menuQuestionbar2MasterStyle);
            ReloadBackgroundForResolution(menuQuestionbar3MasterStyle);
            ReloadBackgroundForResolution(menuQuestionbar4MasterStyle);
            ReloadBackgroundForResolution(menuQuestionbar5MasterStyle);
            ReloadBackgroundForResolution(menuQuestionbar6MasterStyle);
            ReloadBackgroundForResolution(menuQuestionbar7MasterStyle);
            ReloadBackgroundForResolution(menuQuestionbar8MasterStyle);
            ReloadBackgroundForResolution(menuQuestionbar9MasterStyle);
            ReloadBackgroundForResolution(menuQuestionbar10MasterStyle);
            ReloadBackgroundForResolution(menuQuestionbar11MasterStyle);
            ReloadBackgroundForResolution(signInButtonMasterStyle);
            ReloadBackgroundForResolution(signInButtoniOSMasterStyle);

            // Each working style and its Initial twin are separate copies of a master. Because
            // they are made after the masters' backgrounds were swapped above, the copies carry
            // the resolution's textures.
            editorButtonStyle = new GUIStyle(editorButtonMasterStyle);
            editorButtonStyleInitial = new GUIStyle(editorButtonMasterStyle);
            editorButtonActiveStyle = new GUIStyle(editorButtonActiveMasterStyle);
            editorButtonActiveStyleInitial = new GUIStyle(editorButtonActiveMasterStyle);
            editorButtonOddStyle = new GUIStyle(editorButtonOddMasterStyle);
            editorButtonOddStyleInitial = new GUIStyle(editorButtonOddMasterStyle);

            menuCategorySelectButtonStyle = new GUIStyle(menuCategorySelectButtonMasterStyle);
            menuCategorySelectButtonStyleInitial = new GUIStyle(menuCategorySelectButtonMasterStyle);
            menuCategorySelectButtonInnerStyle = new GUIStyle(menuCategorySelectButtonMasterInnerStyle);
            menuCategorySelectButtonInnerStyleInitial = new GUIStyle(menuCategorySelectButtonMasterInnerStyle);
            menuCategorySelectButtonOuterStyle = new GUIStyle(menuCategorySelectButtonMasterOuterStyle);
            menuCategorySelectButtonOuterStyleInitial = new GUIStyle(menuCategorySelectButtonMasterOuterStyle);

            menuQuestionbar1Style = new GUIStyle(menuQuestionbar1MasterStyle);
            menuQuestionbar1StyleInitial = new GUIStyle(menuQuestionbar1MasterStyle);
            menuQuestionbar3Style = new GUIStyle(menuQuestionbar3MasterStyle);
            menuQuestionbar3StyleInitial = new GUIStyle(menuQuestionbar3MasterStyle);
            menuQuestionbar4Style = new GUIStyle(menuQuestionbar4MasterStyle);
            menuQuestionbar4StyleInitial = new GUIStyle(menuQuestionbar4MasterStyle);
            menuQuestionbar5Style = new GUIStyle(menuQuestionbar5MasterStyle);
            menuQuestionbar5StyleInitial = new GUIStyle(menuQuestionbar5MasterStyle);
            menuQuestionbar6Style = new GUIStyle(menuQuestionbar6MasterStyle);
            menuQuestionbar6StyleInitial = new GUIStyle(menuQuestionbar6MasterStyle);
            menuQuestionbar7Style = new GUIStyle(menuQuestionbar7MasterStyle);
            menuQuestionbar7StyleInitial = new GUIStyle(menuQuestionbar7MasterStyle);
            menuQuestionbar8Style = new GUIStyle(menuQuestionbar8MasterStyle);
            menuQuestionbar8StyleInitial = new GUIStyle(menuQuestionbar8MasterStyle);
            menuQuestionbar9Style = new GUIStyle(menuQuestionbar9MasterStyle);
            menuQuestionbar9StyleInitial = new GUIStyle(menuQuestionbar9MasterStyle);
            menuQuestionbar10Style = new GUIStyle(menuQuestionbar10MasterStyle);
            menuQuestionbar10StyleInitial = new GUIStyle(menuQuestionbar10MasterStyle);
            menuQuestionbar11Style = new GUIStyle(menuQuestionbar11MasterStyle);
            menuQuestionbar11StyleInitial = new GUIStyle(menuQuestionbar11MasterStyle);

            signInButtonStyle = new GUIStyle(signInButtonMasterStyle);
            signInButtonStyleInitial = new GUIStyle(signInButtonMasterStyle);
            signInButtoniOSStyle = new GUIStyle(signInButtoniOSMasterStyle);
            signInButtoniOSStyleInitial = new GUIStyle(signInButtoniOSMasterStyle);

            questionButtonInvisStyle = new GUIStyle(questionButtonInvisMasterStyle);
            questionButtonInvisStyleInitial = new GUIStyle(questionButtonInvisMasterStyle);

            LoadedInUITextures = true;
        }

        yield return new WaitForSeconds(1f);
    }

    void SetupFriendPuzzleCompletionsArray()
    {
        SetTimedItem("Awake\nSetup4D array");
        // The sizes 10, 20, 5 and 3 must match the loop bounds in ResetPuzzlesCompletedByFriends.
        Setup4DArray(CategoryPuzzleFriendCompletions, 10, 20, 5, 3);
    }

    void CreateQuizEditorObject()
    {
        SetTimedItem("Awake\nCreate objects QuizEditor");
        QuizEditorObject = new GameObject();
        // If no object is named MainCamera, Find returns null and reading .transform throws.
        QuizEditorObject.transform.parent = GameObject.Find("MainCamera").transform;
        QuizEditorObject.name = "QuizEditorObject";
        QuizEditorObject.AddComponent<QuizEditor>();
    }

    void CreateQuizLeaderboardsObject()
    {
        SetTimedItem("Awake\nCreate objects QuizLeaderboards");
        quizLeaderboardObject = new GameObject();
        quizLeaderboardObject.transform.parent = GameObject.Find("MainCamera").transform;
        quizLeaderboardObject.name = "quizLeaderboardObject";
        quizLeaderboardObject.AddComponent<QuizLeaderboards>();
    }

    /// <summary>
    /// Each *init field is overwritten with its scaled value, so this must run only once. A second
    /// call would multiply by the scale again.
    /// </summary>
    void SetupFontSizes()
    {
        nativeResolutionx = Screen.width;
        nativeResolutiony = Screen.height;

        // The same width ratio that GetPaddingScalex uses. Every font size is multiplied by it and
        // truncated to an int.
        float scale = nativeResolutionx / PARTICLE_WIDTH;

        fontSize1_largestInit = (int)(fontSize1_largestInit * scale);
        fontSize1_largest = fontSize1_largestInit;
        fontSize2init = (int)(fontSize2init * scale);
        fontSize2 = fontSize2init;
        fontSizeAnswerbuttonsInit = (int)(fontSizeAnswerbuttonsInit * scale);
        fontSizeAnswerbuttons = fontSizeAnswerbuttonsInit;
        fontSize3init = (int)(fontSize3init * scale);
        fontSize3 = fontSize3init;
        fontSizeQuestionsinit = (int)(fontSizeQuestionsinit * scale);
        fontSizeQuestions = fontSizeQuestionsinit;
        fontSize4init = (int)(fontSize4init * scale);
        fontSize4_smallest = fontSize4init;
        fontSize4multiplayerinit = (int)(fontSize4multiplayerinit * scale);
        fontSize4_multiplayer = fontSize4multiplayerinit;
        fontSize5init = (int)(fontSize5init * scale);
        fontSize5_extrasmall = fontSize5init;
        fontSize4puzzletextinit = (int)(fontSize4puzzletextinit * scale);
        fontSize4puzzletext = fontSize4puzzletextinit;
        fontSizecoinsinit = (int)(fontSizecoinsinit * scale);
        fontSizecoins = fontSizecoinsinit;

        DebugPrint("Setting font size 5 extra small to be " + fontSize5_extrasmall, debugprintType.ETCETERA);
    }

    void InitialiseNewsArray()
    {
        // Clears every news entry to an empty name, NONE, 0 and a zero timestamp.
        for (int i = 0; i < friendsnewsarray.Length; i++)
        {
            friendsnewsarray[i].name = "";
            friendsnewsarray[i].lastAction = LastActionType.NONE;
            friendsnewsarray[i].lastActionData = 0;
            friendsnewsarray[i].timestamp = 0d;
        }
    }

    /// <summary>
    /// Sets every slot of the 10 x 20 x 5 x 3 friend completion array to -1. The array must already
    /// have been built with at least these sizes.
    /// </summary>
    void ResetPuzzlesCompletedByFriends()
    {
        for (int i = 0; i < 10; i++)
        {
            for (int j = 0; j < 20; j++)
            {
                for (int k = 0; k < 5; k++)
                {
                    for (int m = 0; m < 3; m++)
                    {
                        CategoryPuzzleFriendCompletions[i][j][k][m] = -1;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Builds the badge and title lists, then the achievement names and achievement news.
    /// </summary>
    void TempGivePlayerBadges()
    {
        SetTimedItem("Quizscript Start\nLoadUnityPuzzleAndPlayerData");
        // The lists made from the loaded badge bits and puzzle progress, and the achievement
        // names, which need the language and the achievements object.
        GenerateBadgesGained();
        GenerateBadgesInMachine();
        GenerateTitlesUnlocked(false);
        QuizAchivements.SetAchievementNames();
        QuizAchivements.GenerateAchievementNews();
    }

    void AwakeInit()
    {
        SetTimedItem("Awake\nInit");
        // -1 leaves the frame rate at the platform default.
        Application.targetFrameRate = -1;

        particleinstance = new GameObject();
        particleinstance.name = "particleinstance";
        particlecamera = GameObject.Find("3DGUICamera").GetComponent<Camera>();

        DisablePrintsInReleaseVersion();

        // This only takes effect in the Windows player. Case 9 sets 1800 x 2532 full screen, and
        // wordEditorActivated can replace it further down.
        int testResolution = 9;
        if (Application.platform == RuntimePlatform.WindowsPlayer)
        {
            switch (testResolution)
            {
                case 0:
                    Screen.SetResolution(480, 800, false);
                    break;
                case 1:
                    Screen.SetResolution(320, 480, false);
                    break;
                case 2:
                    Screen.SetResolution(640, 960, false);
                    break;
                case 3:
                    Screen.SetResolution(640, 1136, false);
                    break;
                case 4:
                    Screen.SetResolution(750, 1334, false);
                    break;
                case 5:
                    Screen.SetResolution(1080, 1920, false);
                    break;
                case 6:
                    Screen.SetResolution(768, 1024, false);
                    break;
                case 7:
                    Screen.SetResolution(1536, 2048, false);
                    break;
                case 8:
                    Screen.SetResolution(1242, 2208, true);
                    break;
                case 9:
                    Screen.SetResolution(1800, 2532, true);
                    break;
            }
        }

        // Each bit array element is counted as 64 puzzles. 201 daily puzzles need at least 4
        // elements, because 3 x 64 = 192 is too few and 4 x 64 = 256 is enough. Otherwise startup
        // stops with an exception.
        int numDailyPuzzles = 201;
        if (numDailyPuzzles > dailyPuzzleUnlockedBitArray.Length * 64)
        {
            print("QuizLanguage.NUMDAILYPUZZLES = " + numDailyPuzzles + " unlocked size = " + (dailyPuzzleUnlockedBitArray.Length * 64));
            throw new System.Exception();
        }

        // Here each element is counted as 64 x 2 = 128 puzzles. 800 normal puzzles need 7
        // elements, because 6 x 128 = 768 and 7 x 128 = 896.
        int numNormalPuzzles = 800;
        if (numNormalPuzzles > normalPuzzleUnlockedBitArray.Length * 64 * 2)
        {
            print("NORMALPUZZLES = " + numNormalPuzzles + " unlocked size = " + (normalPuzzleUnlockedBitArray.Length * 64 * 2));
            throw new System.Exception();
        }

        // The profile is initialised before the saved Unity player data is loaded.
        InitialisePlayerProfile();
        QuizLoadSave.LoadInitialUnityPlayerData();

        if (wordEditorActivated)
        {
            // Runs after the test resolution, so in word editor mode this 1024 x 800 window
            // replaces it.
            Screen.SetResolution(1024, 800, false);
        }

        // On Android, iPhone and the Windows player, LOADFROMEDITOR is forced off. Other platforms
        // keep the field's existing value.
        if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.WindowsPlayer)
        {
            LOADFROMEDITOR = false;
        }

        CreateQuizLanguageObject();
        CreateStorekitCustomEventListenerObject();
        CreateGeneralIAPObject();
        CreateQuizProfileObject();
        CreateGameCenterGPGSObject();
        SetMenuStyles();
        CreateGoogleIABCustomEventListener();

        SetTimedItem("Awake\nEnd");
    }

    void StartInit()
    {
    }

    void NewsAddNewTierReleased()
    {
        // Both branches add the same tier message. When newsLastTierChecked is already TIER_11,
        // the entry gets the current timestamp; otherwise it gets a timestamp of 1.
        double timestamp = GetCurrentTimeAsTimeStamp();

        if (PlayerData.newsLastTierChecked == QuizData.Theme.TIER_11)
        {
            AddActionSystem(LastActionType.Special, 0, timestamp, "NEW TIER", QuizData.Theme.TIER_11 + " has been released", 1);
        }
        else
        {
            AddActionSystem(LastActionType.Special, 0, 1d, "NEW TIER", QuizData.Theme.TIER_11 + " has been released", 1);
        }
    }

    /// <summary>
    /// Widths up to 340 give Small, up to 600 give Med, and anything wider gives Large. For
    /// example, 320 gives Small, 540 gives Med and 720 gives Large.
    /// </summary>
    void SetFontSizeBasedOffScreenWidth()
    {
        if (Screen.width <= 340)
        {
            QuizLanguage.fontSizeUsed = QuizLanguage.FontSizes.Small;
        }
        else if (Screen.width <= 480)
        {
            QuizLanguage.fontSizeUsed = QuizLanguage.FontSizes.Med;
        }
        else if (Screen.width <= 600)
        {
            QuizLanguage.fontSizeUsed = QuizLanguage.FontSizes.Med;
        }
        else if (Screen.width <= 800)
        {
            QuizLanguage.fontSizeUsed = QuizLanguage.FontSizes.Large;
        }
        else if (Screen.width <= 1000)
        {
            QuizLanguage.fontSizeUsed = QuizLanguage.FontSizes.Large;
        }
        else
        {
            QuizLanguage.fontSizeUsed = QuizLanguage.FontSizes.Large;
        }
    }
}

/*
 * Tracks eight categories of player progress, each with six claimable tiers. The counters live in
 * QuizScript.PlayerData and are raised through IncrementAchivements, which saves them and rebuilds
 * per-category news flags. GetAchivementLevel turns a counter into a tier reached by comparing it
 * with the thresholds built in Awake. ClaimAchievementReward compares that tier with the tiers
 * already claimed in achivementLevelsDone. When the player is ahead, it pays one tier's reward,
 * grants the matching badge, unlocks the mapped Play Games achievement and logs a Flurry event.
 * All state is static, and Awake must run before thresholds, rewards or tiers are read.
 */
using UnityEngine;
using Prime31;
using System.Collections.Generic;

public class QuizAchivements : MonoBehaviour
{
    /// <summary>
    /// Holds six consecutive entries per category, in the same category order as achivementType.
    /// GetAchievementToCheck plus a zero-based tier offset relies on this layout; for example,
    /// Hints_Used with offset 2 gives Achievement_15_Hints_Used_3.
    /// </summary>
    public enum Achievements
    {
        Achievement_1_Coins_Earned_1,
        Achievement_2_Coins_Earned_2,
        Achievement_3_Coins_Earned_3,
        Achievement_4_Coins_Earned_4,
        Achievement_5_Coins_Earned_5,
        Achievement_6_Coins_Earned_6,
        Achievement_7_Badges_Earned_1,
        Achievement_8_Badges_Earned_2,
        Achievement_9_Badges_Earned_3,
        Achievement_10_Badges_Earned_4,
        Achievement_11_Badges_Earned_5,
        Achievement_12_Badges_Earned_6,
        Achievement_13_Hints_Used_1,
        Achievement_14_Hints_Used_2,
        Achievement_15_Hints_Used_3,
        Achievement_16_Hints_Used_4,
        Achievement_17_Hints_Used_5,
        Achievement_18_Hints_Used_6,
        Achievement_19_Level_1,
        Achievement_20_Level_2,
        Achievement_21_Level_3,
        Achievement_22_Level_4,
        Achievement_23_Level_5,
        Achievement_24_Level_6,
        Achievement_25_Puzzles_Completed_1,
        Achievement_26_Puzzles_Completed_2,
        Achievement_27_Puzzles_Completed_3,
        Achievement_28_Puzzles_Completed_4,
        Achievement_29_Puzzles_Completed_5,
        Achievement_30_Puzzles_Completed_6,
        Achievement_31_Daily_Puzzles_Completed_1,
        Achievement_32_Daily_Puzzles_Completed_2,
        Achievement_33_Daily_Puzzles_Completed_3,
        Achievement_34_Daily_Puzzles_Completed_4,
        Achievement_35_Daily_Puzzles_Completed_5,
        Achievement_36_Daily_Puzzles_Completed_6,
        Achievement_37_Multiplayer_Levels_1,
        Achievement_38_Multiplayer_Levels_2,
        Achievement_39_Multiplayer_Levels_3,
        Achievement_40_Multiplayer_Levels_4,
        Achievement_41_Multiplayer_Levels_5,
        Achievement_42_Multiplayer_Levels_6,
        Achievement_43_Multiplayer_Wins_1,
        Achievement_44_Multiplayer_Wins_2,
        Achievement_45_Multiplayer_Wins_3,
        Achievement_46_Multiplayer_Wins_4,
        Achievement_47_Multiplayer_Wins_5,
        Achievement_48_Multiplayer_Wins_6,
		MAX // 48
    }
	
	struct AchievementObject
	{
		public AchievementObject(bool completed, string achievementString)
		{
			this.completed = completed;
			this.achievementString = achievementString;
		}
		public bool completed;
		public string achievementString;
	};

    /// <summary>
    /// Values 0 to 7 double as array indexes and as the case numbers in GetAchivementLevel and
    /// GetAchivementPoints. They also give the 3-bit field position in SetAchievementLevelsDone, so
    /// reordering them shifts all of these together.
    /// </summary>
    public enum achivementType
    {
        Coins_Earned,
        Badges_Earned,
        Hints_Used,
        Level,
        Puzzles_Completed,
        Daily_Puzzles_Completed,
        Multiplayer_Levels,
        Multiplayer_Wins,
		MAX // 8
    };

    /// <summary>
    /// Number of tiers checked per category. The threshold arrays hold eight entries, but
    /// GetAchivementLevel reads only the first six. This value also sizes the language dimension of
    /// achivementName.
    /// </summary>
    public const int ACHIEVEMENTLEVELMAX = 6;

    private static QuizAchivements instance;
    /// <summary>
    /// Tiers already claimed per category. ClaimAchievementReward raises an entry one step at a
    /// time, and SetAchievementLevelsDone restores all of them at once.
    /// </summary>
    private static int[] achivementLevelsDone = new int[(int)achivementType.MAX];
    /// <summary>
    /// Per category, ascending counter thresholds for each tier, filled in Awake; the entries stay
    /// null until then.
    /// </summary>
    private static int[][] achivementPointsNeeded = new int[(int)achivementType.MAX][];
    /// <summary>
    /// Per category, the reward amount for each tier, indexed by how many tiers had been claimed
    /// before the claim.
    /// </summary>
    private static int[][] achivementRewards = new int[(int)achivementType.MAX][];
    /// <summary>
    /// Localised category names indexed as [category, language], filled by SetAchievementNames.
    /// </summary>
    private static string[,] achivementName = new string[(int)achivementType.MAX,ACHIEVEMENTLEVELMAX];
    /// <summary>
    /// Last achievement unlocked by ClaimAchievementReward: the category's first entry plus the
    /// zero-based tier just claimed.
    /// </summary>
    private static Achievements achievementToCheck = 0;
    private static List<GPGAchievementMetadata> achievementInfo;
    private static string achivementId;
    /// <summary>
    /// Play Games achievement ID for each Achievements entry, read when ClaimAchievementReward
    /// unlocks a tier.
    /// </summary>
    public static string[] AchievementMapping = new string[(int)Achievements.MAX];
    /// <summary>
    /// Running time accumulated by AchievementsUpdate while the player is signed in.
    /// </summary>
    private static float timeSinceLastAchivementSound = 0;
    /// <summary>
    /// Per category, true when a claimable reward is waiting; GenerateAchievementNews rebuilds all
    /// eight flags at once.
    /// </summary>
    private static bool[] achievementNews = new bool[(int)achivementType.MAX];

    public static QuizAchivements Instance
    {
        // Returns the last QuizAchivements whose Awake ran, or null before any has.
        get
        {
            return instance;
        }
    }

    /// <summary>
    /// The parameter is a category index (an achivementType value), not a tier.
    /// </summary>
    public static int GetAchievementLevelsDone(int level)
    {
        return achivementLevelsDone[level];
    }

    public static void ResetAchievementLevelsDone()
    {
        for (int i = 0; i < achivementLevelsDone.Length; i++)
        {
            achivementLevelsDone[i] = 0;
        }
    }

    /// <summary>
    /// Unpacks eight 3-bit fields, with category 0 in the lowest bits. For example, 209 (binary 011
    /// 010 001) sets Coins_Earned to 1, Badges_Earned to 2 and Hints_Used to 3, and the rest to 0.
    /// Each field holds 0 to 7, and bits above the 24th are ignored.
    /// </summary>
    public static void SetAchievementLevelsDone(int value)
    {
        achivementLevelsDone[0] = (value >> (0 * 3)) & 0x7;
        achivementLevelsDone[1] = (value >> (1 * 3)) & 0x7;
        achivementLevelsDone[2] = (value >> (2 * 3)) & 0x7;
        achivementLevelsDone[3] = (value >> (3 * 3)) & 0x7;
        achivementLevelsDone[4] = (value >> (4 * 3)) & 0x7;
        achivementLevelsDone[5] = (value >> (5 * 3)) & 0x7;
        achivementLevelsDone[6] = (value >> (6 * 3)) & 0x7;
        achivementLevelsDone[7] = (value >> (7 * 3)) & 0x7;
    }

    public static int GetAchievementPointsNeeded(int x, int y)
    {
        return achivementPointsNeeded[x][y]; 
    }

    public static int GetAchievementRewards(int x, int y)
    {
        return achivementRewards[x][y];
    }

    /// <summary>
    /// Returns the category name in the current language. The result is null until
    /// SetAchievementNames has filled the table.
    /// </summary>
    public static string GetAchievementName(int i)
    {
        return achivementName[i, (int)QuizLanguage.languageUsed];
    }

    /// <summary>
    /// Copies eight consecutive rows of the localised text table, one per category in
    /// achivementType order. Each row is copied across six language columns.
    /// </summary>
    public static void SetAchievementNames()
    {
        for (int i = 0; i < 6; i++)
        {
            achivementName[0, i] = QuizLanguage.localisedTextArray[1028, i];
            achivementName[1, i] = QuizLanguage.localisedTextArray[1029, i];
            achivementName[2, i] = QuizLanguage.localisedTextArray[1030, i];
            achivementName[3, i] = QuizLanguage.localisedTextArray[1031, i];
            achivementName[4, i] = QuizLanguage.localisedTextArray[1032, i];
            achivementName[5, i] = QuizLanguage.localisedTextArray[1033, i];
            achivementName[6, i] = QuizLanguage.localisedTextArray[1034, i];
            achivementName[7, i] = QuizLanguage.localisedTextArray[1035, i];
        }
    }

    private void Awake()
    {
        // Everything below fills static tables, so the most recent Awake defines them for all
        // callers. The threshold lists must stay ascending, because GetAchivementLevel reads them
        // as a ladder from the lowest tier upward.
        instance = this;
		if (QuizScript.CanIPrint())
        	print("***********************************************************************************************_");

		if (QuizScript.CanIPrint())
        	print("ACHIEVEMENTS AWAKE HAS BEEN HIT_");


        // coins
        achivementPointsNeeded[(int)achivementType.Coins_Earned] = new int[] { 1000, 2500, 5000, 15000, 40000, 100000, 200000, 500000 };
        // badges      
        achivementPointsNeeded[(int)achivementType.Badges_Earned] = new int[] { 1, 5, 15, 25, 50, 100, 200, 500 };
        // hints       
        achivementPointsNeeded[(int)achivementType.Hints_Used] = new int[] { 1, 5, 15, 25, 50, 100, 200, 500 };
        // level   
        achivementPointsNeeded[(int)achivementType.Level] = new int[] { 2, 10, 25, 50, 75, 100, 150, 256 };
        // puzzles_completed
        achivementPointsNeeded[(int)achivementType.Puzzles_Completed] = new int[] { 1, 10, 25, 50, 100, 200, 500, 1000 };
        // daily_puzzles_completed
        achivementPointsNeeded[(int)achivementType.Daily_Puzzles_Completed] = new int[] { 1, 10, 25, 50, 100, 200, 500, 1000 };
        // multiplayer_levels        
        achivementPointsNeeded[(int)achivementType.Multiplayer_Levels] = new int[] { 1, 10, 25, 50, 100, 250, 500, 1000 };
        // multiplayer_wins
        achivementPointsNeeded[(int)achivementType.Multiplayer_Wins] = new int[] { 1, 10, 25, 50, 100, 250, 500, 1000 };


        // coins
        achivementRewards[(int)achivementType.Coins_Earned] = new int[] { 50, 50, 50, 50, 50, 50, 50, 50 };
        // badges      
        achivementRewards[(int)achivementType.Badges_Earned] = new int[] { 50, 50, 50, 50, 50, 50, 50, 50 };
        // hints       
        achivementRewards[(int)achivementType.Hints_Used] = new int[] { 50, 50, 50, 50, 50, 50, 50, 50 };
        // level   
        achivementRewards[(int)achivementType.Level] = new int[] { 50, 50, 50, 50, 50, 50, 50, 50 };
        // puzzles_completed
        achivementRewards[(int)achivementType.Puzzles_Completed] = new int[] { 50, 50, 50, 50, 50, 50, 50, 50 };
         // daily_puzzles_completed
        achivementRewards[(int)achivementType.Daily_Puzzles_Completed] = new int[] { 50, 50, 50, 50, 50, 50, 50, 50 };
        // multiplayer_levels        
        achivementRewards[(int)achivementType.Multiplayer_Levels] = new int[] { 50, 50, 50, 50, 50, 50, 50, 50 };
        // multiplayer_wins
        achivementRewards[(int)achivementType.Multiplayer_Wins] = new int[] { 50, 50, 50, 50, 50, 50, 50, 50 };


        // Setup the properties for the toast like in game ones info or trophy screen
        PlayGameServices.setAchievementToastSettings(GPGToastPlacement.Center, 0);

        QuizData.SetupAchievementMapping();

        // Set up news icons
        for (int i = 0; i < achievementNews.Length; i++)
        {
            // Starts with no news; flags appear only after GenerateAchievementNews runs.
            achievementNews[i] = false;
        }
    }

    public static void GenerateAchievementNews()
    {
        // IncrementAchivements and ClaimAchievementReward both call this, keeping each flag in
        // step with CanRewardBeClaimed for its category.
        for (int i = 0; i < achievementNews.Length; i++)
        {
            if (CanRewardBeClaimed(i))
                achievementNews[i] = true;
            else
                achievementNews[i] = false;
        }
    }

    public static int GetAchievementNewsTotal()
    {
        // Counts categories with a claimable reward, 0 to 8. A category counts once however many
        // tiers it is behind.
        int count = 0;
        for (int i = 0; i < achievementNews.Length; i++)
        {
            if (achievementNews[i])
                count++;
        }
        return count;
    }

    public bool GetAchievementNewsIndividual(int slot)
    {
        // Needs an instance only to be called; it reads the shared static flags, and slot must be
        // 0 to 7.
        if (achievementNews[slot])
            return true;
        return false;
    }

    public static int GetNumAchivementsCompleted()
    {
        // Sums tiers claimed across all categories, so tiers that are reached but not yet claimed
        // are not counted.
        int count = 0;
        for (int i = 0; i < (int)achivementType.MAX; i++)
        {
            count += GetAchievementLevelsDone(i);
        }
        return count;
    }

    public static int GetAchivementLevel(int i)
    {
        // Returns the number of tiers reached, 0 to 6, for category i by walking its first six
        // thresholds. For example, 6000 coins against 1000, 2500, 5000 and 15000 passes three
        // thresholds and returns 3. An unknown i returns 0.
        switch (i)
        {
            case 0:
                {
                    // coins
                    int point = 0; 
                   
                    for (int j = 0; j < ACHIEVEMENTLEVELMAX; j++)
                    {
                        if (QuizScript.PlayerData.achivement_Coins_Earned >= achivementPointsNeeded[i][j] )
                        {
                            point = j + 1;
                        }
                        else
                        {
                            // Stops at the first threshold the counter does not meet.
                            break;
                        }
                    }
                    return point;
                }
            case 1:
                {
                    // badges      
                    int point = 0;
                    for (int j = 0; j < ACHIEVEMENTLEVELMAX; j++)
                    {
                        if (QuizScript.PlayerData.achivement_Badges_Earned >= achivementPointsNeeded[i][j] )
                        {
                            point = j + 1;
                        }
                        else
                        {
                            // The thresholds rise, so once one is missed every later one is missed
                            // too; continuing gives the same tier as stopping.
                            continue;
                        }
                    }
                    return point;
                }
            case 2:
                {
                    // hints       
                    int point = 0;
                    for (int j = 0; j < ACHIEVEMENTLEVELMAX; j++)
                    {
                        if (QuizScript.PlayerData.achivement_Hints_Used >= achivementPointsNeeded[i][j] )
                        {
                            point = j + 1;
                        }
                        else
                        {
                            continue;
                        }
                    }
                    return point;
                }
            case 3:
                {
                    // level   
                    int point = 0;
                    for (int j = 0; j < ACHIEVEMENTLEVELMAX; j++)
                    {
                        if (QuizScript.PlayerData.achivement_Level >= achivementPointsNeeded[i][j] )
                        {
                            point = j + 1;
                        }
                        else
                        {
                            continue;
                        }
                    }
                    return point;
                }
            case 4:
                {
                    // puzzles_completed
                    int point = 0;
                    for (int j = 0; j < ACHIEVEMENTLEVELMAX; j++)
                    {
                        if (QuizScript.PlayerData.achivement_Puzzles_Completed >= achivementPointsNeeded[i][j] )
                        {
                            point = j + 1;
                        }
                        else
                        {
                            continue;
                        }
                    }
                    return point;
                }
             case 5:
                {
                    // daily_puzzles_completed
                    int point = 0;
                    for (int j = 0; j < ACHIEVEMENTLEVELMAX; j++)
                    {
                        if (QuizScript.PlayerData.achivement_Daily_Puzzles_Completed >= achivementPointsNeeded[i][j] )
                        {
                            point = j + 1;
                        }
                        else
                        {
                            continue;
                        }
                    }
                    return point;
                }
            case 6:
                {
                    // multiplayer_levels        
                    int point = 0;
                    for (int j = 0; j < ACHIEVEMENTLEVELMAX; j++)
                    {
                        if (QuizScript.PlayerData.achivement_Multiplayer_Levels >= achivementPointsNeeded[i][j])
                        {
                            point = j + 1;
                        }
                        else
                        {
                            continue;
                        }
                    }
                    return point;
                }
            case 7:
                {
                    // multiplayer_wins
                    int point = 0;
                    for (int j = 0; j < ACHIEVEMENTLEVELMAX; j++)
                    {
                        if (QuizScript.PlayerData.achivement_Multiplayer_Wins >= achivementPointsNeeded[i][j] )
                        {
                            point = j + 1;
                        }
                        else
                        {

                            continue;
                        }
                    }
                    return point;
                }
             default:
             {
                 return 0;
             }
        }
    }

    public static int GetAchivementPoints(int i)
    {
        // Returns the raw counter for category i, using the same case order as GetAchivementLevel;
        // an unknown i gives 0.
        switch (i)
        {
            case 0:
                    // coins
                    return QuizScript.PlayerData.achivement_Coins_Earned;
            case 1:
                    // badges      
                    return QuizScript.PlayerData.achivement_Badges_Earned;
            case 2:
                    // hints       
                    return QuizScript.PlayerData.achivement_Hints_Used;
            case 3:
                    // level   
                    return QuizScript.PlayerData.achivement_Level;
            case 4:
                    // puzzles_completed
                    return QuizScript.PlayerData.achivement_Puzzles_Completed;
            case 5:
                    // daily_puzzles_completed
                    return QuizScript.PlayerData.achivement_Daily_Puzzles_Completed;
            case 6:
                    // multiplayer_levels        
                    return QuizScript.PlayerData.achivement_Multiplayer_Levels;
            case 7:
                    // multiplayer_wins
                    return QuizScript.PlayerData.achivement_Multiplayer_Wins;
            default:
                    return 0;
        }
    }

    private static void IncrementPlayerdataAchievements(achivementType type, int amount)
    {
        // Adds amount to the counter for type on a local copy, then assigns the copy back to
        // QuizScript.PlayerData. A negative amount lowers the counter. MAX matches no case, so the
        // counts are stored back unchanged.
        QuizScript.PlayerDataStruct localPlayerData = QuizScript.PlayerData;
        switch (type)
        {
            case achivementType.Coins_Earned:
                localPlayerData.achivement_Coins_Earned = localPlayerData.achivement_Coins_Earned + amount;
                break;
            case achivementType.Badges_Earned:
                localPlayerData.achivement_Badges_Earned = localPlayerData.achivement_Badges_Earned + amount;
                break;
            case achivementType.Hints_Used:
                localPlayerData.achivement_Hints_Used = localPlayerData.achivement_Hints_Used + amount;
                break;
            case achivementType.Level:
                localPlayerData.achivement_Level = localPlayerData.achivement_Level + amount;
                break;
            case achivementType.Puzzles_Completed:
                localPlayerData.achivement_Puzzles_Completed = localPlayerData.achivement_Puzzles_Completed + amount;
                break;
            case achivementType.Daily_Puzzles_Completed:
                localPlayerData.achivement_Daily_Puzzles_Completed = localPlayerData.achivement_Daily_Puzzles_Completed + amount;
                break;
            case achivementType.Multiplayer_Levels:
                localPlayerData.achivement_Multiplayer_Levels = localPlayerData.achivement_Multiplayer_Levels + amount;
                break;
            case achivementType.Multiplayer_Wins:
                localPlayerData.achivement_Multiplayer_Wins = localPlayerData.achivement_Multiplayer_Wins + amount;
                break;
        }

        QuizScript.PlayerData = localPlayerData;
    }

    private static void DoRewardAchievementAmount(achivementType type, int amount, int newlevel, QuizScript.Badges badge)
    {
        // newlevel is the one-based tier shown in the message, and badge is passed on unchanged to
        // QuizScript.RewardAchievementAmount.
        switch (type)
        {
            case achivementType.Coins_Earned:
                QuizScript.RewardAchievementAmount(amount, "Achieved Coins earned (" + newlevel + ")\nNew badge gained", badge);
                break;          
            case achivementType.Badges_Earned:
                QuizScript.RewardAchievementAmount(amount, "Achieved Badges earned (" + newlevel + ")\nNew badge gained", badge);
                break;
            case achivementType.Hints_Used:
                QuizScript.RewardAchievementAmount(amount, "Achieved Hints used (" + newlevel + ")\nNew badge gained", badge);
                break;
            case achivementType.Level:
                QuizScript.RewardAchievementAmount(amount, "Achieved Levels gained (" + newlevel + ")\nNew badge gained", badge);
                break;
            case achivementType.Puzzles_Completed:
                QuizScript.RewardAchievementAmount(amount, "Achieved Puzzles completed (" + newlevel + ")\nNew badge gained", badge);
                break;
            case achivementType.Daily_Puzzles_Completed:
                QuizScript.RewardAchievementAmount(amount, "Achieved Daily puzzles completed (" + newlevel + ")\nNew badge gained", badge);
                break;
            case achivementType.Multiplayer_Levels:
                QuizScript.RewardAchievementAmount(amount, "Achieved Multiplayer levels gained (" + newlevel + ")\nNew badge gained", badge);
                break;
            case achivementType.Multiplayer_Wins:
                QuizScript.RewardAchievementAmount(amount, "Achieved Multiplayer wins (" + newlevel + ")\nNew badge gained", badge);
                break;
        }
    }

    private static Achievements GetAchievementToCheck(achivementType type)
    {
        // Returns the first Achievements entry of the category's block of six; callers add a
        // zero-based tier to reach a specific tier. MAX falls back to the coins block.
        switch (type)
        {
            case achivementType.Coins_Earned:
                return Achievements.Achievement_1_Coins_Earned_1;          
            case achivementType.Badges_Earned:
                return Achievements.Achievement_7_Badges_Earned_1;
            case achivementType.Hints_Used:
                return Achievements.Achievement_13_Hints_Used_1;
            case achivementType.Level:
                return Achievements.Achievement_19_Level_1;
            case achivementType.Puzzles_Completed:
                return Achievements.Achievement_25_Puzzles_Completed_1;
            case achivementType.Daily_Puzzles_Completed:
                return Achievements.Achievement_31_Daily_Puzzles_Completed_1;
            case achivementType.Multiplayer_Levels:
                return Achievements.Achievement_37_Multiplayer_Levels_1;
            case achivementType.Multiplayer_Wins:
                return Achievements.Achievement_43_Multiplayer_Wins_1;
            default:
                return Achievements.Achievement_1_Coins_Earned_1;
        }
    }


    public static void IncrementAchivements(achivementType type, int amount)
    {
        // The counter is raised first, so the save and the news rebuild both see the new value.
        IncrementPlayerdataAchievements(type, amount);

        // save game
        QuizLoadSave.SaveAllAchievements();

        // Generate Achievement News
        GenerateAchievementNews();
    }

    public static bool CanRewardBeClaimed(int type)
    {
        // True when the tier reached is above the tiers claimed. For example, 6000 coins reach
        // tier 3; with 1 tier claimed this returns true, and it stays true for two more claims.
        int difference = GetAchievementLevelsDone(type);
        int newLevel = GetAchivementLevel(type);

        if (newLevel > difference)
        {
            return true;
        }

        return false;
    }

    public static void ClaimAchievementReward(achivementType type)
    {
        // Claims at most one tier per call, so a player three tiers ahead needs three calls.
        int difference = GetAchievementLevelsDone((int)type);
        // Looks up the reward for the next unclaimed tier, before the tier check runs.
        int reward = achivementRewards[(int)type][difference];
        int newPouch = GetAchivementLevel((int)type);

        print("Achivement new level = " + newPouch + " achievementlevelsdone = " + achivementLevelsDone[(int)type]);
        if (newPouch > difference && newPouch > achivementLevelsDone[(int)type])
        {
            // Turns category and claimed tier into a badge offset. For example, Level (3) with 2
            // tiers claimed gives 3 × 6 + 2 = 20 past BADGE_ACHIEVEMENTS_1_COINSEARNED_1.
            int nextlevel = (int)type * ACHIEVEMENTLEVELMAX + difference;
            QuizScript.Badges badge;
            badge = (QuizScript.Badges)((int)QuizScript.Badges.BADGE_ACHIEVEMENTS_1_COINSEARNED_1 + (int)nextlevel);
            // difference + 1 is the one-based tier number shown to the player.
            DoRewardAchievementAmount(type, reward, difference + 1, badge);
            QuizScript.GivePlayerBadge(badge);
            QuizScript.GenerateBadgesGained();
            QuizScript.SortOutDisplayBadges();
            QuizScript.GenerateBadgesInMachine();
            

			// Recording the claim here makes CanRewardBeClaimed false again once the claimed count
			// reaches the tier reached.
			achivementLevelsDone[(int)type] = difference + 1;
			// For example, Level with 2 tiers claimed before this call gives
			// Achievement_19_Level_1 + 2, which is Achievement_21_Level_3.
			achievementToCheck = GetAchievementToCheck(type) + difference;

            PlayGameServices.unlockAchievement(AchievementMapping[(int)achievementToCheck], true);

            Dictionary<string, string> flurryParams = new Dictionary<string, string>();
            flurryParams.Add("Achievement", type.ToString());
            // Logs the zero-based tier index, which is one less than the tier shown in the reward
            // message.
            flurryParams.Add("Level", (difference).ToString());
            FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.ACHIEVEMENT_COMPLETE.ToString(), flurryParams);
      }

        // Saves and rebuilds the news flags even when nothing was claimed.
        QuizLoadSave.SaveAllAchievements();
        QuizLoadSave.SaveIndividualUnityPlayerPrefs("ach");

        GenerateAchievementNews();
    }


    public static void AchievementsUpdate()
    {
        // Does nothing until the profile is signed in. After that it adds the time since the
        // previous frame to timeSinceLastAchivementSound.
        if (QuizProfile.UserSignedIn == false)
        {
            return;
        }
        timeSinceLastAchivementSound += Time.deltaTime;
    }

}

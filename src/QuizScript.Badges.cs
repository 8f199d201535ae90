/*
 * Tracks which quiz badges the player owns in four tiers of bit arrays, and builds the lists that
 * drive awarding and display. A badge id below 1000 is the normal tier, and 1000, 2000 and 3000
 * are added for bronze, silver and gold; the base id picks element id/32 and bit id%32 in that
 * tier's array. GivePlayerBadge sets a bit and saves that tier. GenerateBadgesGained turns every
 * set bit back into the badgesGained list and then calls SortOutDisplayBadges to filter it by the
 * tier being viewed. GenerateBadgesInMachine fills common, rare and epic roll lists with badges
 * not yet owned, and RollOnBadges draws from those lists; the tutorial and Twitter awards set the
 * bit, rebuild, save and log in that order.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class QuizScript : MonoBehaviour {

    #region ####### BADGES #######


    //generates the list of badges in the machine so they are ready when a PZ is completed
    public static void GenerateBadgesGained()
    {
        // A new list is built on every call, so it mirrors exactly the set bits in the four tier
        // arrays, and entries added to the old list by other code are dropped.
        badgesGained = new List<Badges>();

        int n;

        //generate for normals
        for (int i = 0; i < badgeUnlockedBitArray.Length; i++)
        {
            // Each int holds 32 badge flags, and bit j of element i stands for base id i*32+j; for
            // example element 6, bit 9 is badge 201.
            for (int j = 0; j < 32; j++)
            {
                int array = badgeUnlockedBitArray[i];
                // The shift is arithmetic, but masking with 1 keeps only bit j, so bit 31 of a
                // negative int still reads as 1.
                int shifted = array >> j;
                int isBadgePresent = shifted & 1; // now contains 1 if there is a badge 2^j in position

                if (isBadgePresent == 1)
                {
                    n = i * 32 + j;
                    badgesGained.Add((Badges)n);
                }
            }
        }

        // Same decoding as the normal tier, but 1000 is added so the enum value marks the badge as
        // bronze; element 6, bit 9 becomes 1201.
        for (int i = 0; i < badgeUnlockedBitArrayBronze.Length; i++)
        {
            for (int j = 0; j < 32; j++)
            {
                int array = badgeUnlockedBitArrayBronze[i];
                int shifted = array >> j;
                int isBadgePresent = shifted & 1; // now contains 1 if there is a badge 2^j in position

                if (isBadgePresent == 1)
                {
                    n = i * 32 + j;
                    n = n + 1000;

                    badgesGained.Add((Badges)n);
                }
            }
        }

        // Silver ids are offset by 2000.
        for (int i = 0; i < badgeUnlockedBitArraySilver.Length; i++)
        {
            for (int j = 0; j < 32; j++)
            {
                int array = badgeUnlockedBitArraySilver[i];
                int shifted = array >> j;
                int isBadgePresent = shifted & 1; // now contains 1 if there is a badge 2^j in position

                if (isBadgePresent == 1)
                {
                    n = i * 32 + j;
                    n = n + 2000;

                    badgesGained.Add((Badges)n);
                }
            }
        }

        // Gold ids are offset by 3000, so the finished list holds normal, then bronze, silver and
        // gold entries, each in ascending id order.
        for (int i = 0; i < badgeUnlockedBitArrayGold.Length; i++)
        {
            for (int j = 0; j < 32; j++)
            {
                int array = badgeUnlockedBitArrayGold[i];
                int shifted = array >> j;
                int isBadgePresent = shifted & 1; // now contains 1 if there is a badge 2^j in position

                if (isBadgePresent == 1)
                {
                    n = i * 32 + j;
                    n = n + 3000;

                    badgesGained.Add((Badges)n);
                }
            }
        }

        // The display list is derived from badgesGained, so it is refreshed after every rebuild.
        SortOutDisplayBadges();
    }



    /// <summary>
    /// Picks one badge from the roll lists built by GenerateBadgesInMachine, so those lists must be
    /// current before this is called; it returns BADGE_INITITAL only when all three lists are
    /// empty.
    /// </summary>
    private static Badges RollOnBadges()
    {
     
        // Random.Range with ints excludes the upper bound, so the tier roll is 0 to 99.
        int randIndex = Random.Range(0, 100);


        Badges badge = Badges.BADGE_INITITAL;


        //1/3 chance for common
        //1/3 chance for rare
        //1/3 chance for epic
        //
        // if one of the arrays is null then improve chances of others
        // must generate probabilities because if one is null then thefirst 2 if statements wont be used so we need to redefine
        int commonChance = 33;
        int rareChance = 33;
        // epicChance works out to 67, so the epic branch takes rolls 68 to 99 (32 values) and the
        // rare branch takes 34 to 67; rolls 0 to 33 fall through to common. A roll of 50 gives
        // rare when the rare list has entries.
        int epicChance = 100 - commonChance;



        //EPIC ROLL
        //if epic rolled in stars
        if (randIndex > epicChance && epicBadgesRollList.Count > 0)
        {
            int maxIndex = epicBadgesRollList.Count; //calc max in array
            // The second roll picks a uniform index inside the chosen list; Range(0, Count) never
            // reaches Count.
            randIndex = Random.Range(0, maxIndex); // roll again for specific

            //get actual badge from array because we need to return the badge
            badge = epicBadgesRollList[randIndex];
        }
        //RARE ROLL
        else if (randIndex > rareChance && rareBadgesRollList.Count > 0) //rare rolled in stars
        {
            int maxIndex = rareBadgesRollList.Count; //calc max in array
            randIndex = Random.Range(0, maxIndex); // roll again for specific

            //get actual badge from array
            badge = rareBadgesRollList[randIndex];
        }
        //COMMON ROLL
        else if (commonBadgesRollList.Count > 0) //default to common, cannot award initial
        {
            int maxIndex = commonBadgesRollList.Count; //calc max in array
            randIndex = Random.Range(0, maxIndex); // roll again for specific

            //get actual badge from array
            badge = commonBadgesRollList[randIndex];
        }



        //back rolls should it fail to find a badge fromthe 3 above roll commoth
        else if (rareBadgesRollList.Count > 0) //there is no stars in the machine, MUST BE RARE!!!
        {
            // This branch is reached only when the common list is empty, and rare is then tried
            // before epic whatever the first roll was.
            int maxIndex = rareBadgesRollList.Count; //calc max in array
            randIndex = Random.Range(0, maxIndex); // roll again for specific

            //get actual badge from array
            badge = rareBadgesRollList[randIndex];
        }
        else if (epicBadgesRollList.Count > 0)
        {
            // Last fallback, used when only epic badges remain.
            int maxIndex = epicBadgesRollList.Count; //calc max in array
            randIndex = Random.Range(0, maxIndex); // roll again for specific

            //get actual badge from array
            badge = epicBadgesRollList[randIndex];
        }
        else
        {
            // All three lists are empty, so the caller receives BADGE_INITITAL.
            if (PRINTSON) print("I could not find a badge");
        }

        if (PRINTSON) print("--------------------------------------------------------------------------------------------------------------------------");
        if (PRINTSON) print("badge rolled = " + badge + "_");


        return badge;
    }
    /// <summary>
    /// GUI.color is global IMGUI state, so the tint stays on for everything drawn afterwards until
    /// something sets it again.
    /// </summary>
    private static void SetBadgeColour(Badges badge)
    {
        // The ranges match the id offsets: below 1000 is normal, 1000 to 1999 bronze, 2000 to 2999
        // silver, and 3000 and up gold.
        if ((int)badge < 1000)
        {
            GUI.color=colourNormal;
        }
        else if ((int)badge < 2000)
        {
            GUI.color = colourBronze;

        }
        else if ((int)badge < 3000)
        {
            GUI.color = colourSilver;

        }
        else
        {
            GUI.color = colourGold;

        }

    }

    //this generaes a list to show what badges are in the machine ready to roll on
    public static void GenerateBadgesInMachine()
    {
        //clear the list

        commonBadgesRollList = new List<Badges>();
        // Fresh lists are made on every call, so the roll lists reflect only the current bit
        // arrays.
        rareBadgesRollList = new List<Badges>();
        epicBadgesRollList = new List<Badges>();



        // These flags record whether the player owns the current id in the normal, bronze and
        // silver tiers. A tier is offered only when it is unowned and the tier below it is owned.
        bool normalCategoryCleared = false;
        bool bronzeCategoryCleared = false;
        bool silverCategoryCleared = false;



        ////////////////////////////////////////////////////////////////////////////////////////////////[ COMMON ]
        // run thru common badges and add to list of ones which player doesnt have ////////

        for (int i = 201; i <= 220; i++)
        {
            // The flags are reset for each id, so owning one badge never unlocks the next tier of
            // another.
            normalCategoryCleared = false;
            bronzeCategoryCleared = false;
            silverCategoryCleared = false;

            //NORMAL ALd BADGE IS CLEARED
            int arrayNo = i / 32;
            // For example, i = 201 reads element 6, bit 9, because 6*32+9 = 201; every tier array
            // uses the same element and bit, since the tiers share base ids.
            int arrayIndex = i % 32;

            int thisInt = badgeUnlockedBitArray[arrayNo];
            int badgeSet = thisInt >> arrayIndex;
            int result = badgeSet & 1;
            Badges thisBadge = (Badges)i;
            // The normal tier is offered whenever it is unowned, and owning it is what later lets
            // bronze in.
            if (result == 0)
            {
                commonBadgesRollList.Add(thisBadge);
            }
            else
            {
                normalCategoryCleared = true;
            }

            //BRONZE BADGE IS CLEARED
            arrayNo = i / 32;
            arrayIndex = i % 32;

            thisInt = badgeUnlockedBitArrayBronze[arrayNo];
            badgeSet = thisInt >> arrayIndex;
            result = badgeSet & 1;
            thisBadge = (Badges)(i + 1000);

            // Bronze needs the normal badge owned. If bronze is already owned, the flag is set for
            // silver; if neither condition holds, nothing is added.
            if (result == 0 && normalCategoryCleared)
            {
                commonBadgesRollList.Add(thisBadge);
            }
            else if(result == 1)
            {
                bronzeCategoryCleared = true;
            }

            //SILVER BADGE IS CLEARED
            arrayNo = i / 32;
            arrayIndex = i % 32;

            thisInt = badgeUnlockedBitArraySilver[arrayNo];
            badgeSet = thisInt >> arrayIndex;
            result = badgeSet & 1;
            thisBadge = (Badges)(i + 2000);

            // Silver is offered only when bronze is owned, using the flag set just above.
            if (result == 0 && bronzeCategoryCleared)
            {
                commonBadgesRollList.Add(thisBadge);
            }
            else if (result == 1)
            {
                silverCategoryCleared = true;
            }


            //GOLD BADGE IS CLEARED
            arrayNo = i / 32;
            arrayIndex = i % 32;

            thisInt = badgeUnlockedBitArrayGold[arrayNo];
            badgeSet = thisInt >> arrayIndex;
            result = badgeSet & 1;
            thisBadge = (Badges)(i + 3000);

            // Gold is the last tier, so it only needs silver owned and sets no flag.
            if (result == 0 && silverCategoryCleared)
            {
                commonBadgesRollList.Add(thisBadge);
            }

        }



        ////////////////////////////////////////////////////////////////////////////////////////////////[ RARE ]
        for (int i = 221; i <= 240; i++)
        {
            // Ids 221 to 240 follow the same tier chain but feed the rare list.
            normalCategoryCleared = false;
            bronzeCategoryCleared = false;
            silverCategoryCleared = false;

            //NORMAL ALd BADGE IS CLEARED
            int arrayNo = i / 32;
            int arrayIndex = i % 32;

            int thisInt = badgeUnlockedBitArray[arrayNo];
            int badgeSet = thisInt >> arrayIndex;
            int result = badgeSet & 1;
            Badges thisBadge = (Badges)(i);
            if (result == 0)
            {
                rareBadgesRollList.Add(thisBadge);
            }
            else
            {
                normalCategoryCleared = true;
            }

            //BRONZE BADGE IS CLEARED
            arrayNo = i / 32;
            arrayIndex = i % 32;

            thisInt = badgeUnlockedBitArrayBronze[arrayNo];
            badgeSet = thisInt >> arrayIndex;
            result = badgeSet & 1;
            thisBadge = (Badges)(i + 1000);

            if (result == 0 && normalCategoryCleared)
            {
                rareBadgesRollList.Add(thisBadge);
            }
            else if (result == 1)
            {
                bronzeCategoryCleared = true;
            }

            //SILVER BADGE IS CLEARED
            arrayNo = i / 32;
            arrayIndex = i % 32;

            thisInt = badgeUnlockedBitArraySilver[arrayNo];
            badgeSet = thisInt >> arrayIndex;
            result = badgeSet & 1;
            thisBadge = (Badges)(i + 2000);

            if (result == 0 && bronzeCategoryCleared)
            {
                rareBadgesRollList.Add(thisBadge);
            }
            else if (result == 1)
            {
                silverCategoryCleared = true;
            }


            //GOLD BADGE IS CLEARED
            arrayNo = i / 32;
            arrayIndex = i % 32;

            thisInt = badgeUnlockedBitArrayGold[arrayNo];
            badgeSet = thisInt >> arrayIndex;
            result = badgeSet & 1;
            thisBadge = (Badges)(i + 3000);

            if (result == 0 && silverCategoryCleared)
            {
                rareBadgesRollList.Add(thisBadge);
            }

        }




        ////////////////////////////////////////////////////////////////////////////////////////////////[ EPIC ]
        for (int i = 241; i <= 260; i++)
        {
            // Ids 241 to 260 follow the same tier chain and feed the epic list.
            normalCategoryCleared = false;
            bronzeCategoryCleared = false;
            silverCategoryCleared = false;

            //NORMAL ALd BADGE IS CLEARED
            int arrayNo = i / 32;
            int arrayIndex = i % 32;

            int thisInt = badgeUnlockedBitArray[arrayNo];
            int badgeSet = thisInt >> arrayIndex;
            int result = badgeSet & 1;
            Badges thisBadge = (Badges)(i);
            if (result == 0)
            {
                epicBadgesRollList.Add(thisBadge);
            }
            else
            {
                normalCategoryCleared = true;
            }

            //BRONZE BADGE IS CLEARED
            arrayNo = i / 32;
            arrayIndex = i % 32;

            thisInt = badgeUnlockedBitArrayBronze[arrayNo];
            badgeSet = thisInt >> arrayIndex;
            result = badgeSet & 1;
            thisBadge = (Badges)(i + 1000);

            if (result == 0 && normalCategoryCleared)
            {
                epicBadgesRollList.Add(thisBadge);
            }
            else if (result == 1)
            {
                bronzeCategoryCleared = true;
            }

            //SILVER BADGE IS CLEARED
            arrayNo = i / 32;
            arrayIndex = i % 32;

            thisInt = badgeUnlockedBitArraySilver[arrayNo];
            badgeSet = thisInt >> arrayIndex;
            result = badgeSet & 1;
            thisBadge = (Badges)(i + 2000);

            if (result == 0 && bronzeCategoryCleared)
            {
                epicBadgesRollList.Add(thisBadge);
            }
            else if (result == 1)
            {
                silverCategoryCleared = true;
            }


            //GOLD BADGE IS CLEARED
            arrayNo = i / 32;
            arrayIndex = i % 32;

            thisInt = badgeUnlockedBitArrayGold[arrayNo];
            badgeSet = thisInt >> arrayIndex;
            result = badgeSet & 1;
            thisBadge = (Badges)(i + 3000);

            if (result == 0 && silverCategoryCleared)
            {
                epicBadgesRollList.Add(thisBadge);
            }
        }


        ////////////////////////////////////////////////////////////////////////////////////////////////[ ACHIEVE ]
        for (int i = 261; i <= 308; i++)
        {
            // For ids 261 to 308 the normal tier is never put in any list; its bit is only read to
            // gate bronze. These ids therefore enter the machine only as bronze, silver or gold
            // upgrades, all into the epic list.
            normalCategoryCleared = false;
            bronzeCategoryCleared = false;
            silverCategoryCleared = false;

            //NORMAL ALd BADGE IS CLEARED
            int arrayNo = i / 32;
            int arrayIndex = i % 32;

            int thisInt = badgeUnlockedBitArray[arrayNo];
            int badgeSet = thisInt >> arrayIndex;
            int result = badgeSet & 1;
            if (result != 0)
            {
                normalCategoryCleared = true;
            }

            //BRONZE BADGE IS CLEARED
            arrayNo = i / 32;
            arrayIndex = i % 32;

            thisInt = badgeUnlockedBitArrayBronze[arrayNo];
            badgeSet = thisInt >> arrayIndex;
            result = badgeSet & 1;
            Badges thisBadge = (Badges)(i + 1000);

            if (result == 0 && normalCategoryCleared)
            {
                epicBadgesRollList.Add(thisBadge);
            }
            else if (result == 1)
            {
                bronzeCategoryCleared = true;
            }

            //SILVER BADGE IS CLEARED
            arrayNo = i / 32;
            arrayIndex = i % 32;

            thisInt = badgeUnlockedBitArraySilver[arrayNo];
            badgeSet = thisInt >> arrayIndex;
            result = badgeSet & 1;
            thisBadge = (Badges)(i + 2000);

            if (result == 0 && bronzeCategoryCleared)
            {
                epicBadgesRollList.Add(thisBadge);
            }
            else if (result == 1)
            {
                silverCategoryCleared = true;
            }


            //GOLD BADGE IS CLEARED
            arrayNo = i / 32;
            arrayIndex = i % 32;

            thisInt = badgeUnlockedBitArrayGold[arrayNo];
            badgeSet = thisInt >> arrayIndex;
            result = badgeSet & 1;
            thisBadge = (Badges)(i + 3000);

            if (result == 0 && silverCategoryCleared)
            {
                epicBadgesRollList.Add(thisBadge);
            }
        }


        ////////////////////////////////////////////////////////////////////////////////////////////////[ TWITTER ]
        for (int i = 309; i <= 328; i++)
        {
            // Ids 309 to 328 are handled like the group before: the normal tier is never offered
            // here, and bronze, silver and gold upgrades go to the epic list.
            normalCategoryCleared = false;
            bronzeCategoryCleared = false;
            silverCategoryCleared = false;

            //NORMAL ALd BADGE IS CLEARED
            int arrayNo = i / 32;
            int arrayIndex = i % 32;

            int thisInt = badgeUnlockedBitArray[arrayNo];
            int badgeSet = thisInt >> arrayIndex;
            int result = badgeSet & 1;
            if (result != 0)
            {
                normalCategoryCleared = true;
            }

            //BRONZE BADGE IS CLEARED
            arrayNo = i / 32;
            arrayIndex = i % 32;

            thisInt = badgeUnlockedBitArrayBronze[arrayNo];
            badgeSet = thisInt >> arrayIndex;
            result = badgeSet & 1;
            Badges thisBadge = (Badges)(i + 1000);

            if (result == 0 && normalCategoryCleared)
            {
                epicBadgesRollList.Add(thisBadge);
            }
            else if (result == 1)
            {
                bronzeCategoryCleared = true;
            }

            //SILVER BADGE IS CLEARED
            arrayNo = i / 32;
            arrayIndex = i % 32;

            thisInt = badgeUnlockedBitArraySilver[arrayNo];
            badgeSet = thisInt >> arrayIndex;
            result = badgeSet & 1;
            thisBadge = (Badges)(i + 2000);

            if (result == 0 && bronzeCategoryCleared)
            {
                epicBadgesRollList.Add(thisBadge);
            }
            else if (result == 1)
            {
                silverCategoryCleared = true;
            }


            //GOLD BADGE IS CLEARED
            arrayNo = i / 32;
            arrayIndex = i % 32;

            thisInt = badgeUnlockedBitArrayGold[arrayNo];
            badgeSet = thisInt >> arrayIndex;
            result = badgeSet & 1;
            thisBadge = (Badges)(i + 3000);

            if (result == 0 && silverCategoryCleared)
            {
                epicBadgesRollList.Add(thisBadge);
            }
        }



        // for each theme
        for (int j = 0; j < 10; j++)
        {
            //for each question set in theme
            for (int k = 0; k < 20; k++)
            {
                // There are 10 themes with 20 question sets each, and a set's badge joins the
                // machine only once all five of its rounds are completed.
                normalCategoryCleared = false;
                bronzeCategoryCleared = false;
                silverCategoryCleared = false;

                //CHECK five times to see if all 5 rounds are clear
                bool allRoundsCleared = true;
                for (int pzq = 0; pzq < 5; pzq++)
                {
                    // Completion is looked up for the language currently in use, so a set finished
                    // in another language does not count here.
                    if (!QuizData.PuzzleCompleted[(int)QuizLanguage.languageUsed][j][k][pzq])
                    {
                        allRoundsCleared = false;
                        //WE CANT GIVE THIS A BADGE!!!!
                        break;
                    }
                }
                // if all five rounds suceeded
                if (allRoundsCleared)
                {


                    //checking the status of the Question Set against all of the bit arrays
                    //adding the appropriate badge to the list

                    //NORMAL CLEARED?
                    int z = (int)badgeArray[j, k];

                    // badgeArray maps theme j and set k to a base badge id, which is split into
                    // element and bit the same way as the fixed ranges above.
                    int arrayNo = z / 32;
                    int arrayIndex = z % 32;


                    int thisInt = badgeUnlockedBitArray[arrayNo];
                    int badgeSet = thisInt >> arrayIndex;
                    int result = badgeSet & 1;
                    if (result == 0)
                    {

                        Badges badge = (Badges)(int)badgeArray[j, k];
                        if (PRINTSON) print("adding badge to machine = " + badge);
                        // Unlike the fixed ranges, all four tiers of question-set badges go to the
                        // common list.
                        commonBadgesRollList.Add(badge);
                    }
                    else
                    {
                        normalCategoryCleared = true;
                    }

                    //BRONZE CLEARED?
                    arrayNo = z / 32;
                    arrayIndex = z % 32;


                    thisInt = badgeUnlockedBitArrayBronze[arrayNo];
                    badgeSet = thisInt >> arrayIndex;
                    result = badgeSet & 1;
                    if (result == 0 && normalCategoryCleared)
                    {
                        Badges badge = (Badges)(int)badgeArray[j, k];
                        if (PRINTSON) print("adding badge to machine = " + badge);
                        // Adding 1000 to the enum value gives the bronze id of the same base
                        // badge; silver and gold below add 2000 and 3000.
                        commonBadgesRollList.Add(badge + 1000);
                    }
                    else if (result == 1)
                    {
                        bronzeCategoryCleared = true;
                    }

                    //SILVER CLEARED?
                    arrayNo = z / 32;
                    arrayIndex = z % 32;

                    thisInt = badgeUnlockedBitArraySilver[arrayNo];
                    badgeSet = thisInt >> arrayIndex;
                    result = badgeSet & 1;
                    if (result == 0 && bronzeCategoryCleared)
                    {
                        Badges badge = (Badges)(int)badgeArray[j, k];
                        if (PRINTSON) print("adding badge to machine = " + badge);
                        commonBadgesRollList.Add(badge + 2000);
                    }
                    else if (result == 1)
                    {
                        silverCategoryCleared = true;
                    }


                    //GOLD CLEARED?
                    arrayNo = z / 32;
                    arrayIndex = z % 32;

                    thisInt = badgeUnlockedBitArrayGold[arrayNo];
                    badgeSet = thisInt >> arrayIndex;
                    result = badgeSet & 1;
                    if (result == 0 && silverCategoryCleared)
                    {
                        Badges badge = (Badges)(int)badgeArray[j, k];
                        if (PRINTSON) print("adding badge to machine = " + badge);
                        commonBadgesRollList.Add(badge + 3000);
                    }
                }// do the earn badge if all five rounds pass
            }//finished going through theme questions
        }// go to next theme

        DebugShowBadgesInMachine();
    }



	/// <summary>
	/// Copies badge textures into badgePicsUsed in a fixed order: the single initial texture in
	/// slot 0, then each category array from 01 to 15 in turn, so a texture's slot is its position
	/// in that sequence. It runs only when replacedUITextures is set, and then waits one second
	/// before finishing.
	/// </summary>
	IEnumerator InitialiseBadgeTextures()
	{
        if (replacedUITextures)
        {
            // The loop body sets initalisedBadgeTextures at its end, so it runs at most once, and
            // not at all if the flag was already set.
            while (!initalisedBadgeTextures)
            {

                int counter = 0;
                badgePicsUsed[counter] = badgepics_00_initial[0]; //this one is only to be used in rare circumstances, will replace the initial badge in the machine
                counter++;
                // counter carries across all groups, so each group starts right after the one
                // before; if geography held 20 textures, general knowledge would start at slot 21.
                for (int i = 0; i < badgepics_01_geography.Length; i++)
                {
                    badgePicsUsed[counter] = badgepics_01_geography[i];
                    counter++;
                }
                for (int i = 0; i < badgepics_02_genknowledge.Length; i++)
                {
                    badgePicsUsed[counter] = badgepics_02_genknowledge[i];
                    counter++;
                }
                for (int i = 0; i < badgepics_03_lifestyle.Length; i++)
                {
                    badgePicsUsed[counter] = badgepics_03_lifestyle[i];
                    counter++;
                } for (int i = 0; i < badgepics_04_literature.Length; i++)
                {
                    badgePicsUsed[counter] = badgepics_04_literature[i];
                    counter++;
                }
                for (int i = 0; i < badgepics_05_movies.Length; i++)
                {
                    badgePicsUsed[counter] = badgepics_05_movies[i];
                    counter++;
                }
                for (int i = 0; i < badgepics_06_music.Length; i++)
                {
                    badgePicsUsed[counter] = badgepics_06_music[i];
                    counter++;
                }
                for (int i = 0; i < badgepics_07_scienceandnature.Length; i++)
                {
                    badgePicsUsed[counter] = badgepics_07_scienceandnature[i];
                    counter++;
                }
                for (int i = 0; i < badgepics_08_sports.Length; i++)
                {
                    badgePicsUsed[counter] = badgepics_08_sports[i];
                    counter++;
                }
                for (int i = 0; i < badgepics_09_tv.Length; i++)
                {
                    badgePicsUsed[counter] = badgepics_09_tv[i];
                    counter++;
                }
                for (int i = 0; i < badgepics_10_toysandgames.Length; i++)
                {
                    badgePicsUsed[counter] = badgepics_10_toysandgames[i];
                    counter++;
                }
                // Groups 01 to 12 are copied with no bounds check, so badgePicsUsed must have room
                // for slot 0 plus all of them.
                for (int i = 0; i < badgepics_11_common.Length; i++)
                {
                    badgePicsUsed[counter] = badgepics_11_common[i];
                    counter++;
                }
                for (int i = 0; i < badgepics_12_rare.Length; i++)
                {
                    badgePicsUsed[counter] = badgepics_12_rare[i];
                    counter++;
                }
                for (int i = 0; i < badgepics_13_epic.Length; i++)
                {
                    // From group 13 on, copying stops once counter reaches Length-1, so these
                    // loops never write the final slot of badgePicsUsed and skip any textures that
                    // do not fit.
                    if (counter < badgePicsUsed.Length - 1)
                    {
                        badgePicsUsed[counter] = badgepics_13_epic[i];
                        counter++;
                    }
                }
                for (int i = 0; i < badgepics_14_achieve.Length; i++)
                {
                    if (counter < badgePicsUsed.Length - 1)
                    {
                        badgePicsUsed[counter] = badgepics_14_achieve[i];
                        counter++;
                    }
                }
                for (int i = 0; i < badgepics_15_twitter.Length; i++)
                {
                    if (counter < badgePicsUsed.Length - 1)
                    {
                        badgePicsUsed[counter] = badgepics_15_twitter[i];
                        counter++;
                    }
                }
                initalisedBadgeTextures = true;


            }
        }

        // All the copying has already happened before this first yield; the coroutine then hands
        // control back to Unity for one second and ends.
        yield return new WaitForSeconds(1.0f);
	}


    static void DebugShowBadgesInMachine()
    {
    }
    //this will be a list ready for display on the wall
    public static void SortOutDisplayBadges()
    {
        // Filters badgesGained into a new list by the tier chosen in badgeviewer, keeping the
        // order of badgesGained.
        badgesGainedShow = new List<Badges>();

        if (badgeviewer == BadgeSelected.NORMAL)
        {
            for (int i = 0; i < badgesGained.Count; i++)
            {
                if ((int)badgesGained[i] < 1000)
                {
                    badgesGainedShow.Add(badgesGained[i]);
                }
            }
        }
        else if (badgeviewer == BadgeSelected.BRONZE)
        {
            for (int i = 0; i < badgesGained.Count; i++)
            {
                if ((int)badgesGained[i] >= 1000 && (int)badgesGained[i] < 2000)
                {
                    badgesGainedShow.Add(badgesGained[i]);
                }
            }
        }
        else if (badgeviewer == BadgeSelected.SILVER)
        {
            for (int i = 0; i < badgesGained.Count; i++)
            {
                if ((int)badgesGained[i] >= 2000 && (int)badgesGained[i] < 3000)
                {
                    badgesGainedShow.Add(badgesGained[i]);
                }
            }
        }
        else
        {
            // Any badgeviewer value other than NORMAL, BRONZE or SILVER shows the gold range, ids
            // 3000 and up.
            for (int i = 0; i < badgesGained.Count; i++)
            {
                if ((int)badgesGained[i] >= 3000)
                {
                    badgesGainedShow.Add(badgesGained[i]);
                }
            }
        }
    }


    /// <summary>
    /// Returns the badge a named person shows. That is the player's own badge when the name matches
    /// playerdata.name, otherwise the badgeId of the first friend in friendsArray with that name.
    /// Only when no one matches does it fall back to the badge passed in.
    /// </summary>
    static Badges GetFriendsBadge(Badges badge, string name)
    {

        DebugPrint("BADGE IN = " + (int)badge, debugprintType.TEMP);

        int j = (int)badge;

        if (j >= 1000 && j < 2000)
        {
            j -= 1000;
        }
        else if (j >= 2000 && j < 3000)
        {
            j -= 2000;
        }
        else if (j >= 3000)
        {
            j -= 3000;
        }



       // Strings are compared with ==, so the match is exact and case-sensitive.
       if (name == playerdata.name)
       {
           return playerdata.badge; //this will only ever happen on the wall and the couch. its not in the server ranking ready to send info
       }

       for (int i = 0; i < QuizLeaderboards.friendsArray.Length; i++)
       {

           if (QuizLeaderboards.friendsArray[i].name == name)
           {
               return QuizLeaderboards.friendsArray[i].badgeId;
           }
       }


       // 3329 is one past 3328, the gold id of 328, which is the last id in the fixed ranges; any
       // larger unmatched badge is replaced by the initial badge.
       if ((int)badge >= 3329)
       {
           DebugPrint("DIDNT FIND FRIENDS BADGE - badge too big ", debugprintType.TEMP);

           return Badges.BADGE_INITITAL;

       }
       else
       {
           return badge;
       }

    }


    /// <summary>
    /// Returns true when any normal-tier id from BADGE_TWITTER_TWEET1 up to 327 is unowned. The
    /// loop keeps going after a hit, so the result depends only on whether such an id exists.
    /// </summary>
    static bool IsTwitterBadgeAvailable()
    {
        bool available = false;

        // ++ on the enum steps its underlying int, so the loop visits consecutive ids and stops
        // before 328.
        for (Badges i = Badges.BADGE_TWITTER_TWEET1; (int)i < 328; i++)
        {
            if (!DoIHaveBadge(i))
            {
                available = true;
            }
        }

        return available;
    }
    /// <summary>
    /// Reads only the normal-tier array and strips no offset, so it answers for base ids and the id
    /// must be below 32 times the array length; for example, id 310 checks element 9, bit 22.
    /// </summary>
    static bool DoIHaveBadge(Badges badge)
    {
        int n = (int)badge;
       
        int i = n / 32;
        int j = n % 32;

        int array = badgeUnlockedBitArray[i];
        int shifted = array >> j;
        int isBadgePresent = shifted & 1; // now contains 1 if there is a badge 2^j in position

        if (isBadgePresent != 0)
        {
            return true;
        }
        else {
            return false;
        }
    }

    /// <summary>
    /// Awards the lowest unowned Twitter id below 328, if there is one, then rebuilds, saves and
    /// logs badge state; when every id is owned nothing changes.
    /// </summary>
    public static void GivePlayerTwitterBadge()
    {

        bool foundTwitter = false;
        // availableBadge advances by one for each owned id, so it stays equal to the loop variable
        // and ends on the first unowned id; if the first two are owned it ends two past
        // BADGE_TWITTER_TWEET1.
        Badges availableBadge=Badges.BADGE_TWITTER_TWEET1;

        // !foundTwitter ends the loop on the first unowned id, so availableBadge is not advanced
        // past it.
        for (Badges i = Badges.BADGE_TWITTER_TWEET1; (int)i < 328 && !foundTwitter; i++)
        {
            if (!DoIHaveBadge(i))
            {
                foundTwitter = true;
            }
            else
            {
                availableBadge = (Badges)((int)availableBadge + 1);


            }
        }


        if(foundTwitter)
        {
            twitterBadgeEarned = availableBadge;

            // GivePlayerBadge sets the bit and saves the tier first, so the rebuild below includes
            // the new badge.
            GivePlayerBadge(availableBadge);

            badgesGained.Add(availableBadge);
            // The rebuild replaces badgesGained with a list decoded from the bit arrays and
            // refreshes the display list itself.
            GenerateBadgesGained();
            SortOutDisplayBadges();


            QuizLoadSave.SaveIndividualUnityPlayerPrefs("badge");

            Dictionary<string, string> tmpDict = new Dictionary<string, string>();
            // playerdata.badge is not changed by this method, so the event reports the badge the
            // player already had, not the Twitter one.
            tmpDict.Add("Badge", playerdata.badge.ToString());
            FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PLAY_Changed_Badge.ToString(), tmpDict);


        }

     
    }


    /// <summary>
    /// The base id is 1 + category*20 + theme; for category 2, theme 3 that is 1+40+3 = 44. It is
    /// awarded in the normal tier while the id stays below 1000, and it also becomes the player's
    /// shown badge.
    /// </summary>
    public static void GivePlayerTutorialBadge(int currentCategory,int currentTheme)
    {
        // cat0, theme0 = bager 1
        Badges availableBadge = (Badges)(1+(currentCategory*20)+currentTheme);

        GivePlayerBadge(availableBadge);

        playerdata.badge = availableBadge;

        // Order matters here: the bit is set before the rebuild, and the rebuild happens before
        // saving and logging.
        badgesGained.Add(availableBadge);
        GenerateBadgesGained();
        SortOutDisplayBadges();


        QuizLoadSave.SaveIndividualUnityPlayerPrefs("badge");



        // Logs an analytics event named after PLAY_Changed_Badge, carrying the new badge's enum
        // name.
        Dictionary<string, string> tmpDict = new Dictionary<string, string>();
        tmpDict.Add("Badge", playerdata.badge.ToString());
        FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PLAY_Changed_Badge.ToString(), tmpDict);
    }


    /// <summary>
    /// Sets the ownership bit for a badge in its tier's array and saves that tier. Setting a bit
    /// that is already set leaves the array unchanged but still saves.
    /// </summary>
    public static void GivePlayerBadge(Badges badge)
    {
        int n = (int)badge;

        if (n >= 1000 && n < 2000)
        {
            n -= 1000;
        }
        else if (n >= 2000 && n < 3000)
        {
            n -= 2000;
        }
        else if (n >= 3000)
        {
            n -= 3000;
        }


        //need to convert badge id to array index
        //strip the int to 2 parts
        int i = n / 32;
        // For example, badge 2205 strips to 205, which gives element 6, bit 13 of the silver
        // array.
        int j = n % 32;


        //this is for AddBadgeToNews
        if ((int)badge != 0)
        {
            // Id 0 skips the news entry and the save below, although its bit is still set in
            // memory.
            AddBadgeToNews(badge);
        }






        ////////////////////////////////////////////////////////
        int array = badgeUnlockedBitArray[i];
        // The normal array is read by default and swapped for the tier array chosen from the raw
        // id, so the OR below keeps every other badge stored in that int.
        if ((int)badge >= 1000 && (int)badge < 2000)
        {
            array = badgeUnlockedBitArrayBronze[i];
        }
        else if ((int)badge >= 2000 && (int)badge < 3000)
        {
            array = badgeUnlockedBitArraySilver[i];
        }
        else if ((int)badge >= 3000)
        {
            array = badgeUnlockedBitArrayGold[i];
        }


        // For j = 31 the shift produces the sign bit, which still sets only that one flag.
        int val = 1 << j;
        array |= val;
        ////////////////////////////////////////////////////////


        if ((int)badge < 1000)
        {
            // The tier is chosen again from the raw id, so the updated int goes back to the array
            // it was read from, and each tier is saved under its own key.
            badgeUnlockedBitArray[i] = array;
            if ((int)badge != 0)
            {
                QuizLoadSave.SaveIndividualUnityPlayerPrefs("badgesowned");
            }
        }
        else if ((int)badge >= 1000 && (int)badge < 2000)
        {
            badgeUnlockedBitArrayBronze[i] = array;
            if ((int)badge != 0)
            {
                QuizLoadSave.SaveIndividualUnityPlayerPrefs("badgesownedB");
            }
        }
        else if ((int)badge >= 2000 && (int)badge < 3000)
        {
            badgeUnlockedBitArraySilver[i] = array;
            if ((int)badge != 0)
            {
                QuizLoadSave.SaveIndividualUnityPlayerPrefs("badgesownedS");
            }
        }
        else if ((int)badge >= 3000)
        {
            badgeUnlockedBitArrayGold[i] = array;
            if ((int)badge != 0)
            {
                QuizLoadSave.SaveIndividualUnityPlayerPrefs("badgesownedG");
            }
        }


    } 
    #endregion

    #region ##### PROPERTIES #####

    /// <summary>
    /// A static property over the currentChallenge field, so every QuizScript instance sees the
    /// same challenge.
    /// </summary>
    public static ChallengeItem CurrentChallenge
    {
        get { return currentChallenge; }
        set { currentChallenge = value; }
    }
    #endregion
}

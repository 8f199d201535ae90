/*
 * Grants the once-per-game multiplayer point reward with level-up, draws a paged level
 * leaderboard, and reads per-category "levels gained" counters from playerdata. The reward method
 * guards on a shared static flag, updates points through the networking helpers, levels the player
 * up when the limit is reached, and saves the category's stats. The leaderboard method reads the
 * friends or world entries from QuizLeaderboards, depending on doFriendsLevelLeaderboard. It
 * stacks rows by a running counter so the player's own row is kept on screen. A pass with
 * drawUpdate true paints the two tab buttons, and a pass with it false turns them into click areas
 * that switch that flag.
 */
using UnityEngine;
using system = System;

public partial class QuizScript : MonoBehaviour {																/// Class handles the leaderboards
	
	/// <summary>
	/// Points are granted only on the first call while hasRewardBeenGiven is false; later calls do
	/// nothing until something else clears the flag.
	/// </summary>
	private static void DoMultiplayerPointReward(int amount){ 													// <summary> Rewards the player </summary> <value>Amount of rewards to give to user</value> 
		// The flag is set before any points are applied, so a repeat call during the same frame
		// cannot add the reward twice.
		if(hasRewardBeenGiven == false){ 																		// If there hasn't already been a reward
			hasRewardBeenGiven = true; 																			// The player's multiplayer game has finished
			NetworkingSetCurrentPoints(amount); 																// Gives current reward points
			QuizScriptNetworking.SetMultiRoundScoreTotalPoints(amount);											/// Add the won points
			// tempPoints keeps the category's point value as it stands after this reward, read
			// before any level-up reset below.
			tempPoints = QuizScriptNetworking.NetworkingGetCurrentPoints(currentCategory); 						// Gets current points
			
			// The limit comes from the current level with a second argument of 0, so reaching or
			// passing it exactly triggers the level-up. Points are reset rather than carried over,
			// and any excess is lost.
			if(QuizScriptNetworking.NetworkingGetCurrentPoints(currentCategory) >= 								// If multiplayer points reach the current multiplayer level max
			  QuizScriptNetworking.GetMultiRoundLimit(QuizScriptNetworking.NetworkingGetCurrentLevel(currentCategory), 0)){
				NetworkingResetCurrentPoints(); 																// Resets current points
				NetworkingIncreaseLevel(); 																		// Increases multiplayer level
				playerHasMultiLevelled = true; 																	// Player has levelled up
				AddParticles(QuizScript.ParticleType.ResurrectionLightOval, 2.4f, 1f, 0f); 						// Create particles
			}			
			// Saving happens whether or not a level-up occurred.
			QuizLoadSave.SaveMultiplayerStats(currentCategory); 												// Saves multiplayer stats
		}
	}
	
	/// <summary>
	/// Draws one header row plus up to nine entries, with vertical slots counted by num rather than
	/// by the entry index. maxDisplay limits the slots. offset shifts every row vertically, and
	/// drawUpdate selects whether the tab buttons are painted or made clickable.
	/// </summary>
	private void DisplayMultiplayerLevelLeaderboards(bool drawUpdate, float offset, int maxDisplay){ 			/// Displays multiplayer leaderboards
	
		// All sizes are screen fractions. With a height of 1000, leadguiHeight and leadguiHeight2
		// are 80 and leadguiHeight3 is 140.
		float leadguiLength = Screen.width * 1f / 2f; 															// Gui Length
		float leadguiLengthSmall = Screen.width * 1f / 5f; 														// Small gui length
		float leadguiLengthSmall2 = Screen.width * 0.3f; 														// Small gui length, again
		float leadguiHeight = Screen.height * 1f / 12.5f; 														// Gui height
		float leadguiHeight2 = Screen.height * 1f / 12.5f;
		float leadguiHeight3 = Screen.height * 0.14f;
		float guibadgeLength = Screen.height * 1f / 25f; 
		// Becomes true once the player's own entry has been passed. After that, rows may fill up
		// to maxDisplay instead of stopping one slot early.
		bool reachedTheLastInLB = false;
		// Index of the next vertical slot, advanced only when a row is actually drawn.
		int num = 0;
		
		// i is 0 for the header, and i from 1 to 9 reads entry i-1. The colour and player checks
		// index both arrays without testing scoreBoardCount, so each list needs at least nine
		// entries.
		for(int i = 0; i < 10; i++){
		
			if(i == 0){ /// Set colour
				if(useNewColourScheme){
					GUI.color = colourLevel4;
				}
			}
			else{
				if(useNewColourScheme){
					GUI.color = colourNormal;
				}
				
				// The player's own row is tinted colourLevel2. It is matched by name, so another
				// entry with the same name is tinted too.
				if(doFriendsLevelLeaderboard){
					if(QuizLeaderboards.levelLeaderboardsFriends[i-1].name == playerdata.name){
						GUI.color = colourLevel2;
					}
				}
				else{
					if(QuizLeaderboards.levelLeaderboardsWorld[i-1].name == playerdata.name){
						GUI.color = colourLevel2;
					}
				}
			}
			
			/// Initial settings
			int scoreBoardCount = QuizLeaderboards.levelLeaderboardScoreboardCount; 
			if(doFriendsLevelLeaderboard){
				scoreBoardCount = QuizLeaderboards.levelLeaderboardScoreboardCountSocial; 
			}

			// Decides which visibility rule applies to this row below.
			bool thisIsPlayer = false;
			if(i != 0){
				if(doFriendsLevelLeaderboard){
					if(QuizLeaderboards.levelLeaderboardsFriends[i-1].name == playerdata.name){
						thisIsPlayer = true;
					}
				}
				else{
					if(QuizLeaderboards.levelLeaderboardsWorld[i-1].name == playerdata.name){
						thisIsPlayer = true;
					}
				}
			}

		
			// Entries beyond the active list's count are skipped, but they still take part in the
			// player check at the end of the loop.
			if(i <= scoreBoardCount)
			{
				// With maxDisplay 5, the header takes slot 0. Other entries fill slots 1 to 3 and
				// then stop, so slot 4 stays reserved for the player's row wherever it sits. After
				// the player's row, one more entry fits at slot 5. If the player is absent, only
				// slots 0 to 3 are used.
				if((thisIsPlayer && num <= maxDisplay) || (reachedTheLastInLB && num <= maxDisplay) 
					|| (!reachedTheLastInLB && !thisIsPlayer && num < (maxDisplay - 1)) || i == 0){
					// Row y is leadguiHeight3 + leadguiHeight2*num - leadguiHeight/2 + offset. For
					// num 2 at a height of 1000, that is 140+160-40 = 260, so the box is centred
					// at 300 plus offset.
					GUI.Label(new Rect(Screen.width * 0.15f - leadguiLengthSmall / 2 + offsetsPosX[i+1], 
						leadguiHeight3 + leadguiHeight2 * num - leadguiHeight / 2 + offset, 
						leadguiLengthSmall, leadguiHeight), "", menuQuestionbar11Style);
					
					GUI.Label(new Rect(Screen.width * 0.35f - leadguiLengthSmall / 2 + offsetsPosX[i+1], 
						leadguiHeight3 + leadguiHeight2 * num - leadguiHeight / 2 + offset, 
						leadguiLengthSmall, leadguiHeight), "", menuQuestionbar11Style);
					GUI.Label(new Rect(Screen.width * 0.70f - leadguiLength / 2 + offsetsPosX[i+1], 
						leadguiHeight3 + leadguiHeight2 * num - leadguiHeight / 2 + offset, 
						leadguiLength, leadguiHeight), "", menuQuestionbar11Style);
				}
			}
			
			// Backgrounds use the row tint, while the text drawn after this uses the normal
			// colour.
			GUI.color = colourNormal;
			
			if(i == 0){ /// Header label
				questionButtonInvisStyle.fontSize = fontSize3;
				questionButtonInvisStyle.alignment = TextAnchor.MiddleCenter;
				// The header fades by slot number, while the entries below fade by entry index.
				FadeText(num + 1);
				GUI.Label(new Rect(Screen.width * 0.15f - leadguiLengthSmall / 2 + offsetsPosX[i+1], 
					leadguiHeight3 + leadguiHeight2 * num - leadguiHeight / 2 + offset, 
					leadguiLengthSmall, leadguiHeight), QuizLanguage.localisedTextArray[686, 
					(int)QuizLanguage.languageUsed], questionButtonInvisStyle);

				GUI.Label(new Rect(Screen.width * 0.35f - leadguiLengthSmall / 2 + 
					offsetsPosX[i+1], leadguiHeight3 + leadguiHeight2 * num - leadguiHeight / 2 + 
					offset, leadguiLengthSmall, leadguiHeight), QuizLanguage.localisedTextArray[734, 
					(int)QuizLanguage.languageUsed], questionButtonInvisStyle);

				GUI.Label(new Rect(Screen.width * 0.70f - leadguiLength / 2 + offsetsPosX[i+1], 
					leadguiHeight3 + leadguiHeight2 * num - leadguiHeight / 2 + offset, leadguiLength, 
					leadguiHeight), QuizLanguage.localisedTextArray[735, (int)QuizLanguage.languageUsed], 
					questionButtonInvisStyle);
				// The header always consumes slot 0, so entries start at slot 1.
				num++;
			}
			else if(i <= scoreBoardCount)
			{
				if((thisIsPlayer && num <= maxDisplay) || (reachedTheLastInLB && num <= maxDisplay) 
					|| (!reachedTheLastInLB && !thisIsPlayer && num < (maxDisplay - 1)) || i == 0) /// Display label
				{
					questionButtonInvisStyle.fontSize = fontSize3;
					questionButtonInvisStyle.alignment = TextAnchor.MiddleCenter;
					
					if(doFriendsLevelLeaderboard){
						FadeText(i + 1, true);
						questionButtonInvisStyle.fontSize = fontSize4_smallest;
					
						GUI.Label(new Rect(Screen.width * 0.15f - leadguiLengthSmall / 2 + 
							offsetsPosX[i+1], leadguiHeight3 + leadguiHeight2 * num - leadguiHeight / 2 + offset, 
							leadguiLengthSmall, leadguiHeight), "" + QuizLeaderboards.levelLeaderboardsFriends[i-1].rank, 
							questionButtonInvisStyle);
						
						GUI.Label(new Rect(Screen.width * 0.35f - 
							leadguiLengthSmall / 2 + offsetsPosX[i+1], leadguiHeight3 + leadguiHeight2 * num - 
							leadguiHeight / 2 + offset, leadguiLengthSmall, leadguiHeight), 
							"" + QuizLeaderboards.levelLeaderboardsFriends[i-1].level, 
							questionButtonInvisStyle);
					
						// Rank and level stay centred, but the name is left-aligned. Its box is
						// centred at 81% with half-screen width, so the text starts at 56% of the
						// width.
						questionButtonInvisStyle.alignment = TextAnchor.MiddleLeft;
						
						GUI.Label(new Rect(Screen.width * 0.81f - 
							leadguiLength / 2 + offsetsPosX[i+1],
							leadguiHeight3 + leadguiHeight2 * num - leadguiHeight / 2 + offset, 
							leadguiLength, leadguiHeight), QuizLeaderboards.levelLeaderboardsFriends[i-1].name, 
							questionButtonInvisStyle);

						// If the colour left after SetBadgeColour equals colourNormal, the badge
						// is drawn in colourLevel4 instead. The colour is then restored before the
						// flag texture.
						Badges tBadge = GetFriendsBadge(QuizLeaderboards.levelLeaderboardsFriends[i-1].badge, 
							QuizLeaderboards.levelLeaderboardsFriends[i-1].name);
						SetBadgeColour(tBadge);
						if(GUI.color == colourNormal){
							GUI.color = colourLevel4;
						}
						GUI.DrawTexture(new Rect(Screen.width * 0.51f - guibadgeLength / 2 + 
							offsetsPosX[i+1], leadguiHeight3 + leadguiHeight2 * num - guibadgeLength / 2 + offset, 
							guibadgeLength, guibadgeLength), badgePicsUsed[badgesToBadgePic[(int)tBadge]]);
						GUI.color = colourNormal;

						// The country value is used directly as an index into countryPics.
						GUI.DrawTexture(new Rect(Screen.width * 0.90f - guibadgeLength / 2 + offsetsPosX[i+1], 
							leadguiHeight3 + leadguiHeight2 * num - guibadgeLength / 2 + offset, 
							guibadgeLength, guibadgeLength), 
							countryPics[QuizLeaderboards.levelLeaderboardsFriends[i-1].country]);
						
						num++;
					}
					else{
						FadeText(i + 1, true);
						questionButtonInvisStyle.fontSize = fontSize4_smallest;
						
						GUI.Label(new Rect(Screen.width * 0.15f - leadguiLengthSmall / 2 + 
							offsetsPosX[i+1], leadguiHeight3 + leadguiHeight2 * num - leadguiHeight / 2 + offset, 
							leadguiLengthSmall, leadguiHeight), "" + 
							QuizLeaderboards.levelLeaderboardsWorld[i-1].rank, 
							questionButtonInvisStyle);
						
						GUI.Label(new Rect(Screen.width * 0.35f - 
							leadguiLengthSmall / 2 + offsetsPosX[i+1], leadguiHeight3 + leadguiHeight2 * num - 
							leadguiHeight / 2 + offset, leadguiLengthSmall, leadguiHeight), 
							"" + 
							QuizLeaderboards.levelLeaderboardsWorld[i-1].level, 
							questionButtonInvisStyle);
						
						questionButtonInvisStyle.alignment = TextAnchor.MiddleLeft;
						
						GUI.Label(new Rect(Screen.width * 0.81f - 
							leadguiLength / 2 + offsetsPosX[i+1],
							leadguiHeight3 + leadguiHeight2 * num - leadguiHeight / 2 + offset, 
							leadguiLength, leadguiHeight), 
							QuizLeaderboards.levelLeaderboardsWorld[i-1].name, questionButtonInvisStyle);					
						Badges tBadge = GetFriendsBadge(QuizLeaderboards.levelLeaderboardsWorld[i-1].badge, 
						QuizLeaderboards.levelLeaderboardsWorld[i-1].name);
						SetBadgeColour(tBadge);
						if(GUI.color == colourNormal){
							GUI.color = colourLevel4;
						}
						GUI.DrawTexture(new Rect(Screen.width * 0.51f - guibadgeLength / 2 + 
							offsetsPosX[i+1], leadguiHeight3 + leadguiHeight2 * num - guibadgeLength / 2 + offset, 
							guibadgeLength, guibadgeLength), badgePicsUsed[badgesToBadgePic[(int)tBadge]]);
						GUI.color = colourNormal;
							
						GUI.DrawTexture(new Rect(Screen.width * 0.90f - guibadgeLength / 2 + offsetsPosX[i+1], 
							leadguiHeight3 + leadguiHeight2 * num - guibadgeLength / 2 + offset, 
							guibadgeLength, guibadgeLength), 
							countryPics[QuizLeaderboards.levelLeaderboardsWorld[i-1].country]);
						
						num++;
					}
				}
			}
			
			// Runs after drawing, so on the player's own row the thisIsPlayer rule applies, and
			// the relaxed limit starts with the next entry.
			if(i != 0){
				if(doFriendsLevelLeaderboard){
					if(QuizLeaderboards.levelLeaderboardsFriends[i-1].name == playerdata.name){
						reachedTheLastInLB = true;
					}
				}
				else{
					if(QuizLeaderboards.levelLeaderboardsWorld[i-1].name == playerdata.name){
						reachedTheLastInLB = true;
					}
				}
			}
		}
		
		// Each tab's size follows buttonScaleTimer at index 2 (friends) or 3 (world). The tab
		// matching the current mode is tinted colourLevelHighlight.
		if(drawUpdate){
			if(useNewColourScheme){
				GUI.color = colourLevel4;
			}
			if(doFriendsLevelLeaderboard){
				GUI.color = colourLevelHighlight;
			}

			GUI.Label(new Rect(Screen.width * 0.25f - leadguiLengthSmall2 * buttonScaleTimer[2] / 2 + offsetsPosX[11], 
				Screen.height * 0.95f - leadguiHeight * buttonScaleTimer[2] / 2,
				leadguiLengthSmall2 * buttonScaleTimer[2],
			 	leadguiHeight * buttonScaleTimer[2]),
				"", menuQuestionbar11Style);
			if(useNewColourScheme){
				GUI.color = colourLevel4;
			}
			if(doFriendsLevelLeaderboard == false){
				GUI.color = colourLevelHighlight;
			}
		
			GUI.Label(new Rect(Screen.width * 0.75f - leadguiLengthSmall2 * buttonScaleTimer[3] / 2 + offsetsPosX[11], 
				Screen.height * 0.95f - leadguiHeight * buttonScaleTimer[3] / 2, 
				leadguiLengthSmall2 * buttonScaleTimer[3], leadguiHeight * buttonScaleTimer[3]),
				"", menuQuestionbar11Style);
			GUI.color = colourNormal;
		
			questionButtonInvisStyle.fontSize = fontSize3;
			questionButtonInvisStyle.alignment = TextAnchor.MiddleCenter;
			FadeText(11);
			GUI.Label(new Rect(Screen.width * 0.25f - leadguiLengthSmall2 * buttonScaleTimer[2] / 2 + offsetsPosX[11], 
				Screen.height * 0.95f - leadguiHeight * buttonScaleTimer[2] / 2, 
				leadguiLengthSmall2 * buttonScaleTimer[2], leadguiHeight * buttonScaleTimer[2]), 
				QuizLanguage.localisedTextArray[736, 
				(int)QuizLanguage.languageUsed], questionButtonInvisStyle);

			GUI.Label(new Rect(Screen.width * 0.75f - leadguiLengthSmall2 * buttonScaleTimer[3] / 2 + offsetsPosX[11], 
				Screen.height * 0.95f - leadguiHeight * buttonScaleTimer[3] / 2, 
				leadguiLengthSmall2 * buttonScaleTimer[3], leadguiHeight * buttonScaleTimer[3]), 
				QuizLanguage.localisedTextArray[737, 
				(int)QuizLanguage.languageUsed], questionButtonInvisStyle);

			
			// The style is restored after the labels changed its font size and alignment, so the
			// invisible click buttons below use the unmodified style.
			ResetButtonStyle(questionButtonInvisStyle, questionButtonInvisStyleInitial);
		}
		
		ResetButtonStyle(questionButtonInvisStyle, questionButtonInvisStyleInitial);
		
		// Click areas use unscaled rectangles at the same centres as the painted tabs. Each area
		// sets the mode and starts the scale animation whose index matches the buttonScaleTimer
		// slot read above.
		if(!drawUpdate){
			if(GUI.Button(new Rect(Screen.width * 0.25f - leadguiLengthSmall2 / 2 + offsetsPosX[11], 
				Screen.height * 0.95f - leadguiHeight / 2, 
				leadguiLengthSmall2, leadguiHeight), "", questionButtonInvisStyle)){
				doFriendsLevelLeaderboard = true;
				DoButtonScaleSetup(2, true);
				PlayMenuClickSound();
			}
			if(GUI.Button(new Rect(Screen.width * 0.75f - leadguiLengthSmall2 / 2 + offsetsPosX[11], 
				Screen.height * 0.95f - leadguiHeight / 2, leadguiLengthSmall2, 
				leadguiHeight), "", questionButtonInvisStyle)){
				doFriendsLevelLeaderboard = false;
				DoButtonScaleSetup(3, true);
				PlayMenuClickSound();
			}
		}
	}

	/// <summary>
	/// Categories 0 to 8 map to their own counters. Any other value, including negative ones, falls
	/// through to the tenth counter.
	/// </summary>
	private int GetNewMultiLevelGained(int category){ 															// <summary> Gets how many levels gained in multiplayer </summary> <value>Level amount</value> 
		switch(category){
		case 0:
			return playerdata.newsMulti1Gained;
		case 1:
			return playerdata.newsMulti2Gained;
		case 2:
			return playerdata.newsMulti3Gained;
		case 3:
			return playerdata.newsMulti4Gained;
		case 4:
			return playerdata.newsMulti5Gained;
		case 5:
			return playerdata.newsMulti6Gained;
		case 6:
			return playerdata.newsMulti7Gained;
		case 7:
			return playerdata.newsMulti8Gained;
		case 8:
			return playerdata.newsMulti9Gained;
		default:
			return playerdata.newsMulti10Gained;
		}
	}
}

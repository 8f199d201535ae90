/*
 * Runs the multiplayer challenge offer and the player's single active challenge, plus a set of
 * analytics event helpers. SetupChallengeItems fills five slots of challengeChoices, one per
 * challenge kind, and gives each a tier of 0, 1 or 2 that fixes its goal, reward and text.
 * SetupChallenge copies one slot into currentChallenge and stores its kind, tier, category, theme
 * and score in playerdata. UpdateChallenge raises the score after matches until
 * HasChallengeBeenFinished is true, and ClaimChallenge pays the reward, clears the saved challenge
 * and lets the slots be rolled again. RestoreChallengesFromLoad rebuilds the active challenge from
 * playerdata by replaying the saved tier, and the Flurry helpers map a counter to a ranged event
 * id.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Advertisements;
using System;

public partial class QuizScript : MonoBehaviour {

		/// <summary>
		/// Builds the five offered challenges. Slot 0 is a win streak, 1 is difficulty wins, 2 is
		/// theme wins, 3 is speed runs and 4 is hint use. NewRandom of -1 rolls a separate tier for
		/// each slot. Any other value forces that tier on every slot, which is how a load replays
		/// the saved tier. Slots 0, 1, 3 and 4 are only built while challengesSetup is false, so
		/// they stay the same until ClaimChallenge clears the flag.
		/// </summary>
		public static void SetupChallengeItems (int NewRandom, ChallengeType challengeused)
		{
			// Holds the tier for whichever slot is being built. It is rolled again for each slot,
			// so without a forced value the slots' tiers are independent.
			int newRand = 0;
			if (!challengesSetup) {
				challengeChoices [0].type = ChallengeType.WIN_STREAK;
				// The int overload of Random.Range excludes its upper bound, so this gives 0, 1 or
				// 2, matching the three branches below.
				newRand = UnityEngine.Random.Range (0, 3);
				if (NewRandom != -1) {
					newRand = NewRandom;
				}
				// MAX marks "no category or theme". Only the theme slot uses real values, and
				// ShowChallengeDescription reads them only for that kind.
				challengeChoices [0].category = QuizData.Category.MAX;
				challengeChoices [0].theme = QuizData.Theme.MAX;
				challengeChoices [0].randomPicked = newRand;
				// Tier table for the win streak (limit/reward): tier 0 is 3/5, tier 1 is 5/7, and
				// tier 2 or any forced value above 1 is 7/9.
				if (newRand == 0) {
					challengeChoices [0].textId = QuizLanguage.textId.TEXTID_MULTIPLAYERCHALLENGE_NAME1a;
					challengeChoices [0].descId = QuizLanguage.textId.TEXTID_MULTIPLAYERCHALLENGE_DESC1a;
					challengeChoices [0].limit = 3;
					challengeChoices [0].reward = 5;
				} else if (newRand == 1) {
					challengeChoices [0].textId = QuizLanguage.textId.TEXTID_MULTIPLAYERCHALLENGE_NAME1b;
					challengeChoices [0].descId = QuizLanguage.textId.TEXTID_MULTIPLAYERCHALLENGE_DESC1b;
					challengeChoices [0].limit = 5;
					challengeChoices [0].reward = 7;
				} else {
					challengeChoices [0].textId = QuizLanguage.textId.TEXTID_MULTIPLAYERCHALLENGE_NAME1c;
					challengeChoices [0].descId = QuizLanguage.textId.TEXTID_MULTIPLAYERCHALLENGE_DESC1c;
					challengeChoices [0].limit = 7;
					challengeChoices [0].reward = 9;
				}
			}
			if (!challengesSetup) {
				challengeChoices [1].type = ChallengeType.DIFFICULTY_WINS;
				newRand = UnityEngine.Random.Range (0, 3);
				if (NewRandom != -1) {
					newRand = NewRandom;
				}
				challengeChoices [1].category = QuizData.Category.MAX;
				challengeChoices [1].theme = QuizData.Theme.MAX;
				challengeChoices [1].randomPicked = newRand;
				// For difficulty wins every tier needs 3 wins and the reward grows 3, 4, 5.
				// UpdateChallenge ties the tier to a difficulty: 0 is easy, 1 is medium and 2 is
				// hard.
				if (newRand == 0) {
					challengeChoices [1].textId = QuizLanguage.textId.TEXTID_MULTIPLAYERCHALLENGE_NAME2a;
					challengeChoices [1].descId = QuizLanguage.textId.TEXTID_MULTIPLAYERCHALLENGE_DESC2a;
					challengeChoices [1].limit = 3;
					challengeChoices [1].reward = 3;
				} else if (newRand == 1) {
					challengeChoices [1].textId = QuizLanguage.textId.TEXTID_MULTIPLAYERCHALLENGE_NAME2b;
					challengeChoices [1].descId = QuizLanguage.textId.TEXTID_MULTIPLAYERCHALLENGE_DESC2b;
					challengeChoices [1].limit = 3;
					challengeChoices [1].reward = 4;
				} else {
					challengeChoices [1].textId = QuizLanguage.textId.TEXTID_MULTIPLAYERCHALLENGE_NAME2c;
					challengeChoices [1].descId = QuizLanguage.textId.TEXTID_MULTIPLAYERCHALLENGE_DESC2c;
					challengeChoices [1].limit = 3;
					challengeChoices [1].reward = 5;
				}
			}	
			// Unlike the other slots, the theme slot is also rebuilt after setup whenever the
			// current category no longer matches it, so the offer follows the category the player
			// is in.
			if (!challengesSetup || currentCategory != challengeChoices [2].category) {
				challengeChoices [2].type = ChallengeType.THEME_WINS;
				// When replaying a saved theme challenge, the saved category and theme are used so
				// the restored challenge matches the one the player accepted, instead of a new
				// random theme.
				if (challengeused == ChallengeType.THEME_WINS) {
					challengeChoices [2].category = playerdata.challengeCategory;
					challengeChoices [2].theme = playerdata.challengeTheme;
				} else {
					challengeChoices [2].category = currentCategory;
					// Picks a theme index from 0 to 8, since the upper bound is exclusive, and
					// casts it straight to the Theme enum. This relies on the enum having at least
					// nine values from 0.
					int number = UnityEngine.Random.Range (0, 9);
					challengeChoices [2].theme = (QuizData.Theme)number;
				}
				newRand = UnityEngine.Random.Range (0, 3);
				if (NewRandom != -1) {
					newRand = NewRandom;
				}
				challengeChoices [2].randomPicked = newRand;
				// Theme-win tiers (limit/reward): 3/3, 5/5 and 7/7.
				if (newRand == 0) {
					challengeChoices [2].textId = QuizLanguage.textId.TEXTID_MULTIPLAYERCHALLENGE_NAME3a;
					challengeChoices [2].descId = QuizLanguage.textId.TEXTID_MULTIPLAYERCHALLENGE_DESC3a;
					challengeChoices [2].limit = 3;
					challengeChoices [2].reward = 3;
				} else if (newRand == 1) {
					challengeChoices [2].textId = QuizLanguage.textId.TEXTID_MULTIPLAYERCHALLENGE_NAME3b;
					challengeChoices [2].descId = QuizLanguage.textId.TEXTID_MULTIPLAYERCHALLENGE_DESC3b;
					challengeChoices [2].limit = 5;
					challengeChoices [2].reward = 5;
				} else {
					challengeChoices [2].textId = QuizLanguage.textId.TEXTID_MULTIPLAYERCHALLENGE_NAME3c;
					challengeChoices [2].descId = QuizLanguage.textId.TEXTID_MULTIPLAYERCHALLENGE_DESC3c;
					challengeChoices [2].limit = 7;
					challengeChoices [2].reward = 7;
				}
			}
			if (!challengesSetup) {
				// The speed run slot sets its type inside each tier branch. Every branch sets the
				// same kind and only the goal, reward and text differ: 3/3, 5/5 and 7/7.
				newRand = UnityEngine.Random.Range (0, 3);
				if (NewRandom != -1) {
					newRand = NewRandom;
				}
				challengeChoices [3].randomPicked = newRand;
				challengeChoices [3].category = QuizData.Category.MAX;
				challengeChoices [3].theme = QuizData.Theme.MAX;
				if (newRand == 0) {
					challengeChoices [3].type = ChallengeType.SPEED_RUN;
					challengeChoices [3].textId = QuizLanguage.textId.TEXTID_MULTIPLAYERCHALLENGE_NAME4a;
					challengeChoices [3].descId = QuizLanguage.textId.TEXTID_MULTIPLAYERCHALLENGE_DESC4a;
					challengeChoices [3].limit = 3;
					challengeChoices [3].reward = 3;
				} else if (newRand == 1) {
					challengeChoices [3].type = ChallengeType.SPEED_RUN;
					challengeChoices [3].textId = QuizLanguage.textId.TEXTID_MULTIPLAYERCHALLENGE_NAME4b;
					challengeChoices [3].descId = QuizLanguage.textId.TEXTID_MULTIPLAYERCHALLENGE_DESC4b;
					challengeChoices [3].limit = 5;
					challengeChoices [3].reward = 5;
				} else {
					challengeChoices [3].type = ChallengeType.SPEED_RUN;
					challengeChoices [3].textId = QuizLanguage.textId.TEXTID_MULTIPLAYERCHALLENGE_NAME4c;
					challengeChoices [3].descId = QuizLanguage.textId.TEXTID_MULTIPLAYERCHALLENGE_DESC4c;
					challengeChoices [3].limit = 7;
					challengeChoices [3].reward = 7;
				}
			}
			if (!challengesSetup) {
				newRand = UnityEngine.Random.Range (0, 3);
				if (NewRandom != -1) {
					newRand = NewRandom;
				}
				challengeChoices [4].category = QuizData.Category.MAX;
				challengeChoices [4].theme = QuizData.Theme.MAX;
				challengeChoices [4].randomPicked = newRand;
				if (newRand == 0) {
					// Hint-use tiers (limit/reward): 3/2, 5/3 and 7/4.
					challengeChoices [4].type = ChallengeType.HINT_USE;
					challengeChoices [4].textId = QuizLanguage.textId.TEXTID_MULTIPLAYERCHALLENGE_NAME5a;
					challengeChoices [4].descId = QuizLanguage.textId.TEXTID_MULTIPLAYERCHALLENGE_DESC5a;
					challengeChoices [4].limit = 3;
					challengeChoices [4].reward = 2;
				} else if (newRand == 1) {
					challengeChoices [4].type = ChallengeType.HINT_USE;
					challengeChoices [4].textId = QuizLanguage.textId.TEXTID_MULTIPLAYERCHALLENGE_NAME5b;
					challengeChoices [4].descId = QuizLanguage.textId.TEXTID_MULTIPLAYERCHALLENGE_DESC5b;
					challengeChoices [4].limit = 5;
					challengeChoices [4].reward = 3;
				} else {
					challengeChoices [4].type = ChallengeType.HINT_USE;
					challengeChoices [4].textId = QuizLanguage.textId.TEXTID_MULTIPLAYERCHALLENGE_NAME5c;
					challengeChoices [4].descId = QuizLanguage.textId.TEXTID_MULTIPLAYERCHALLENGE_DESC5c;
					challengeChoices [4].limit = 7;
					challengeChoices [4].reward = 4;
				}
			}
			// Set after every branch so later calls leave slots 0, 1, 3 and 4 alone. Only
			// ClaimChallenge sets it back to false.
			challengesSetup = true;
		}

		/// <summary>
		/// Makes the chosen offered slot the active challenge and saves it. challengenum indexes
		/// challengeChoices directly, so it must be 0 to 4 and SetupChallengeItems must have filled
		/// the slots first.
		/// </summary>
		public static void SetupChallenge (int challengenum)
		{

			// Clears the old active challenge before copying, so a value missing from the slot
			// cannot carry over.
			ResetChallenges ();
			currentChallenge = challengeChoices [challengenum];
			playerdata.challengeCategory = CurrentChallenge.category;
			playerdata.challengeTheme = CurrentChallenge.theme;
			playerdata.challengetype = CurrentChallenge.type;
			// A newly accepted challenge always starts from zero, even if the slot was chosen
			// before.
			playerdata.challengescore = 0;
			// The tier is saved so RestoreChallengesFromLoad can pass it back to
			// SetupChallengeItems and rebuild the same goal and reward.
			playerdata.challengeRandom = CurrentChallenge.randomPicked;
			// Writes the challenge record to PlayerPrefs at once, so the accepted challenge
			// survives a restart.
			QuizLoadSave.SaveIndividualUnityPlayerPrefs ("mc1");
		}

		/// <summary>
		/// Rebuilds currentChallenge after a load from the fields SetupChallenge saved. With a
		/// saved kind of NONE it stays reset and nothing is rebuilt.
		/// </summary>
		public static void RestoreChallengesFromLoad ()
		{
			ResetChallenges ();
			if (playerdata.challengetype != ChallengeType.NONE) {
				// Forces every slot to the saved tier, and for theme wins passes the kind so the
				// saved category and theme are used. If the slots were already set up, only the
				// theme slot can change here.
				SetupChallengeItems (playerdata.challengeRandom, playerdata.challengetype);
			}
			// Maps the saved kind to its fixed slot index, which must match the order
			// SetupChallengeItems uses.
			switch (playerdata.challengetype) {
			case ChallengeType.WIN_STREAK:
				currentChallenge = challengeChoices [0];
				break;
			case ChallengeType.DIFFICULTY_WINS:
				currentChallenge = challengeChoices [1];
				break;
			case ChallengeType.THEME_WINS:
				currentChallenge = challengeChoices [2];
				break;
			case ChallengeType.SPEED_RUN:
				currentChallenge = challengeChoices [3];
				break;
			case ChallengeType.HINT_USE:
				currentChallenge = challengeChoices [4];
				break;			
			}
			if (playerdata.challengetype != ChallengeType.NONE) {
				// The score is restored last, after the slot copy, so it is not lost to the slot's
				// own score.
				currentChallenge.score = playerdata.challengescore;
			}
		}

		public int GetCurrentChallengeScore ()
		{
			// This is an instance method, but it reads the same static active challenge as the
			// static methods.
			return currentChallenge.score;
		}

		public static string ShowChallengeDescription ()
		{
			// Theme challenges add the category and theme to the text as "description category:
			// theme". For example, with numTiers of 10, category 2 and theme 3, the theme row is
			// 11 + 20 + 3 = 34 and the category row is 2. Every other kind shows only its
			// description.
			if (currentChallenge.type == ChallengeType.THEME_WINS) {
				// Row of the theme name in the localised text table: 11 + category * numTiers +
				// theme. The category name row is the category value itself.
				int themeNameRow = 10 + 1 + (int)CurrentChallenge.category * QuizLanguage.numTiers + (int)currentChallenge.theme;
				int categoryNameRow = 0 + (int)CurrentChallenge.category;
				return QuizLanguage.localisedTextArray [(int)currentChallenge.descId, (int)QuizLanguage.languageUsed] + " " + QuizLanguage.localisedTextArray [categoryNameRow, (int)QuizLanguage.languageUsed] + ": " + QuizLanguage.localisedTextArray [themeNameRow, (int)QuizLanguage.languageUsed];
			} else {
				return QuizLanguage.localisedTextArray [(int)currentChallenge.descId, (int)QuizLanguage.languageUsed];
			}
		}

		/// <summary>
		/// Tints the next GUI drawing by an offered slot's tier: 0 is bronze, 1 is silver and 2 is
		/// gold. Any other tier leaves GUI.color as it was, so the caller's colour carries on.
		/// </summary>
		public static void SetGUIColourBasedOnChallengeType (int challenge)
		{		
			if (challengeChoices [challenge].randomPicked == 0) {				
				GUI.color = colourBronze;
			} else if (challengeChoices [challenge].randomPicked == 1) {
				GUI.color = colourSilver;
			} else if (challengeChoices [challenge].randomPicked == 2) {
				GUI.color = colourGold;
			}

		}


		/// <summary>
		/// Advances the active challenge after a match. Nothing changes once the goal is reached,
		/// so the score cannot pass the limit through this method. With no active challenge the
		/// switch does nothing, but the score is still written and saved.
		/// </summary>
		public static void UpdateChallenge (bool didIWin, bool HintUse)
		{
			if (!HasChallengeBeenFinished ()) {

				switch (currentChallenge.type) {
				case ChallengeType.WIN_STREAK:
					if (didIWin) {
						currentChallenge.score = currentChallenge.score + 1;
					} else {
						// A loss clears the streak. For example, with a limit of 5, four wins and
						// then a loss go back to 0.
						currentChallenge.score = 0;
					}
					break;
				case ChallengeType.DIFFICULTY_WINS:
					if (didIWin) {
						// A win only counts when the match difficulty equals the challenge tier. A
						// medium win does nothing for a tier 0 challenge.
						if (currentChallenge.randomPicked == 0 && QuizScriptNetworking.GetMultiDifficultySelected () == QuizScriptNetworking.multiDifficulty.EASY) {
							currentChallenge.score = currentChallenge.score + 1;
						} else if (currentChallenge.randomPicked == 1 && QuizScriptNetworking.GetMultiDifficultySelected () == QuizScriptNetworking.multiDifficulty.MED) {
							currentChallenge.score = currentChallenge.score + 1;
						} else if (currentChallenge.randomPicked == 2 && QuizScriptNetworking.GetMultiDifficultySelected () == QuizScriptNetworking.multiDifficulty.HARD) {
							currentChallenge.score = currentChallenge.score + 1;
						}	

					}
					break;
				case ChallengeType.THEME_WINS:
					if (didIWin) {
						// Both the theme and the category must match the ones being played,
						// because theme values are reused across categories.
						if (currentChallenge.theme == currentTheme) {
							if (CurrentChallenge.category == currentCategory) {
								currentChallenge.score = currentChallenge.score + 1;
							}
						}
					}
					break;
				case ChallengeType.SPEED_RUN:
					// Counts on time left alone, without checking didIWin. A match that finishes
					// with at least 50 left on player one's timer scores, even if it was lost.
					if (QuizScriptNetworking.GetMultiRoundScore ().finishtimeLeftP1 >= 50) {
						currentChallenge.score = currentChallenge.score + 1;
					}
					break;
				case ChallengeType.HINT_USE:
					// Only hint use during a multiplayer match counts.
					if (HintUse && QuizScriptNetworking.DoingMultiplayerMatch ()) {
						currentChallenge.score = currentChallenge.score + 1;
					}
					break;
			}
				
				// Mirrors the score into playerdata and saves it after every update, so progress
				// survives a restart and RestoreChallengesFromLoad can reapply it.
				playerdata.challengescore = currentChallenge.score;
				QuizLoadSave.SaveIndividualUnityPlayerPrefs ("mc1");
			}
		}

		/// <summary>
		/// True only when a challenge is active and its score has reached the limit. For example,
		/// limit 5 with score 5 is finished and score 4 is not. A reset challenge, with kind NONE
		/// and limit 0, is never finished.
		/// </summary>
		public static bool HasChallengeBeenFinished ()
		{
			if (currentChallenge.type != ChallengeType.NONE && currentChallenge.score >= currentChallenge.limit) {
				return true;
			}
			return false;
		}

		public static bool HasAChallange ()
		{
			if (currentChallenge.type != ChallengeType.NONE) {
				return true;
			}
			return false;
		}

		/// <summary>
		/// Pays out the active challenge and clears every trace of it. Nothing here checks
		/// HasChallengeBeenFinished, so callers must do that before claiming.
		/// </summary>
		public static void ClaimChallenge ()
		{
			// The total is read before the reward is granted, so the new total is exactly the old
			// one plus the reward. For example, 120 with a reward of 7 becomes 127.
			int previoustotal = QuizScriptNetworking.GetMultiRoundScore ().totalPoints;
			DoMultiplayerPointReward (currentChallenge.reward);
			QuizScriptNetworking.SetMultiRoundScoreTotalPoints (previoustotal + currentChallenge.reward);
			// The reward has already been read by this point. Resetting earlier would pay out 0.
			ResetChallenges ();
			// These are the same "no challenge" values ResetChallenges uses, so a later
			// RestoreChallengesFromLoad sees NONE and rebuilds nothing.
			playerdata.challengeCategory = QuizData.Category.MAX;
			playerdata.challengeTheme = QuizData.Theme.MAX;
			playerdata.challengetype = ChallengeType.NONE;
			playerdata.challengescore = 0;
			playerdata.challengeRandom = 0;
			QuizLoadSave.SaveIndividualUnityPlayerPrefs ("mc1");	
			// Clears the setup flag so the next SetupChallengeItems rolls all five slots again.
			challengesSetup = false;
		}

		/// <summary>
		/// Challenges unlock once any one of the ten multiplayer levels reaches 3 or more. A player
		/// at level 2 in every mode does not see them.
		/// </summary>
		public static bool CanShowMultiChallenges ()
		{
			if (playerdata.multi1Level > 2 || playerdata.multi2Level > 2 || playerdata.multi3Level > 2 || playerdata.multi4Level > 2 || playerdata.multi5Level > 2 ||
				playerdata.multi6Level > 2 || playerdata.multi7Level > 2 || playerdata.multi8Level > 2 || playerdata.multi9Level > 2 || playerdata.multi10Level > 2) {
				return true;
			} else {
				return false;
			}
		}

		/// <summary>
		/// Puts the active challenge back to its empty state: kind NONE, MAX for category and
		/// theme, and zero for goal, tier, reward and score. HasAChallange and
		/// HasChallengeBeenFinished then both return false.
		/// </summary>
		public static void ResetChallenges ()
		{
			currentChallenge.type = ChallengeType.NONE;
			currentChallenge.category = QuizData.Category.MAX;
			currentChallenge.descId = QuizLanguage.textId.TEXTID_CATEGORY_NAME_1;
			currentChallenge.limit = 0;
			currentChallenge.randomPicked = 0;
			currentChallenge.reward = 0;
			currentChallenge.score = 0;
			currentChallenge.textId = QuizLanguage.textId.TEXTID_CATEGORY_NAME_1;
			currentChallenge.theme = QuizData.Theme.MAX;

		}

		public static void DebugPrint (string stringtoShow, debugprintType type)
		{	
		}

		/// <summary>
		/// Runs only when ResetAllTheStats is set, and clears that flag first so the wipe happens
		/// once per request. PlayerPrefs are cleared around the profile reset, and blank defaults
		/// are written before the app is asked to quit.
		/// </summary>
		public static void DoStatsReset ()
		{		
			if (ResetAllTheStats) {
				ResetAllTheStats = false;	
				QuizLoadSave.ResetUnityPlayerPrefs ();
				InitialisePlayerProfile ();
				QuizLoadSave.ResetUnityPlayerPrefs ();
				QuizLoadSave.CreateBlankPlayerPrefs ();
				Application.Quit ();	
				// Application.Quit does not stop this method, so this line still runs before the
				// app closes. In the Unity editor Quit is ignored, so the menu is simply hidden.
				showDebugMenu = false;
			}
		}

		/// <summary>
		/// Removes the most recently chosen letter group from the answer and rebuilds the answer
		/// text from the groups that remain. The list must not be empty, or the index becomes -1
		/// and RemoveAt throws.
		/// </summary>
		private static void RemoveLastSplit ()
		{
			int lastelement = currentAnswerList.Count - 1;
			int s = currentAnswerList [lastelement];						
			// Marks the removed group's letter as free again and clears its timer, so it can be
			// picked again.
			lettersSelected [s] = false;
			lettersSelectedTimer [s] = 0.0f;					
			currentAnswerList.RemoveAt (lastelement);
			currentAnswer = string.Empty;
			lastVisibleAnswer = currentAnswer;				
			// Rebuilds the answer from scratch by joining the remaining groups in the order they
			// were chosen. For example, groups chosen as 4, 1, 7 become 4, 1 after the removal.
			for (int i = 0; i < currentAnswerList.Count; i++) {
				currentAnswer += (lettersSplits [currentAnswerList [i]]);					
			}		
		}

		/// <summary>
		/// Logs a purchase under a range chosen from the count before this purchase, then adds one
		/// to the count. For example, the third purchase sees numPurchase 2 and logs BUY_2_5, and
		/// the count becomes 3.
		/// </summary>
		public static void FlagPurchaseEvent (string type)
		{
			Dictionary<string,string> articleParams = new Dictionary<string, string> ();
			articleParams.Add ("Type", type);
			if (playerdata.numPurchase == 0) {
				FlurryEvents.FlurryLogEvents (FlurryEvents.flurryEventId.BUY_1.ToString (), articleParams);			
			} else if (playerdata.numPurchase <= 5) {
				FlurryEvents.FlurryLogEvents (FlurryEvents.flurryEventId.BUY_2_5.ToString (), articleParams);				
			} else if (playerdata.numPurchase <= 10) {
				FlurryEvents.FlurryLogEvents (FlurryEvents.flurryEventId.BUY_6_10.ToString (), articleParams);				
			} else {
				FlurryEvents.FlurryLogEvents (FlurryEvents.flurryEventId.BUY_10_PLUS.ToString (), articleParams);				
			}
			playerdata.numPurchase++;
			// Only this one key is saved, so the purchase count survives a restart without writing
			// the whole profile.
			QuizLoadSave.SaveIndividualUnityPlayerPrefs ("numPurchase");
		}

		/// <summary>
		/// Works like FlagPurchaseEvent for video views. A count of 0 logs VIDVIEW_1 and a count of
		/// 11 or more logs VIDVIEW_10_PLUS, then the count is increased and saved.
		/// </summary>
		public static void FlagVideoviewEvent (string type)
		{
			Dictionary<string,string> articleParams = new Dictionary<string, string> ();
			articleParams.Add ("Type", type);
			if (playerdata.numVideoviews == 0) {
				FlurryEvents.FlurryLogEvents (FlurryEvents.flurryEventId.VIDVIEW_1.ToString (), articleParams);			
			} else if (playerdata.numVideoviews <= 5) {
				FlurryEvents.FlurryLogEvents (FlurryEvents.flurryEventId.VIDVIEW_2_5.ToString (), articleParams);				
			} else if (playerdata.numVideoviews <= 10) {
				FlurryEvents.FlurryLogEvents (FlurryEvents.flurryEventId.VIDVIEW_6_10.ToString (), articleParams);				
			} else {
				FlurryEvents.FlurryLogEvents (FlurryEvents.flurryEventId.VIDVIEW_10_PLUS.ToString (), articleParams);				
			}
			playerdata.numVideoviews++;
			QuizLoadSave.SaveIndividualUnityPlayerPrefs ("numVideoviews");
		}

		/// <summary>
		/// Logs one collector event for the current badge total. With no badges it logs nothing,
		/// and the ranges are checked from low to high, so for example 12 badges logs
		/// COLLECTOR_11_20.
		/// </summary>
		public static void FlagNumBadgesEarnedEvent ()
		{
			if (badgesGained.Count == 0) {
				return;
			} else if (badgesGained.Count == 1) {
				FlurryEvents.FlurryLogEvents (FlurryEvents.flurryEventId.COLLECTOR_1.ToString (), null);			
			} else if (badgesGained.Count <= 5) {
				FlurryEvents.FlurryLogEvents (FlurryEvents.flurryEventId.COLLECTOR_2_5.ToString (), null);				
			} else if (badgesGained.Count <= 10) {
				FlurryEvents.FlurryLogEvents (FlurryEvents.flurryEventId.COLLECTOR_6_10.ToString (), null);				
			} else if (badgesGained.Count <= 20) {
				FlurryEvents.FlurryLogEvents (FlurryEvents.flurryEventId.COLLECTOR_11_20.ToString (), null);			
			} else if (badgesGained.Count <= 30) {
				FlurryEvents.FlurryLogEvents (FlurryEvents.flurryEventId.COLLECTOR_21_30.ToString (), null);				
			} else if (badgesGained.Count <= 40) {
				FlurryEvents.FlurryLogEvents (FlurryEvents.flurryEventId.COLLECTOR_31_40.ToString (), null);			
			} else if (badgesGained.Count <= 50) {
				FlurryEvents.FlurryLogEvents (FlurryEvents.flurryEventId.COLLECTOR_41_50.ToString (), null);				
			} else if (badgesGained.Count <= 100) {
				FlurryEvents.FlurryLogEvents (FlurryEvents.flurryEventId.COLLECTOR_51_100.ToString (), null);				
			} else if (badgesGained.Count > 100) {
				FlurryEvents.FlurryLogEvents (FlurryEvents.flurryEventId.COLLECTOR_100_PLUS.ToString (), null);
			}

		}

		/// <summary>
		/// Logs the range holding the current level and logs nothing at level 0. For example, level
		/// 37 fails every check up to 30 and logs LEVEL_31_40.
		/// </summary>
		public static void DoFlurryLevelGainedEvent ()
		{
			if (playerdata.level == 0) {
				return;
			} else if (playerdata.level == 1) {
				FlurryEvents.FlurryLogEvents (FlurryEvents.flurryEventId.LEVEL_1.ToString (), null);			
			} else if (playerdata.level <= 5) {
				FlurryEvents.FlurryLogEvents (FlurryEvents.flurryEventId.LEVEL_2_5.ToString (), null);				
			} else if (playerdata.level <= 10) {
				FlurryEvents.FlurryLogEvents (FlurryEvents.flurryEventId.LEVEL_6_10.ToString (), null);			
			} else if (playerdata.level <= 20) {
				FlurryEvents.FlurryLogEvents (FlurryEvents.flurryEventId.LEVEL_11_20.ToString (), null);				
			} else if (playerdata.level <= 30) {
				FlurryEvents.FlurryLogEvents (FlurryEvents.flurryEventId.LEVEL_21_30.ToString (), null);				
			} else if (playerdata.level <= 40) {
				FlurryEvents.FlurryLogEvents (FlurryEvents.flurryEventId.LEVEL_31_40.ToString (), null);				
			} else if (playerdata.level <= 50) {
				FlurryEvents.FlurryLogEvents (FlurryEvents.flurryEventId.LEVEL_41_50.ToString (), null);				
			} else if (playerdata.level <= 100) {
				FlurryEvents.FlurryLogEvents (FlurryEvents.flurryEventId.LEVEL_51_100.ToString (), null);				
			} else if (playerdata.level > 100) {
				FlurryEvents.FlurryLogEvents (FlurryEvents.flurryEventId.LEVEL_100_PLUS.ToString (), null);
			}
		}

		/// <summary>
		/// Uses the same ranges as the level event for the total puzzles completed. Each call logs
		/// the current range, so calling it after every puzzle logs the same range many times.
		/// </summary>
		public static void DoFlurryPuzzleCompletedEvent ()
		{
			if (playerdata.numPuzzlesCompleted == 0) {
				return;
			} else if (playerdata.numPuzzlesCompleted == 1) {
				FlurryEvents.FlurryLogEvents (FlurryEvents.flurryEventId.PUZZLE_COMPLETER_1.ToString (), null);			
			} else if (playerdata.numPuzzlesCompleted <= 5) {
				FlurryEvents.FlurryLogEvents (FlurryEvents.flurryEventId.PUZZLE_COMPLETER_2_5.ToString (), null);				
			} else if (playerdata.numPuzzlesCompleted <= 10) {
				FlurryEvents.FlurryLogEvents (FlurryEvents.flurryEventId.PUZZLE_COMPLETER_6_10.ToString (), null);			
			} else if (playerdata.numPuzzlesCompleted <= 20) {
				FlurryEvents.FlurryLogEvents (FlurryEvents.flurryEventId.PUZZLE_COMPLETER_11_20.ToString (), null);				
			} else if (playerdata.numPuzzlesCompleted <= 30) {
				FlurryEvents.FlurryLogEvents (FlurryEvents.flurryEventId.PUZZLE_COMPLETER_21_30.ToString (), null);				
			} else if (playerdata.numPuzzlesCompleted <= 40) {
				FlurryEvents.FlurryLogEvents (FlurryEvents.flurryEventId.PUZZLE_COMPLETER_31_40.ToString (), null);				
			} else if (playerdata.numPuzzlesCompleted <= 50) {
				FlurryEvents.FlurryLogEvents (FlurryEvents.flurryEventId.PUZZLE_COMPLETER_41_50.ToString (), null);				
			} else if (playerdata.numPuzzlesCompleted <= 100) {
				FlurryEvents.FlurryLogEvents (FlurryEvents.flurryEventId.PUZZLE_COMPLETER_51_100.ToString (), null);				
			} else if (playerdata.numPuzzlesCompleted > 100) {
				FlurryEvents.FlurryLogEvents (FlurryEvents.flurryEventId.PUZZLE_COMPLETER_100_PLUS.ToString (), null);
			}
		}

		/// <summary>
		/// Does the same for daily puzzles, and logs nothing until at least one daily puzzle is
		/// done.
		/// </summary>
		public static void DoFlurryDailyPuzzleCompletedEvent ()
		{
			if (playerdata.numDailyPuzzlesCompleted == 0) {
				return;
			} else if (playerdata.numDailyPuzzlesCompleted == 1) {
				FlurryEvents.FlurryLogEvents (FlurryEvents.flurryEventId.DAILY_COMPLETER_1.ToString (), null);			
			} else if (playerdata.numDailyPuzzlesCompleted <= 5) {
				FlurryEvents.FlurryLogEvents (FlurryEvents.flurryEventId.DAILY_COMPLETER_2_5.ToString (), null);				
			} else if (playerdata.numDailyPuzzlesCompleted <= 10) {
				FlurryEvents.FlurryLogEvents (FlurryEvents.flurryEventId.DAILY_COMPLETER_6_10.ToString (), null);			
			} else if (playerdata.numDailyPuzzlesCompleted <= 20) {
				FlurryEvents.FlurryLogEvents (FlurryEvents.flurryEventId.DAILY_COMPLETER_11_20.ToString (), null);				
			} else if (playerdata.numDailyPuzzlesCompleted <= 30) {
				FlurryEvents.FlurryLogEvents (FlurryEvents.flurryEventId.DAILY_COMPLETER_21_30.ToString (), null);				
			} else if (playerdata.numDailyPuzzlesCompleted <= 40) {
				FlurryEvents.FlurryLogEvents (FlurryEvents.flurryEventId.DAILY_COMPLETER_31_40.ToString (), null);				
			} else if (playerdata.numDailyPuzzlesCompleted <= 50) {
				FlurryEvents.FlurryLogEvents (FlurryEvents.flurryEventId.DAILY_COMPLETER_41_50.ToString (), null);				
			} else if (playerdata.numDailyPuzzlesCompleted <= 100) {
				FlurryEvents.FlurryLogEvents (FlurryEvents.flurryEventId.DAILY_COMPLETER_51_100.ToString (), null);				
			} else if (playerdata.numDailyPuzzlesCompleted > 100) {
				FlurryEvents.FlurryLogEvents (FlurryEvents.flurryEventId.DAILY_COMPLETER_100_PLUS.ToString (), null);
			}

		}

		/// <summary>
		/// Does the same for hints used, from the saved hint count.
		/// </summary>
		public static void DoFlurryHintEvent ()
		{
			if (playerdata.numHintsUsed == 0) {
				return;
			} else if (playerdata.numHintsUsed == 1) {
				FlurryEvents.FlurryLogEvents (FlurryEvents.flurryEventId.HINTUSER_1.ToString (), null);			
			} else if (playerdata.numHintsUsed <= 5) {
				FlurryEvents.FlurryLogEvents (FlurryEvents.flurryEventId.HINTUSER_2_5.ToString (), null);				
			} else if (playerdata.numHintsUsed <= 10) {
				FlurryEvents.FlurryLogEvents (FlurryEvents.flurryEventId.HINTUSER_6_10.ToString (), null);			
			} else if (playerdata.numHintsUsed <= 20) {
				FlurryEvents.FlurryLogEvents (FlurryEvents.flurryEventId.HINTUSER_11_20.ToString (), null);				
			} else if (playerdata.numHintsUsed <= 30) {
				FlurryEvents.FlurryLogEvents (FlurryEvents.flurryEventId.HINTUSER_21_30.ToString (), null);				
			} else if (playerdata.numHintsUsed <= 40) {
				FlurryEvents.FlurryLogEvents (FlurryEvents.flurryEventId.HINTUSER_31_40.ToString (), null);				
			} else if (playerdata.numHintsUsed <= 50) {
				FlurryEvents.FlurryLogEvents (FlurryEvents.flurryEventId.HINTUSER_41_50.ToString (), null);				
			} else if (playerdata.numHintsUsed <= 100) {
				FlurryEvents.FlurryLogEvents (FlurryEvents.flurryEventId.HINTUSER_51_100.ToString (), null);				
			} else if (playerdata.numHintsUsed > 100) {
				FlurryEvents.FlurryLogEvents (FlurryEvents.flurryEventId.HINTUSER_100_PLUS.ToString (), null);
			}
		}

		/// <summary>
		/// Sends a snapshot of coins, level and badge tokens. Adding string.Empty turns each number
		/// into text for the string-only parameter dictionary.
		/// </summary>
		public static void DoFlurryResourcesUpdate ()
		{
			Dictionary<string,string> articleParams = new Dictionary<string, string> ();
			articleParams.Add ("Coins", playerdata.coins + string.Empty);
			articleParams.Add ("Level", playerdata.level + string.Empty);
			articleParams.Add ("BadgeTokens", playerdata.badgeTokens + string.Empty);
			FlurryEvents.FlurryLogEvents (FlurryEvents.flurryEventId.RESOURCES_Update.ToString (), articleParams);
		}
	}

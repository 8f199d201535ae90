/*
 * Builds and plays word-fragment quiz puzzles held in static shared state. SetupPuzzle reads each
 * used question and answer and cuts each answer into fragments by stored split lengths, then
 * shuffles the fragments into 20 slots. Normal and daily puzzles come from the localised text
 * tables; multiplayer puzzles come from arrays that GeneratePuzzleFromRandomSeed fills.
 * DoAnswerGuess joins the tapped fragments into a guess, matches it against the answers, updates
 * answered flags and scores, and drives tutorial flags, completion and saving; DoPuzzleHint
 * highlights fragments that spell one answer. In multiplayer the difficulty decides whether 3, 5
 * or 7 answers must be solved, and scores are scaled by the max scores stored for the two room
 * slots. SetupPuzzle must run first, since the guess and hint code index the slots and answers it
 * fills.
 */
using UnityEngine;
using System.Collections.Generic;
using ZenFulcrum.EmbeddedBrowser;
using MonoMiniJSON;
using System;
using System.Security.Cryptography;
using P31;


using UnityEngine.Advertisements;
using Tapjoy;
using UnityEngine.SocialPlatforms;

//If there is info that is useful to all classes they will reference this



public partial class QuizScript : MonoBehaviour
{

	/// <summary>
	/// Picks ten distinct question and answer pairs for the given category and theme from a seeded
	/// draw, so the same seed picks the same pairs. The picks land in the shared
	/// immediatePuzzleQuestion and immediatePuzzleAnswer arrays, and the result of
	/// QuizEditor.GenerateImmediatePuzzle is returned.
	/// </summary>
	private static bool GeneratePuzzleFromRandomSeed( int seed, QuizData.Category cat, QuizData.Theme theme, bool useseed, int puzzleGenCount, QuizLanguage.Language languageToUse, int seedToExamine)
	{
		// Reseeding Unity's global generator makes every Random.Range below repeat for the same
		// seed; it also sets the sequence seen by any later caller that does not reseed, such as
		// the multiplayer shuffle in SetupPuzzle.
		UnityEngine.Random.seed = seed;

		int maxi = 0;
		int maxj = 0;

		int zeroTheme = 0;

		maxi = 100;
		maxj = maxi * QuizLanguage.numTiers;

		// Base row of the theme: theme*100 plus category*100*numTiers. For example, theme 1 in
		// category 0 starts at row 100.
		zeroTheme = 0 + ((int)theme * maxi) + ((int)cat * maxj);

		int wordAdded = 0;
		// Records which draws have already produced a pair, so the loop keeps drawing until ten
		// different picks are stored.
		bool[] addedAlready = new bool[DO_REWARD_CHEST_NOAD_CHANCE]; // this must be the same as should get reward

		while( wordAdded < 10) {
		
			// The pick is split into a block (tens) and a slot (units). Each block spans
			// 20 rows, with questions at slot and answers at slot+10. For
			// example, 23 gives block 2, slot 3.
			int getQuestion = UnityEngine.Random.Range(0, DO_REWARD_CHEST_NOAD_CHANCE); // this must be the same as should get reward
			int questionSected = getQuestion / 10;
			int questionPlusSelected = getQuestion % 10;

			if ( !addedAlready[getQuestion] == true )
			{
				// With base 100 and pick 23, the question is row 100+3+40 = 143 and its answer is
				// ten rows later at 153; the column is the chosen language.
				immediatePuzzleQuestion[wordAdded] = QuizLanguage.normalQuestionlocalisedTextArray[zeroTheme + questionPlusSelected + questionSected * 20, (int)languageToUse];
				immediatePuzzleAnswer[wordAdded] = QuizLanguage.normalQuestionlocalisedTextArray[zeroTheme + questionPlusSelected + 10 + questionSected * 20, (int)languageToUse];

				wordAdded++;
				addedAlready[getQuestion] = true;

			}

		}


		SetTimedItem( "Pre GenerateImmediatePuzzle 1");


		return QuizEditor.GenerateImmediatePuzzle( useseed, puzzleGenCount, seedToExamine );
	}

	/// <summary>
	/// Resets the shared play state and rebuilds the board for the current selection. It reads each
	/// used question and answer, cuts the answers into fragments and shuffles the fragments into
	/// the 20 slots. In multiplayer it also marks which answers must still be solved. The later
	/// guess and hint calls index the arrays it fills.
	/// </summary>
	public static void SetupPuzzle()
	{
		currentHintWanted = 0;
		currentHintsInARow = 0;
		QuizAds.ResetAdReward();


		doneQuestionFontSizeSetup = false;

		dopuzzlestate = dopuzzleSubtstate.PLAY;

		if( QuizScriptNetworking.DoingMultiplayerMatch() == true )
		{
			DebugPrint( "SETUP MULTIPLAYER PUZZLE - difficulty = " + QuizScriptNetworking.GetMultiDifficultySelected(), debugprintType.MULTIPLAYER);

		}

		// Twenty fragment slots are cleared; the shuffle below treats an empty string as a free
		// slot.
		for( int i =0; i < 20; i++)
		{

			lettersSplits[i] = string.Empty;
			templettersSplits[i] = string.Empty;
			templettersSelected[i] = false;
			lettersHintHighlight[i] = false;
			lettersSelectedTimer[i] = 0f;
		}

		currentHintWanted = -1;


		for ( int i = 0; i < 10; i++ )
		{

			wordAnswerWithSpaces[i] = string.Empty;
			wordAnswerNoSpaces[i] = string.Empty;
		}


		DebugPrint( "A1 ", debugprintType.MULTIPLAYER );

		puzzleCompleted = false;

		// The guess text is rebuilt from currentAnswerList, so both start empty.
		currentAnswer = string.Empty;
		currentAnswerList = new List<int>();



		int splitIndex = 0;

		int puzzleIndex = 0;
		int maxi = 0;
		int maxj = 0;

		int zeroTheme = 0;
		int j = 0;

		int immediatePuzzleUnansweredCount = 0;

		if( QuizScriptNetworking.DoingMultiplayerMatch() == false )
		{

			if ( doingDailyPuzzles == false )
			{

				maxi = 100;
				maxj = maxi * QuizLanguage.numTiers;

				zeroTheme = 0 + ((int)currentTheme * maxi) + ((int)currentCategory * maxj);

				// Row layout: 100 rows per theme and 100*numTiers per category. Each
				// puzzle takes 20 rows, with questions first and answers half a
				// block later.
				puzzleIndex = zeroTheme + ( currentPuzzle * 20 );


			}
			else
			{
				// Daily puzzles use dailyQuestionlocalisedTextArray with the same 20-row stride
				// but no category or theme offset; for example, daily puzzle 3 starts at row 60.
				puzzleIndex = 0 + ( activeDailyPuzzle * 20 );
			}

		} 
		else
		{
			// multiplayer puzzle setup

			maxi = 100;
			maxj = maxi * QuizLanguage.numTiers;
			
			zeroTheme = 0 + ((int)currentTheme * maxi) + ((int)currentCategory * maxj);
			puzzleIndex = zeroTheme + ( currentPuzzle * 20 );
		}
			DebugPrint( "A2 ", debugprintType.MULTIPLAYER );

			for ( int i = 0; i < 10; i++ )
			{
				if ( doingDailyPuzzles == true )
				{
					// If the daily puzzle has not been generated for this language, the method
					// returns here. It leaves only the cleared arrays from above and no fragments.
					if( QuizData.DailyPuzzleGenerated[ (int) QuizLanguage.languageUsed, activeDailyPuzzle ] == false )
					{
						return;
					}
				}

				if( QuizScriptNetworking.DoingMultiplayerMatch() == false )
				{
					// single player
					if ( ( doingDailyPuzzles == false && QuizData.PuzzleAnswerUsed[ (int) QuizLanguage.languageUsed ][ (int)currentCategory ][ (int)currentTheme ][ currentPuzzle ][ i ] ) || 
						( doingDailyPuzzles == true && QuizData.DailyPuzzleAnswerUsed[ (int) QuizLanguage.languageUsed, activeDailyPuzzle, i ] ) ) 
					{
						// questions and questionUsed are packed: j counts only used answers, so
						// questions[j] records which of the ten answers the j-th shown question
						// belongs to.
						questions[j] = i;

						if ( doingDailyPuzzles == false )
						{
							questionUsed[j] = QuizLanguage.normalQuestionlocalisedTextArray[puzzleIndex + i, (int)QuizLanguage.languageUsed];
							j++;
							
							wordAnswerWithSpaces[i] = QuizLanguage.normalQuestionlocalisedTextArray[puzzleIndex + i + 10, (int)QuizLanguage.languageUsed];

							
						}
						else
						{
							questionUsed[j] = QuizLanguage.dailyQuestionlocalisedTextArray[puzzleIndex + i, (int)QuizLanguage.languageUsed];
							j++;
							
							wordAnswerWithSpaces[i] = QuizLanguage.dailyQuestionlocalisedTextArray[puzzleIndex + i + 10, (int)QuizLanguage.languageUsed];
							
						}
						
						// Tutorial stages override the stored answered flags. Stage 1 leaves only
						// daily answer 0 unanswered, stage 2 leaves daily answers 1 and 2, and
						// stage 3 leaves answers 0 to 2 of puzzle 0 in the current category and
						// theme. These writes repeat for each used answer in this loop.
						if( HasTutorialStage1BeenCompleted() == false )
						{

							QuizData.DailyPuzzleAnswerAnswered[ (int) QuizLanguage.languageUsed, activeDailyPuzzle, 0 ] = false;
							QuizData.DailyPuzzleAnswerAnswered[ (int) QuizLanguage.languageUsed, activeDailyPuzzle, 1 ] = true;
							QuizData.DailyPuzzleAnswerAnswered[ (int) QuizLanguage.languageUsed, activeDailyPuzzle, 2 ] = true;
							QuizData.DailyPuzzleAnswerAnswered[ (int) QuizLanguage.languageUsed, activeDailyPuzzle, 3 ] = true;
							QuizData.DailyPuzzleAnswerAnswered[ (int) QuizLanguage.languageUsed, activeDailyPuzzle, 4 ] = true;
							QuizData.DailyPuzzleAnswerAnswered[ (int) QuizLanguage.languageUsed, activeDailyPuzzle, 5 ] = true;
							QuizData.DailyPuzzleAnswerAnswered[ (int) QuizLanguage.languageUsed, activeDailyPuzzle, 6 ] = true;

						} 
						else if( HasTutorialStage2BeenCompleted() == false )
						{
							QuizData.DailyPuzzleAnswerAnswered[ (int) QuizLanguage.languageUsed, activeDailyPuzzle, 0 ] = true;
							QuizData.DailyPuzzleAnswerAnswered[ (int) QuizLanguage.languageUsed, activeDailyPuzzle, 1 ] = false;
							QuizData.DailyPuzzleAnswerAnswered[ (int) QuizLanguage.languageUsed, activeDailyPuzzle, 2 ] = false;
							QuizData.DailyPuzzleAnswerAnswered[ (int) QuizLanguage.languageUsed, activeDailyPuzzle, 3 ] = true;
							QuizData.DailyPuzzleAnswerAnswered[ (int) QuizLanguage.languageUsed, activeDailyPuzzle, 4 ] = true;
							QuizData.DailyPuzzleAnswerAnswered[ (int) QuizLanguage.languageUsed, activeDailyPuzzle, 5 ] = true;
							QuizData.DailyPuzzleAnswerAnswered[ (int) QuizLanguage.languageUsed, activeDailyPuzzle, 6 ] = true;
						}
						else if( HasTutorialStage3BeenCompleted() == false )
						{
							QuizData.PuzzleAnswerAnswered[ (int) QuizLanguage.languageUsed ][ (int)currentCategory ][ (int)currentTheme ][ 0 ][ 0 ] = false;
							QuizData.PuzzleAnswerAnswered[ (int) QuizLanguage.languageUsed ][ (int)currentCategory ][ (int)currentTheme ][ 0 ][ 1 ] = false;
							QuizData.PuzzleAnswerAnswered[ (int) QuizLanguage.languageUsed ][ (int)currentCategory ][ (int)currentTheme ][ 0 ][ 2 ] = false;
							QuizData.PuzzleAnswerAnswered[ (int) QuizLanguage.languageUsed ][ (int)currentCategory ][ (int)currentTheme ][ 0 ][ 3 ] = true;
							QuizData.PuzzleAnswerAnswered[ (int) QuizLanguage.languageUsed ][ (int)currentCategory ][ (int)currentTheme ][ 0 ][ 4 ] = true;
							QuizData.PuzzleAnswerAnswered[ (int) QuizLanguage.languageUsed ][ (int)currentCategory ][ (int)currentTheme ][ 0 ][ 5 ] = true;
							QuizData.PuzzleAnswerAnswered[ (int) QuizLanguage.languageUsed ][ (int)currentCategory ][ (int)currentTheme ][ 0 ][ 6 ] = true;
						}
						
						// Fragments are cut from the answer with spaces removed, so split lengths
						// count letters only.
						wordAnswerNoSpaces[i]   = QuizEditor.RemoveSpacesFromWord( wordAnswerWithSpaces[i] );
						
						
						int curWord = 0;
						int s = 0;
						
						// Up to ten split lengths per answer, with zero entries skipped. For
						// example, SUNFLOWER with lengths 3,3,3 yields SUN, FLO and WER in
						// consecutive slots.
						for (int k = 0; k < 10; k++)
						{
							if ( (doingDailyPuzzles == false && QuizData.PuzzleAnswerSplit[ (int) QuizLanguage.languageUsed ][ (int)currentCategory ][ (int)currentTheme ][ currentPuzzle ][ i ][k] != 0) ||
							    (doingDailyPuzzles == true && QuizData.DailyPuzzleAnswerSplit[ (int) QuizLanguage.languageUsed ][ activeDailyPuzzle ][ i ][k] != 0 ) )
							{
								if ( doingDailyPuzzles == false )
								{
									s = QuizData.PuzzleAnswerSplit[ (int) QuizLanguage.languageUsed ][ (int)currentCategory ][ (int)currentTheme ][ currentPuzzle ][ i ][k];
								}
								else
								{
									s = QuizData.DailyPuzzleAnswerSplit[ (int) QuizLanguage.languageUsed ][ activeDailyPuzzle ][ i ][k];
								}
								
								
								// The stored lengths must sum to no more than the answer's length,
								// or Substring throws; curWord walks forward through the answer.
								string thisWord = wordAnswerNoSpaces[i].Substring(curWord, s);
								
								
								curWord += s;
								templettersSplits[splitIndex] = thisWord;
								
								// Fragments of an answer already solved are marked selected, so
								// they show as used and the hint code skips them.
								if ( (doingDailyPuzzles == false && QuizData.PuzzleAnswerAnswered[ (int) QuizLanguage.languageUsed ][ (int)currentCategory ][ (int)currentTheme ][ currentPuzzle ][ i ] == true ) || 
								    ( doingDailyPuzzles == true && QuizData.DailyPuzzleAnswerAnswered[ (int) QuizLanguage.languageUsed, activeDailyPuzzle, i ] == true ) ) 
								{
									lettersSelected[splitIndex] = true;
									templettersSelected[splitIndex] = true;
								}
								
								splitIndex++;
							}
						}
					}
				}
				else
				{
					// multiplayer
					bool doMulti = true;

					// doMulti turns false once the count of used answers before this one reaches 3
					// on easy (difficulty value 0) or 5 on medium, and those later answers get
					// their fragments preselected. Hard has no cap here. For example, on easy the
					// fourth used answer sees a count of 3.
					if( (int)QuizScriptNetworking.GetMultiDifficultySelected() == 0 && immediatePuzzleUnansweredCount >= 3 ) doMulti = false;
					if( QuizScriptNetworking.GetMultiDifficultySelected() == QuizScriptNetworking.multiDifficulty.MED && immediatePuzzleUnansweredCount >= 5 ) doMulti = false;

					DebugPrint ( "A3 - i = " + i, debugprintType.MULTIPLAYER );

					if( immediatePuzzleAnswerUsed[ i ] == true )
					{
						immediatePuzzleUnansweredCount++;

						questions[ j ] = i;

						// Multiplayer text comes from the generated immediatePuzzleQuestion and
						// immediatePuzzleAnswer arrays instead of the localised tables.
						questionUsed[ j ] = immediatePuzzleQuestion[ i ];
							j++;

						wordAnswerWithSpaces[ i ] = immediatePuzzleAnswer[ i ];



						wordAnswerNoSpaces[i]   = QuizEditor.RemoveSpacesFromWord( wordAnswerWithSpaces[i] );
						
						
						int curWord = 0;
						int s = 0;
						
						for (int k = 0; k < 10; k++)
						{
							DebugPrint ( "A3 - i = " + i + "j = " + k, debugprintType.MULTIPLAYER );
							if ( immediatePuzzleAnswerSplit[ i, k] != 0  )
							{
								DebugPrint ( "immediatePuzzleAnswerSplit 1", debugprintType.MULTIPLAYER );
								// Fragments past the twentieth slot are dropped with only a debug
								// message.
								if( splitIndex >= 20)
								{
									DebugPrint ( "Current split index >= 20", debugprintType.MULTIPLAYER );
								}
								else
								{
									s = immediatePuzzleAnswerSplit[  i, k];


									string thisWord = string.Empty;

									// When the answer is playable, a split that would run past its
									// end is logged and leaves the slot empty, but splitIndex
									// still advances.
									if ( curWord + s <= wordAnswerNoSpaces[i].Length || doMulti == false  )
									{
										thisWord = wordAnswerNoSpaces[i].Substring(curWord, s);

										DebugPrint ( "this word = " + thisWord , debugprintType.MULTIPLAYER );
										curWord += s;
										templettersSplits[splitIndex] = thisWord;
									}
									else
									{
										DebugPrint ( "startString + stringLength > wordAnswerNoSpaces[i].Length" , debugprintType.MULTIPLAYER );
									}
									
									if( doMulti == false )
									{
										lettersSelected[splitIndex] = true;
										templettersSelected[splitIndex] = true;
									}
									
									splitIndex++;
								}
							}
						}
					}
				}
			}

		//shuffle the letters
		DebugPrint ( "2 ", debugprintType.MULTIPLAYER );

		
		// Single-player layouts are reseeded, so the same puzzle shuffles the same way. The seed
		// is the sum category+theme+puzzle, so category 1, theme 2, puzzle 0 and category 0, theme
		// 0, puzzle 3 share seed 3. Multiplayer skips reseeding and continues the current
		// sequence.
		if( QuizScriptNetworking.DoingMultiplayerMatch() == false )
		{
			if( doingDailyPuzzles == true )
			{
				UnityEngine.Random.seed = activeDailyPuzzle;
			}
			else
			{
				UnityEngine.Random.seed = (int)currentCategory + (int)currentTheme + (int)currentPuzzle;
			}
		}

		// Draws random slots until 20 fragments are placed. It stops after 1000
		// draws, so with fewer fragments the loop ends through the cap and the remaining slots
		// stay as they were cleared.
		for (int i = 0, j2 = 0; i < 20; j2++)
		{

			if( j2 >= 1000)
			{
				break;
			}
			int ir = UnityEngine.Random.Range(0, 20);
			// A found fragment is emptied in the temp array so it cannot be copied twice; its
			// selected state moves with it.
			if (templettersSplits[ir] != string.Empty)
			{
				lettersSplits[i] = templettersSplits[ir];
				lettersSelected[i] = templettersSelected[ir];
				templettersSplits[ir] = string.Empty;
				i++;
			}
		}
		
		DebugPrint ( "3 ", debugprintType.MULTIPLAYER );



		if( QuizScriptNetworking.DoingMultiplayerMatch() == true )
		{
			 // All answered flags are first set true, then the first 3, 5 or 7 used answers (easy
			 // as value 0, medium, hard) are reset to false. Only those must be solved, which is
			 // what HaveFinishedMultiplayerPuzzle checks.
			 for(int i = 0; i < immediatePuzzleAnswerAnswered.Length; i++)
			{
				immediatePuzzleAnswerAnswered[i] = true;
			}

			int mm = 0;
			for(int i = 0; i < immediatePuzzleAnswerAnswered.Length; i++)
			{
				if( mm < 3 && (int)QuizScriptNetworking.GetMultiDifficultySelected() == 0 )
				{
					if( immediatePuzzleAnswerUsed[i] == true )
					{
						immediatePuzzleAnswerAnswered[i] = false;
						mm++;
					}

				}
				else if( mm < 5 && QuizScriptNetworking.GetMultiDifficultySelected() == QuizScriptNetworking.multiDifficulty.MED )
				{
					if( immediatePuzzleAnswerUsed[i] == true )
					{
						immediatePuzzleAnswerAnswered[i] = false;
						mm++;
					}
					
				}
				else if( mm < 7 && QuizScriptNetworking.GetMultiDifficultySelected() == QuizScriptNetworking.multiDifficulty.HARD )
				{
					if( immediatePuzzleAnswerUsed[i] == true )
					{
						immediatePuzzleAnswerAnswered[i] = false;
						mm++;
					}
					
				}
			}
		}

	
		if( doingDailyPuzzles == true && DailyPuzzleHasLeaderboard( activeDailyPuzzle ) == true )
		{
			// Daily timers live in seven slots keyed by puzzle % 7, so puzzle 15 uses slot 1. If
			// that slot still holds puzzle 15, its saved time resumes; otherwise the slot is taken
			// over and the timer restarts at zero.
			int i2 = activeDailyPuzzle % 7;
			if( dailyTimerId[i2] == activeDailyPuzzle )
			{
				dailyPuzzleTimer = dailyTimerTime[i2];
			}
			else
			{
				dailyPuzzleTimer = 0f;
				dailyTimerId[i2] = activeDailyPuzzle;
				dailyTimerTime[i2] = 0f;
			}
		
		}
		if( QuizScriptNetworking.DoingMultiplayerMatch() == true )
		{
			int f = 0;
			// Packs the used answers in order so the max-score helpers can read the first 3, 5 or
			// 7 entries.
			for( int i = 0; i < 10; i++ )
			{
				if( immediatePuzzleAnswerUsed[ i ] == true )
				{
					immediatePuzzleAnswerSorted[f] = immediatePuzzleAnswer[i];
					f++;
				}
			}

		}

		// Only normal single-player puzzles record and save the last played category and theme.
		if ( doingDailyPuzzles == false && QuizScriptNetworking.DoingMultiplayerMatch() == false )
		{
			playerdata.lastPlayedCategory = currentCategory;
			playerdata.lastPlayedTheme = currentTheme;

			QuizLoadSave.SaveIndividualUnityPlayerPrefs( "lastPlayedCategory" );
			QuizLoadSave.SaveIndividualUnityPlayerPrefs( "lastPlayedTheme" );
		}
	}

	/// <summary>
	/// Sums the letter counts, spaces removed, of the first three packed answers filled by
	/// SetupPuzzle; null entries add nothing. For example, RED, GREEN and BLUE give 3+5+4 = 12.
	/// </summary>
	public static int GetMaxEasyScore()
	{
		int maxEasy = 0;

		for ( int i = 0; i < 3; i++)
		{

			string thewrodnospaces = immediatePuzzleAnswerSorted[i];
			thewrodnospaces = QuizEditor.RemoveSpacesFromWord( thewrodnospaces );
			if( thewrodnospaces != null)
				maxEasy += thewrodnospaces.Length;
		}
		
		return maxEasy;
	}

	/// <summary>
	/// Same sum as the easy version, over the first five packed answers.
	/// </summary>
	public static int GetMaxMedScore()
	{
		int maxEasy = 0;

		for ( int i = 0; i < 5; i++)
		{

			string thewrodnospaces = immediatePuzzleAnswerSorted[i];
			thewrodnospaces = QuizEditor.RemoveSpacesFromWord( thewrodnospaces );
			if( thewrodnospaces != null)
				maxEasy += thewrodnospaces.Length;
		}
		
		return maxEasy;
	}

	/// <summary>
	/// Same sum as the easy version, over the first seven packed answers.
	/// </summary>
	public static int GetMaxHardScore()
	{
		int maxEasy = 0;

		for ( int i = 0; i < 7; i++)
		{

			string thewrodnospaces = immediatePuzzleAnswerSorted[i];
			thewrodnospaces = QuizEditor.RemoveSpacesFromWord( thewrodnospaces );

			if( thewrodnospaces != null)
				maxEasy += thewrodnospaces.Length;
		}
		
		return maxEasy;
	}

	/// <summary>
	/// Returns the max score stored for the selected difficulty in room slot 1 when this side is
	/// the client, otherwise in slot 0. The passed score comes back only when no difficulty
	/// matches. DoAnswerGuess uses it to replace the round score once the last required answer is
	/// solved.
	/// </summary>
	public static int GetFinalDifficultySeedMaxScore( int score )
	{
		if( (int)QuizScriptNetworking.GetMultiDifficultySelected() == 0)
		{
			if( QuizScriptNetworking.AmITheClient() == true ) 
			{

				return QuizScriptNetworking.GetPlayerInRoom(1).maxEasy;

			}
			else
			{
				return QuizScriptNetworking.GetPlayerInRoom(0).maxEasy;
			}
		}
		if( QuizScriptNetworking.GetMultiDifficultySelected() == QuizScriptNetworking.multiDifficulty.MED)
		{
			if( QuizScriptNetworking.AmITheClient() == true ) 
			{
				
				return QuizScriptNetworking.GetPlayerInRoom(1).maxMed;
				
			}
			else
			{
				return QuizScriptNetworking.GetPlayerInRoom(0).maxMed;
			}
		}
		if( QuizScriptNetworking.GetMultiDifficultySelected() == QuizScriptNetworking.multiDifficulty.HARD)
		{
			if( QuizScriptNetworking.AmITheClient() == true ) 
			{
				
				return QuizScriptNetworking.GetPlayerInRoom(1).maxHard;
				
			}
			else
			{
				return QuizScriptNetworking.GetPlayerInRoom(0).maxHard;
			}
		}


		return score;
	
	}

	/// <summary>
	/// Only the client rescales: the score is multiplied by slot 1's max over slot 0's max for the
	/// selected difficulty, then truncated. A score of 5 with maxima 12 and 10 gives 5*1.2 = 6. The
	/// host, and any unmatched difficulty, return the score unchanged.
	/// </summary>
	private static int ScaleScoreByPuzzleDifferences( int score )
	{
		if( (int)QuizScriptNetworking.GetMultiDifficultySelected() == 0 )
		{
		
			if( QuizScriptNetworking.AmITheClient() == true )
			{
				float factor = (float)QuizScriptNetworking.GetPlayerInRoom(1).maxEasy / (float)QuizScriptNetworking.GetPlayerInRoom(0).maxEasy;
				float pointScale = (float)score * factor;

				return (int)pointScale;
			}
		}
		else if( QuizScriptNetworking.GetMultiDifficultySelected() == QuizScriptNetworking.multiDifficulty.MED )
		{
			if( QuizScriptNetworking.AmITheClient() == true )
			{
				float factor = (float)QuizScriptNetworking.GetPlayerInRoom(1).maxMed / (float)QuizScriptNetworking.GetPlayerInRoom(0).maxMed;
				float pointScale = (float)score * factor;
				
				return (int)pointScale;
			}
		}
		else if( QuizScriptNetworking.GetMultiDifficultySelected() == QuizScriptNetworking.multiDifficulty.HARD )
		{
			if( QuizScriptNetworking.AmITheClient() == true )
			{
				float factor = (float)QuizScriptNetworking.GetPlayerInRoom(1).maxHard / (float)QuizScriptNetworking.GetPlayerInRoom(0).maxHard;
				float pointScale = (float)score * factor;
				
				return (int)pointScale;
			}
		}
		
		
		return score;
	}

	/// <summary>
	/// Finished means no answered flag is false. The three branches run the same check, and any
	/// other difficulty value returns true. SetupPuzzle leaves only the first 3, 5 or 7 used
	/// answers false.
	/// </summary>
	private static bool HaveFinishedMultiplayerPuzzle()
	{
		if( (int)QuizScriptNetworking.GetMultiDifficultySelected() == 0 )
		{
		
			for(int i = 0; i < immediatePuzzleAnswerAnswered.Length; i++)
			{
				if( immediatePuzzleAnswerAnswered[i] == false )
				{

					return false;
				}
			}
		}
		else if( QuizScriptNetworking.GetMultiDifficultySelected() == QuizScriptNetworking.multiDifficulty.MED )
		{
			for(int i = 0; i < immediatePuzzleAnswerAnswered.Length; i++)
			{
				if( immediatePuzzleAnswerAnswered[i] == false )
				{
					
					return false;
				}
			}
		}
		else if( QuizScriptNetworking.GetMultiDifficultySelected() == QuizScriptNetworking.multiDifficulty.HARD )
		{
			for(int i = 0; i < immediatePuzzleAnswerAnswered.Length; i++)
			{
				if( immediatePuzzleAnswerAnswered[i] == false )
				{
					
					return false;
				}
			}

		}
		return true;
	}
	
	/// <summary>
	/// Opens the editor's selected puzzle in play. It copies the editor category, theme, puzzle and
	/// daily choice into the current state, sets both wanted and current state to PLAY_DOPUZZLE,
	/// then runs SetupPuzzle. activeDailyPuzzle is replaced only when the editor is on daily
	/// puzzles.
	/// </summary>
	public static void SetPuzzleView()
	{
		SetWantedQuizState( NewQuizState.PLAY_DOPUZZLE );
		dopuzzlestate = dopuzzleSubtstate.PLAY;
		
		currentQuizState = NewQuizState.PLAY_DOPUZZLE;
		dopuzzlestate = dopuzzleSubtstate.PLAY;
		
		currentCategory = QuizEditor.editorCategory;
		currentTheme = QuizEditor.editorTheme;
		currentPuzzle = (int)QuizEditor.editorPuzzle;
		
		
		if( QuizEditor.onDailyPuzzles == true)
		{
			doingDailyPuzzles = true;
			activeDailyPuzzle = QuizEditor.dailyPuzzle;
			
		}
		else
		{
			doingDailyPuzzles = false;
		}
		
		
		SetupPuzzle();
		
		viewingQuiz = true;
		
		if( drawTempBackdrop == true )
		{
			drawTempBackdrop = false;
		}
	}

	/// <summary>
	/// The result depends only on whether currentWeek equals maxWeek; the puzzle argument is not
	/// read.
	/// </summary>
	private static bool DailyPuzzleHasLeaderboard( int puzzle)
	{
		if( currentWeek == maxWeek )
		{
			return true;
		}
		else
		{
			return false;
		}
	}
	/// <summary>
	/// Highlights unselected fragments that spell one answer in order. It clears the current guess,
	/// then draws random candidate fragments that match the front of the remaining answer. It
	/// checks that the highlighted lengths add up to the whole answer and retries from scratch up
	/// to ten times.
	/// </summary>
	private static void DoPuzzleHint( int question )
	{
		//DON'T LET EMPTY GUESSES GET MADE 
		for ( int i = 0; i < 10; i++ )
		{
			// Calls RemoveLastSplit up to ten times, only while a guess is still present.
			if( currentAnswer.Length > 0 )
			{
				RemoveLastSplit();
			}
			
		}


		string tempSplitString = wordAnswerNoSpaces[question];
		string contructString = tempSplitString;

		ResetHintTimer();
		
		if( AutoBot == false )
		{
			PlayGetAHintSound();
		}


		// In multiplayer, question counts only included answers: question 1 with included flags
		// false,true,false,true maps to answer 3.
		if( QuizScriptNetworking.DoingMultiplayerMatch() == true )
		{
			int skip = 0;
			for( int h = 0; h < 10; h++ )
			{
				if( question == skip && immediatePuzzleAnswerIncluded[ h ] == true )
				{
					tempSplitString = wordAnswerNoSpaces[ h ];
					contructString = tempSplitString;
					break;
				}
				
				if( immediatePuzzleAnswerIncluded[h] == true )
				{
					
					skip++;
				}

			}

		}

		List<int> lettersAvailable = new List<int>();
		
		
		//set up the connectors that can be used (not selected)
		for (int i = 0; i < lettersSplits.Length; i++)
		{
			lettersHintHighlight[i] = false;
			
			// A fragment qualifies if it occurs anywhere in the answer and is not selected; empty
			// slots pass Contains and can be highlighted while adding zero length.
			if (tempSplitString.Contains(lettersSplits[i]) && !lettersSelected[i])
			{
				
				lettersAvailable.Add(i);
			}
		}
		
		int hintDone = 0;
		
		bool isStringComplete = false;
		
		int hintAttempts = 0;
		
		while( isStringComplete == false && hintAttempts < 10 ) 
		{
			// Runs two passes of up to 20 random draws each. A draw is used only if its fragment
			// is not yet highlighted and equals the front of what remains, which is then cut off.
			// For example, with FLOWER remaining, FLO is taken and WER remains.
			while (tempSplitString.Length != 0 && hintDone < 2)
			{
				
				hintDone++;
				
				for (int k = 0; k < 20 && tempSplitString.Length != 0; k++)
				{
					
					
					int randomisedIndex = UnityEngine.Random.Range(0, lettersAvailable.Count);
					
					int lengthToUseOfSplitString = lettersSplits[lettersAvailable[randomisedIndex]].Length;
					if (lengthToUseOfSplitString > tempSplitString.Length)
					{
						lengthToUseOfSplitString = tempSplitString.Length;
					}
					
					
					int valueToExamine = lettersSplits[lettersAvailable[randomisedIndex]].Length;
					
					if (!lettersHintHighlight[lettersAvailable[randomisedIndex]] && tempSplitString.Substring(0, lengthToUseOfSplitString) == lettersSplits[lettersAvailable[randomisedIndex]])
					{

						
						
						// A two-letter fragment is not taken when exactly three letters remain.
						if( tempSplitString.Length != 3 || valueToExamine != 2)
						{
							//answer not complete
							
							//use the connector as it subset of the contructString string
							tempSplitString = tempSplitString.Remove(0, lengthToUseOfSplitString);
							
							//highlight the jumble connector to be revealed
							lettersHintHighlight[lettersAvailable[randomisedIndex]] = true;
							
							if (tempSplitString.Length == 0)
							{
								break;
							}
						}
						
					}
					
					
				}
			}
			
			
			int checkLengthOfComplete = 0;
			
			//find out what the temp jumble is against the original jumble
			for (int k = 0; k < lettersHintHighlight.Length; k++)
			{
				if (lettersHintHighlight[k])
				{
					checkLengthOfComplete += lettersSplits[k].Length;
				}
			}
			// The hint stands only if the highlighted lengths equal the whole answer; otherwise
			// the highlights and the remaining answer are reset for another attempt. After ten
			// failed attempts the method ends with nothing highlighted.
			if ( checkLengthOfComplete == contructString.Length)
			{
				//hint complete
				isStringComplete = true;
				
			}
			else
			{
				hintDone = 0;
				hintAttempts++;

				tempSplitString = wordAnswerNoSpaces[ question ];

				if( QuizScriptNetworking.DoingMultiplayerMatch() == true )
				{
					int skip = 0;
					for( int h = 0; h < 10; h++ )
					{
						if( question == skip && immediatePuzzleAnswerIncluded[ h ] == true )
						{
							tempSplitString = wordAnswerNoSpaces[ h ];
							break;
						}
						
						if( immediatePuzzleAnswerIncluded[h] == true )
						{
							
							skip++;
						}
						
					}
					
				}
				
				for (int k = 0; k < lettersHintHighlight.Length; k++)
				{
					
					lettersHintHighlight[k] = false;
					
				}
			}
		}
	}
	
	/// <summary>
	/// Handles a tapped fragment by appending its slot to the guess and rebuilding the guess text.
	/// If the text equals an unsolved used answer, it records the answer, adds to the score and
	/// resets the guess. It then counts solved answers to drive tutorial flags, puzzle completion
	/// and saving.
	/// </summary>
	private static void DoAnswerGuess( int letterUsed )
	{
		currentAnswerList.Add( letterUsed );
		
		currentAnswer = string.Empty;

		if( GetTutorialFlag( 2 ) == false )
		{
			SetTutorialFlag( 2 );
		}
		
		if( GetTutorialFlag( 8 ) == true && GetTutorialFlag( 9 ) == false )
		{
			SetTutorialFlag( 9 );
		}
		
		// The guess is rebuilt from every chosen slot in tap order, so it always matches
		// currentAnswerList.
		for( int i = 0; i < currentAnswerList.Count; i++ )
		{
			currentAnswer += lettersSplits[currentAnswerList[i]];
		}

		
		string lastAnswer = string.Empty;
		bool gotOne = true;

		// gotOne ends false when the guess is a prefix of, or equals, any of answers 0 to 2; for
		// example, SUNFL against SUNFLOWER. A guess longer than an answer is compared with the
		// whole answer and never matches it. When gotOne stays true, hintTutorialTime is reset.
		for (int i = 0; i < 3; i++)
		{
			//get the string length to use
			int valueToExamine = currentAnswer.Length;
			if( valueToExamine >= wordAnswerNoSpaces[i].Length )
			{
				valueToExamine = wordAnswerNoSpaces[i].Length;
			}
			
			//set last answer to the same substring length as the current guess and compare
			lastAnswer = wordAnswerNoSpaces[i].Substring(0, valueToExamine);
			
			if( currentAnswer == lastAnswer )
			{
				gotOne = false;
			}
		}
		
		//if the last guess did not get a correct answer, not really correct as not correct yet though
		if( gotOne == true )
		{
			hintTutorialTime = 0f;
		}

		bool receivedCorrectAnswer = false;

		if( QuizScriptNetworking.DoingMultiplayerMatch() == false )
		{


			for (int i = 0; i < 10; i++)
			{
				// A match needs the exact no-space answer, not yet answered and used in this
				// puzzle. Solo play still adds the letter count to the P1 multi round score and
				// sends the running total in a score message.
				if ( ( doingDailyPuzzles == false && currentAnswer == wordAnswerNoSpaces[i] &&
				      QuizData.PuzzleAnswerAnswered[(int)QuizLanguage.languageUsed][(int)currentCategory][(int)currentTheme][currentPuzzle][i] == false && 
				      QuizData.PuzzleAnswerUsed[(int)QuizLanguage.languageUsed][(int)currentCategory][(int)currentTheme][currentPuzzle][i] == true ) ||
				    ( doingDailyPuzzles == true && currentAnswer == wordAnswerNoSpaces[i] &&
				     QuizData.DailyPuzzleAnswerAnswered[(int) QuizLanguage.languageUsed, activeDailyPuzzle, i] == false && 
				     QuizData.DailyPuzzleAnswerUsed[(int) QuizLanguage.languageUsed, activeDailyPuzzle, i] == true ) )
				{
					if( doingDailyPuzzles == false)
					{
						QuizData.PuzzleAnswerAnswered[(int)QuizLanguage.languageUsed][(int)currentCategory][(int)currentTheme][currentPuzzle][i] = true;

						QuizScriptNetworking.AddP1MultiRoundScore(  wordAnswerNoSpaces[i].Length );
						QuizScriptNetworking.ConstructScoreMessage( QuizScriptNetworking.GetMultiRoundScore().scoreP1 );

					}
					else
					{
						if( QuizScriptNetworking.DoingMultiplayerMatch() == false )
						{
							QuizData.DailyPuzzleAnswerAnswered[(int) QuizLanguage.languageUsed, activeDailyPuzzle, i] = true;
						}
						
						QuizScriptNetworking.AddP1MultiRoundScore(  wordAnswerNoSpaces[i].Length );
						QuizScriptNetworking.ConstructScoreMessage( QuizScriptNetworking.GetMultiRoundScore().scoreP1 );
					}
					currentAnswerList = new List<int>();
					receivedCorrectAnswer = true;
					
					correctAnswerCurrent = i;
					correctAnswerTimer = 1f;
					
				}
			}
		}
		else
		{


			for (int i = 0; i < 10; i++)
			{

				if ( ( currentAnswer == wordAnswerNoSpaces[i] &&
				      immediatePuzzleAnswerUsed[i] == true && 
				      immediatePuzzleAnswerAnswered[i] == false ) )
					{
						int selectedAnswer = -1;

						

						// Finds the displayed question row whose text matches this answer's
						// question; correctAnswerCurrent is set to that row, not to the answer
						// index.
						for( int j = 0; j < 10 && selectedAnswer == -1 ; j++ )
						{
							if( questionUsed[ j ] == immediatePuzzleQuestion[i])
							{
								selectedAnswer = j;
							}
						}
						if( selectedAnswer != -1 )
						{
							immediatePuzzleAnswerAnswered[i] = true;

							currentAnswerList = new List<int>();
							receivedCorrectAnswer = true;
							
							correctAnswerCurrent = selectedAnswer;
							correctAnswerTimer = 1f;
						}

						// Before the last required answer, the scaled score is added and only the
						// increment is sent. Once all required answers are solved, the P1 score is
						// replaced by the stored max from GetFinalDifficultySeedMaxScore.
						bool puzzlesDone = HaveFinishedMultiplayerPuzzle();

						if( puzzlesDone == false )
						{
							int score = ScaleScoreByPuzzleDifferences ( wordAnswerNoSpaces[i].Length );
							QuizScriptNetworking.AddP1MultiRoundScore( score );
							QuizScriptNetworking.ConstructScoreMessage( score );
						}
						else
						{
							int score = ScaleScoreByPuzzleDifferences ( wordAnswerNoSpaces[i].Length );
							QuizScriptNetworking.AddP1MultiRoundScore( score );
							
							QuizScriptNetworking.SetP1MultiRoundScore( GetFinalDifficultySeedMaxScore( QuizScriptNetworking.GetMultiRoundScore().scoreP1 ) );
						}

						
					}

				
			}
		}

		// answersDone stays 0 unless this guess was correct, so the checks below fire only on a
		// correct answer. In multiplayer it counts used answers whose flag is true. That includes
		// the answers SetupPuzzle marked answered beyond the first 3, 5 or 7.
		int answersDone = 0;

		if( receivedCorrectAnswer == true )
		{

			ResetHintTimer();
			
			if( QuizScriptNetworking.DoingMultiplayerMatch() == true )
			{
				for (int i =0; i < 10; i++)
				{
					if ( ( immediatePuzzleAnswerAnswered[i] == true && immediatePuzzleAnswerUsed[i] == true ) )
					{
						answersDone++;
					}
						
				}
			}
			else
			{
				for (int i =0; i < 10; i++)
				{
					if (( doingDailyPuzzles == false && QuizData.PuzzleAnswerAnswered[(int)QuizLanguage.languageUsed][(int)currentCategory][(int)currentTheme][currentPuzzle][i] == true ) ||
					    ( doingDailyPuzzles == true && QuizData.DailyPuzzleAnswerAnswered[(int) QuizLanguage.languageUsed, activeDailyPuzzle, i] == true ) )
					{
						answersDone++;
					}
					
				}
			}

			
			PlayAnswerCorrectSound();

		}
		// Tutorial stages take priority: each of these branches sets a flag and returns, skipping
		// completion and the save below. A puzzle counts as complete at seven solved answers.
		if( HasTutorialStage1BeenCompleted() == false && answersDone >= 7 )
		{
			SetTutorialFlag( 3 );
			return;
		}
		else if( GetTutorialFlag( 8 ) == false && HasTutorialStage1BeenCompleted() == true && answersDone >= 6 )
		{
			SetTutorialFlag( 8 );
			return;
		}
		else if( HasTutorialStage1BeenCompleted() == true && HasTutorialStage2BeenCompleted() == false && answersDone >= 7 )
		{
			SetTutorialFlag( 7 );
			return;
		}
		else if( answersDone >= 7 )
		{


			if( QuizScriptNetworking.DoingMultiplayerMatch() == false )
			{	
				if( doingDailyPuzzles == false)
				{
					//puzzle complete
					QuizData.PuzzleCompleted[(int)QuizLanguage.languageUsed][(int)currentCategory][(int)currentTheme][currentPuzzle] = true;
					QuizAchivements.IncrementAchivements( QuizAchivements.achivementType.Puzzles_Completed, 1 );
					
					QuizLeaderboards.WriteCategoryLeaderboardScore( currentCategory, currentTheme ); 
				}
				else
				{
					//puzzle complete
					QuizData.DailyPuzzleCompleted[(int) QuizLanguage.languageUsed, activeDailyPuzzle] = true;
					
					QuizAchivements.IncrementAchivements( QuizAchivements.achivementType.Daily_Puzzles_Completed, 1 );
					
				}
			}
			
			puzzleCompleted = true;
			
			PlayCompletedLevelSound();

		}
		
		
		// Progress is saved only after a correct answer in single player.
		if( receivedCorrectAnswer == true && QuizScriptNetworking.DoingMultiplayerMatch() == false )
		{
			if( doingDailyPuzzles == false )
			{
				if( QuizScriptNetworking.DoingMultiplayerMatch() == false )
				{
				QuizLoadSave.SaveAnswerComplete((int)QuizLanguage.languageUsed, (int)currentCategory, (int)currentTheme, currentPuzzle);
				}
			}
			else
			{
				if( QuizScriptNetworking.DoingMultiplayerMatch() == false )
				{
				QuizLoadSave.SaveDailyAnswerComplete( (int) QuizLanguage.languageUsed, activeDailyPuzzle);
				}
			}
		}
		
	}
	
	/// <summary>
	/// Rebuilds currentAnswer from the chosen slots the same way DoAnswerGuess does and returns its
	/// length in letters.
	/// </summary>
	private int GetLettersSelected()
	{
		currentAnswer = string.Empty;
		
		for( int i = 0; i < currentAnswerList.Count; i++ )
		{
			currentAnswer += lettersSplits[currentAnswerList[i]];
		}
		
		return currentAnswer.Length;
	}
	
}

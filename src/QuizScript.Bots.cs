/*
 * Two state machines on the partial QuizScript, driven by timers that advance by Time.deltaTime,
 * so they keep real time only when called once per frame. TwitterBotUpdate opens a theme's first
 * puzzle, marks it solved without input, then sets the three tweet button flags one after another.
 * Each flag waits for the puzzle or reward screen to reach a set state, and the bot repeats over
 * themes up to a limit. AutoBotUpdate either sweeps normal, daily and multiplayer puzzles in each
 * listed language, checking that every question yields a hint, or walks the menus in and out of
 * every puzzle. Each step waits for currentQuizState to show the requested screen, and both
 * methods share currentCategory, currentTheme, currentPuzzle, doingDailyPuzzles and
 * QuizLanguage.languageUsed with the rest of the class.
 */
using UnityEngine;

using Random=UnityEngine.Random;
using UnityEngine.Advertisements;

public partial class QuizScript : MonoBehaviour
{
	/// <summary>
	/// Advances the tweet bot by one step per call; each state either sets fields and moves on at
	/// once, or polls until its condition holds.
	/// </summary>
	private void TwitterBotUpdate()
	{
		// When the flag is off, nothing runs, not even the timers, so the bot resumes where it
		// stopped.
		if(TWEET_AUTOBOT_IS_ACTIVE)
		{
			// tweetTimer counts down to gate the start of the next puzzle; tweetUpdateTimer counts
			// up, and each later stage waits for it to pass 2 s and then resets it.
			tweetTimer -= Time.deltaTime;
			tweetUpdateTimer += Time.deltaTime;

			switch(tweetState)
			{
					
			
			// The first round waits HINT_APPEAR_TIME, and a random category is chosen once here;
			// later rounds choose through TwitterBotSetupCatTheme.
			case tweetBotState.INIT:
					ALWAYS_DO_THEME_COMPLETE = true;
					Tweet_Button_1_Pressed = false;
					Tweet_Button_2_Pressed = false;
					Tweet_Button_3_Pressed = false;
					tweetAmount = 0;
					tweetTimer = HINT_APPEAR_TIME;
					tweetState = tweetBotState.WAIT;
					TwitterSetRandomCategory();
					
					
					break;
				
			// Clears the button flags again for every round and clears doingDailyPuzzles, so PLAY
			// writes to the normal puzzle tables.
			case tweetBotState.WAIT:
					ALWAYS_DO_THEME_COMPLETE = true;
					Tweet_Button_1_Pressed = false;
					Tweet_Button_2_Pressed = false;
					Tweet_Button_3_Pressed = false;
					tweetState = tweetBotState.GOTO_PLAY;
					doingDailyPuzzles = false;
				
				break;
				
			case tweetBotState.GOTO_PLAY:
					// Starts only when the countdown has run out and either the front page is
					// showing or a manual tweet was asked for; the manual request is used up here.
					if((tweetTimer <= 0 && currentQuizState == NewQuizState.FRONT_PAGE) || (tweetTimer <= 0 && TweetDoManualTweet == true))
					{
						TweetDoManualTweet = false;
						currentCategory = tweetCategory;
						currentTheme = tweetTheme;

						// Each round always plays puzzle 1 of the chosen theme.
						currentPuzzle = 1;
				
						SetupPuzzle();
						puzzleCompleted = false;
					
						SetWantedQuizState(NewQuizState.PLAY_DOPUZZLE);
					
						tweetState = tweetBotState.PLAY;
						// Reset so that PLAY waits a full 2 s inside the puzzle.
						tweetUpdateTimer = 0f;
					
					}
				break;
				
				
			case tweetBotState.PLAY:
				// After 2 s the puzzle is marked solved without input, and correctAnswerTimer is
				// set to 0.1.
				if(tweetUpdateTimer > 2f)
				{
					tweetState = tweetBotState.FINISH;

					puzzleCompleted = true;
					correctAnswerTimer = 0.1f;

						
					if(doingDailyPuzzles == false)
					{
						
						// Marks all seven answers of the puzzle as answered for the current
						// language, then the puzzle itself as completed.
						for(int i = 0; i < 7; i++)
						{
							QuizData.PuzzleAnswerAnswered[(int)QuizLanguage.languageUsed][(int)currentCategory][(int)currentTheme][currentPuzzle][i] = true;
						}
						
						QuizData.PuzzleCompleted[(int)QuizLanguage.languageUsed][(int)currentCategory][(int)currentTheme][currentPuzzle] = true;
						
						// A leaderboard score is written only for normal puzzles, not for dailies.
						QuizLeaderboards.WriteCategoryLeaderboardScore(currentCategory, currentTheme);
	

					}
					
					else
					{
						
						for(int i = 0; i < 7; i++)
						{
							// Daily tables are two- or three-dimensional arrays indexed by
							// language first.
							QuizData.DailyPuzzleAnswerAnswered[(int)QuizLanguage.languageUsed, activeDailyPuzzle, i] = true;
						}
						QuizData.DailyPuzzleCompleted[(int)QuizLanguage.languageUsed, currentPuzzle] = true;
						
					}
				
				}
				break;
			case tweetBotState.FINISH:
				// First button, once the puzzle screen has reached FINISH_PUZZLE.
				if(tweetUpdateTimer > 2f && dopuzzlestate == dopuzzleSubtstate.FINISH_PUZZLE)
				{
					Tweet_Button_1_Pressed = true;
					tweetUpdateTimer = 0f;
					tweetState = tweetBotState.FINISH_TWEET_STAGE_2;
				}
				break;
			case tweetBotState.FINISH_TWEET_STAGE_2:
				// Second button, only after the reward has been given.
				if(tweetUpdateTimer > 2f && rewardState == RewardState.REWARD_HAS_BEEN_GIVEN)
				{
					Tweet_Button_2_Pressed = true;
					tweetUpdateTimer = 0f;
					tweetState = tweetBotState.FINISH_TWEET_STAGE_3;
				}
				break;
			case tweetBotState.FINISH_TWEET_STAGE_3:
				// The share chest posts on its own while the bot is active, so it may be posting
				// already.
				if(tweetUpdateTimer > 2f && (rewardState == RewardState.WAIT_FOR_PRESS || dopuzzlestate == dopuzzleSubtstate.SHOW_AWARD_SCREEN_POSTING))
				{
					Tweet_Button_3_Pressed = true;
					tweetUpdateTimer = 0f;
					tweetState = tweetBotState.FINISH_TWEET;
				}
				break;
			// Polls every frame after 2 s until the reward is given or the Twitter post failed;
			// any other reward state keeps it here.
			case tweetBotState.FINISH_TWEET:
				if(tweetUpdateTimer > 2f)
				{
					if(rewardState == RewardState.REWARD_TWITTER_FAILED || rewardState == RewardState.REWARD_HAS_BEEN_GIVEN)
					{
						SetWantedQuizState(NewQuizState.FRONT_PAGE);
						
						// Moves to the next theme by its enum value plus one.
						tweetTheme = (QuizData.Theme)((int)tweetTheme + 1);
						
						tweetAmount++;
						// The next round starts after LOGIN_TIMEOUT_TIME instead of
						// HINT_APPEAR_TIME.
						tweetTimer = LOGIN_TIMEOUT_TIME;
						
						// tweetAmount counts finished rounds from 0, so the eleventh round makes
						// it 11 and parks the bot.
						if(tweetAmount > 10)
						{
							tweetState = tweetBotState.REACHED_TWEET_LIMITS;
						}
						else
						{
							tweetState = tweetBotState.WAIT;
							tweetUpdateTimer = 0;
							
							TwitterBotSetupCatTheme();
						}
						
						
						
					}	
				}
				break;
			// End state with no exit in this method; the bot stays idle until tweetState is set
			// elsewhere.
			case tweetBotState.REACHED_TWEET_LIMITS:
				
				break;
				
				
			}
		
		}
	}

	/// <summary>
	/// Runs one step of the puzzle checker (INIT) or of the menu walk (FRONT onward), chosen by
	/// currentAutoBotState.
	/// </summary>
	void AutoBotUpdate()
	{
		// Drives the menu walk; each step resets it to 0 and then waits 0.05 s or 0.5 s.
		AutoBotTimer += Time.deltaTime/1;

		switch(currentAutoBotState)
		{
			
			case autoBotState.INIT:
					// Nothing happens in INIT unless AutoBot is set.
					if(AutoBot == true)
					{
								autoBotTimer += Time.deltaTime;
								// The first branch needs doAutoBotTImer and a timer still below
								// zero after adding this frame's time; otherwise the timer is
								// reset and one puzzle is checked this call.
								if(doAutoBotTImer == true && autoBotTimer < 0)
								{
									SetWantedQuizState(NewQuizState.PLAY_DOPUZZLE);
									PostedTwitterImage = false;
								}
								else
								{
									autoBotTimer = 0;
								
									// Phase one of three checks normal puzzles, one per call, in
									// the order language, category, theme, puzzle.
									if(doneAutoBotNormalPuzzles == false)
									{
									
										currentCategory = (QuizData.Category)AutoBotPreCat;
										currentTheme = (QuizData.Theme)AutoBotPreTheme;
										currentPuzzle = AutoBotPrePuzzle;

										QuizLanguage.languageUsed = AutoBotLanguages[AutoBotLanguageCounter];

										QuizLanguage.textId textid = QuizLanguage.ThemeStartIds[(int)currentCategory];

										SetupPuzzle();

										// Points the word editor at the puzzle being checked, so a
										// stop leaves it open on that puzzle.
										if(wordEditorActivated)
										{
											QuizEditor.editorCategory = currentCategory;
											QuizEditor.editorTheme = currentTheme;
											QuizEditor.editorPuzzle = (QuizData.Puzzle)currentPuzzle;
										
										}

										// For each of the seven questions, clears every highlight
										// flag, asks DoPuzzleHint(i), and counts the hint as found
										// if any letter ends up highlighted.
										for(int i = 0; i < 7; i++)
										{
										
											for(int j = 0 ; j < lettersHintHighlight.Length; j++)
											{lettersHintHighlight[j] = false;}

											bool foundhint = false;
										
											DoPuzzleHint(i);
											
											for(int j = 0 ; j < lettersHintHighlight.Length; j++)
											{if(lettersHintHighlight[j] == true) foundhint = true;}
											
											// On a miss it prints where, runs the hint again, and
											// with the editor on turns AutoBot off, which halts
											// the sweep on this puzzle.
											if(foundhint == false)
											{
												print("NOT FOUND A HINT FOR " + QuizLanguage.languageUsed +  "  " + currentCategory + "  " + currentTheme + "  Puzzle - " + currentPuzzle + " Question = " + i);
												DoPuzzleHint(i);
												if(wordEditorActivated)
												{
													QuizEditor.editorCategory = currentCategory;
													QuizEditor.editorTheme = currentTheme;
													QuizEditor.editorPuzzle = (QuizData.Puzzle)currentPuzzle;
													AutoBot = false;
												}
											}


										}
										
										// Counters roll like an odometer: puzzles 0-4, themes
										// 0-10, categories 0-9, then the next language. For
										// example, category 3, theme 10, puzzle 4 becomes category
										// 4, theme 0, puzzle 0.
										AutoBotPrePuzzle++;
										
										if(AutoBotPrePuzzle > 4)
								 		{
											AutoBotPrePuzzle = 0;
											AutoBotPreTheme ++;
											
											if(AutoBotPreTheme > 10)
											{
												AutoBotPreTheme = 0;
												AutoBotPreCat ++;
												
												if(AutoBotPreCat > 9)
												{
													AutoBotPreCat = 0;
													AutoBotLanguageCounter ++;
													
													
												}
												
											}
												
										}
										
										// Past the last listed language the normal phase ends: the
										// language counter starts over and the daily phase takes
										// over on the next call.
										if(AutoBotLanguageCounter > AutoBotLanguages.Length-1)
										{
											doneAutoBotNormalPuzzles = true;
											AutoBotLanguageCounter = 0;
											doingDailyPuzzles = true;
											todaysDailyPuzzle = AutoBotDailyPuzzle;
											
											AutoBotPreCat = 0;
											AutoBotPreTheme = 0;
										}
									}
								
									else if(!doneAutoBotDailyPuzzles)
									{
									
										// Phase two checks one daily puzzle per call, numbered by
										// AutoBotDailyPuzzle.
										doingDailyPuzzles = true;
										activeDailyPuzzle = AutoBotDailyPuzzle;
									
										QuizLanguage.languageUsed = AutoBotLanguages[AutoBotLanguageCounter];
										SetupPuzzle();
									
										if(wordEditorActivated)
										{
											// Points the word editor at the daily puzzle being
											// checked.
											QuizEditor.onDailyPuzzles = true;
											QuizEditor.dailyPuzzle = AutoBotDailyPuzzle;
										}

										for(int i = 0; i < 7; i++)
										{
										
											for(int j = 0 ; j < lettersHintHighlight.Length; j++)
											{lettersHintHighlight[j] = false;}
										
											bool foundhint = false;
										
											DoPuzzleHint(i);
										
											for(int j = 0 ; j < lettersHintHighlight.Length; j++)
											{if(lettersHintHighlight[j] == true) foundhint = true;}
										
											if(foundhint == false)
											{
												print("NOT FOUND A HINT FOR " + QuizLanguage.languageUsed +  "  " + activeDailyPuzzle + "   Question = " + i);
												DoPuzzleHint(i);
												if(wordEditorActivated)
												{
													QuizEditor.dailyPuzzle = AutoBotDailyPuzzle;
													AutoBot = false;
												}
											}
										
										
										}
										

										
										AutoBotDailyPuzzle ++;
										
										// 201 daily puzzles (0-200) per language. After the last
										// language, all counters reset and doingDailyPuzzles is
										// cleared before phase three.
										if(AutoBotDailyPuzzle >= 201)
								 		{
											AutoBotDailyPuzzle = 0;
											AutoBotLanguageCounter ++;
											
											if(AutoBotLanguageCounter > AutoBotLanguages.Length-1)
											{
												doneAutoBotDailyPuzzles = true;
												AutoBotLanguageCounter = 0;
												
												AutoBotPreCat = 0;
												AutoBotPreTheme = 0;
												AutoBotPrePuzzle = 0;
												
												doingDailyPuzzles = false;
											}
										}
									}
									else if(!doneAutobotMultiplayerPuzzles)
									{
										
										// Phase three checks multiplayer puzzles, one seed at a
										// time, per language, category and theme.
										currentCategory = (QuizData.Category)AutoBotPreCat;
										currentTheme = (QuizData.Theme)AutoBotPreTheme;
										currentPuzzle = AutoBotPrePuzzle;
										
										QuizLanguage.languageUsed = AutoBotLanguages[AutoBotLanguageCounter];
										
										// The seed table is built once per run.
										if(!initMultiplayerPuzzleSeeds)
										{
											InitMultiplayerPuzzleSeeds();
											initMultiplayerPuzzleSeeds = true;
										}
										
										// Generation state is reset and the seed under test set
										// once per seed; clearing the flag after each seed makes
										// the next call set up the next seed.
										if(!doneAutobotmultigeninit)
										{
											doneAutobotmultigeninit = true;
											QuizScriptNetworking.ResetMultiPuzzleGenVars();
											QuizScriptNetworking.SetTestSeed(autoBotSeed);
										}
										
										int index = 0;
										
										// Generation may take several calls; the hint check runs
										// only once multisetuppuzzle reports the puzzle is ready.
										if(multisetuppuzzle == false)
										{
											DoMultiPuzzleGenerate(index);	
										}
										
										if(multisetuppuzzle == true)
										{
											
											// Sets the category, theme and language from the
											// counters again before the editor is pointed at them.
											if(wordEditorActivated)
											{
												currentCategory = (QuizData.Category)AutoBotPreCat;
												currentTheme = (QuizData.Theme)AutoBotPreTheme;
												QuizLanguage.languageUsed = AutoBotLanguages[AutoBotLanguageCounter];
											}
											
											
											// Same seven-question hint check as in the other
											// phases.
											for(int i = 0; i < 7; i++)
											{
												
												for(int j = 0 ; j < lettersHintHighlight.Length; j++)
												{lettersHintHighlight[j] = false;}
												
												bool foundhint = false;
												
												DoPuzzleHint(i);
												
												for(int j = 0 ; j < lettersHintHighlight.Length; j++)
												{if(lettersHintHighlight[j] == true) foundhint = true;}
												
												if(foundhint == false)
												{
													print("NOT FOUND A HINT FOR " + QuizLanguage.languageUsed +  "  " + currentCategory + "  " + currentTheme + "  Seed - " + autoBotSeed + " Question = " + i);
													DoPuzzleHint(i);
													if(wordEditorActivated)
													{
														QuizEditor.editorCategory = currentCategory;
														QuizEditor.editorTheme = currentTheme;
														QuizEditor.editorPuzzle = (QuizData.Puzzle)currentPuzzle;
														AutoBot = false;
													}
												}
												
												
											}
											
											// Each theme may have a different number of seeds,
											// taken from the length of its PuzzleSeeds entry.
											autoBotSeed ++;
											
											int max = PuzzleSeeds[(int)QuizLanguage.languageUsed, (int)currentCategory, (int)currentTheme].Length;
											
											if(autoBotSeed >= max)
											{
												autoBotSeed = 0;
												// The next theme's first seed is laid out anew too.
												doneAutobotmultigeninit = false;
												AutoBotPreTheme ++;
												// Themes 0-10 and categories 0-9 roll over as in
												// phase one, with no puzzle counter.
												if(AutoBotPreTheme > 10)
												{
													AutoBotPreTheme = 0;
													AutoBotPreCat++;
													
													if(AutoBotPreCat > 9)
													{
														AutoBotPreCat = 0;
														AutoBotLanguageCounter ++;
														
														
													}
													
												}
												
												
												// Past the last language all three phases are done;
												// later calls only reset autoBotTimer.
												if(AutoBotLanguageCounter > AutoBotLanguages.Length-1)
												{
													doneAutobotMultiplayerPuzzles =true;
													AutoBotLanguageCounter = 0;
													doingDailyPuzzles = true;
													todaysDailyPuzzle = AutoBotDailyPuzzle;
												}					
												
												
											}
											else
											{
												doneAutobotmultigeninit = false;
											}
											
											
											
										}
										
									}
								
									
								
								}
						}



				break;
				
			// The menu walk starts from the front page. Each state requests the next screen and
			// acts only once currentQuizState shows it.
			case autoBotState.FRONT:
				if(currentQuizState == NewQuizState.FRONT_PAGE)
				{
					SetWantedQuizState(NewQuizState.PLAY_CATEGORY_SELECT);
					AutoBotTimer = 0f;
					currentAutoBotState = autoBotState.CATEGORY;
				}
				break;
			case autoBotState.CATEGORY:
				if(currentQuizState == NewQuizState.PLAY_CATEGORY_SELECT)
				{
					// A 0.05 s dwell on each menu screen before going deeper.
					if(AutoBotTimer >= 0.05f)
					{
						SetWantedQuizState(NewQuizState.PLAY_THEME_SELECT);
						AutoBotTimer = 0f;
						currentAutoBotState = autoBotState.THEME;
						
						// The category is set after the theme screen has been requested.
						currentCategory = (QuizData.Category)AutoBotCat;
					}
				}
				break;
			case autoBotState.THEME:
				if(currentQuizState == NewQuizState.PLAY_THEME_SELECT)
				{
					if(AutoBotTimer >= 0.05f)
					{
						SetWantedQuizState(NewQuizState.PLAY_PUZZLE_SELECT);
						AutoBotTimer = 0f;
						currentAutoBotState = autoBotState.PUZZLE;

						currentTheme = (QuizData.Theme)AutoBotTHeme;

						// Cleared so that PUZZLE prints the names once for this visit.
						dopuzzleprint = false;
					
					}
				}
				break;
			case autoBotState.PUZZLE:
				// Prints the category, theme and 1-based puzzle number once per visit, even before
				// puzzle select is showing.
				if(dopuzzleprint == false)
				{
					dopuzzleprint = true;
					// Theme name ids sit in blocks of 20 per category. For example, category 2,
					// theme 3 gives TEXTID_THEME_NAME_CAT1_TIER1 + 43.
					int themetext = (int)QuizLanguage.textId.TEXTID_THEME_NAME_CAT1_TIER1 + (int)currentCategory*20 + (int)currentTheme;
					// Category name ids run one per category from TEXTID_CATEGORY_NAME_1.
					int cattext = (int)QuizLanguage.textId.TEXTID_CATEGORY_NAME_1 + (int)currentCategory;
					print("Cat = " + QuizLanguage.localisedTextArray[cattext, (int)QuizLanguage.languageUsed] + " Theme = " + QuizLanguage.localisedTextArray[themetext, (int)QuizLanguage.languageUsed]
					      + " Puzzle = " + (AutoBotPuzzle + 1));
				}
				if(currentQuizState == NewQuizState.PLAY_PUZZLE_SELECT)
				{
					if(AutoBotTimer >= 0.05f)
					{
						
						AutoBotTimer = 0f;
						currentAutoBotState = autoBotState.PLAY;
				
				
						// Menu-walk puzzles are always normal ones, started directly through
						// SetupAndStartPuzzle.
						doingDailyPuzzles = false;
						currentPuzzle = AutoBotPuzzle;
				
						SetupAndStartPuzzle(AutoBotPuzzle);
				
						PlayMenuClickSound();
					}		
				}
				
				break;
			case autoBotState.PLAY:
				if(currentQuizState == NewQuizState.PLAY_DOPUZZLE)
				{
					// Stays 0.5 s inside the puzzle without solving it, then backs out to puzzle
					// select.
					if(AutoBotTimer >= 0.5f)
					{
						SetWantedQuizState(NewQuizState.PLAY_PUZZLE_SELECT);
						
						AutoBotTimer = 0f;
						currentAutoBotState = autoBotState.PUZZLE_BACKOUT;
						// Puts the current theme back to the one being walked before the next
						// puzzle opens.
						currentTheme = (QuizData.Theme)AutoBotTHeme;
					}
					
				}
				break;
			case autoBotState.PUZZLE_BACKOUT:
				if(currentQuizState == NewQuizState.PLAY_PUZZLE_SELECT )
				{
					
					if(AutoBotTimer >= 0.5f)
					{
						// Five puzzles (0-4) per theme; after the last one the walk backs out to
						// theme select.
						AutoBotPuzzle ++;
						if(AutoBotPuzzle <= 4)
						{
							currentAutoBotState = autoBotState.PUZZLE;
							dopuzzleprint = false;
						}
						else
						{
							AutoBotPuzzle = 0;
							currentAutoBotState = autoBotState.THEME_BACKOUT;
							SetWantedQuizState(NewQuizState.PLAY_THEME_SELECT);
						}
					}
				}
					break;
			case autoBotState.THEME_BACKOUT:
				if(currentQuizState == NewQuizState.PLAY_THEME_SELECT )
				{
					if(AutoBotTimer >= 0.05f)
					{
						
						// Eleven themes (0-10) per category; after the last one the walk backs out
						// toward category select.
						AutoBotTHeme ++;
						if(AutoBotTHeme <= 10)
						{
							currentAutoBotState = autoBotState.THEME;
						}
						else
						{
							AutoBotTHeme = 0;
							currentAutoBotState = autoBotState.CATEGORY_BACKOUT;
							SetWantedQuizState(NewQuizState.PLAY_CATEGORY_SELECT);
						}
					}
				}
					break;
			case autoBotState.CATEGORY_BACKOUT:
				if(currentQuizState == NewQuizState.PLAY_THEME_SELECT )
				{
					
					if(AutoBotTimer >= 0.05f)
					{
						AutoBotCat ++;
						// Ten categories (0-9), then the next language. Once the language passes
						// the last one, AutoBot is turned off and the walk goes on from the first.
						if(AutoBotCat < 10)
						{
							currentAutoBotState = autoBotState.CATEGORY;
						}
						else
						{
							AutoBotCat = 0;
							AutoBotTHeme = 0;
							AutoBotPuzzle = 0;

							// The next language is taken in enum order.
							autobotlanguage = autobotlanguage + 1;

							if(autobotlanguage > QuizLanguage.Language.MAX_TEMP-1)
							{AutoBot = false; autobotlanguage = QuizLanguage.Language.English;}

							QuizLanguage.languageUsed = autobotlanguage;

							// Back to the front page, where FRONT starts the walk again in the new
							// language.
							currentAutoBotState = autoBotState.FRONT;
							SetWantedQuizState(NewQuizState.FRONT_PAGE);
						}	
					}
				}
				break;

		}
	}
}

/*
 * Prepares the exit transition that moves the current page's on-screen elements away before the
 * next page appears. SetupExits first picks a direction from backbuttonExit and resets the shared
 * timers and the 30 per-slot offset arrays. It then fills each slot's target offset and start time
 * according to the page being left, and for two pages also according to a sub-state. Slots are
 * staggered so that they leave one after another. The method returns nothing: its whole result is
 * left in static fields of the partial QuizScript class.
 */
using UnityEngine;


public partial class QuizScript : MonoBehaviour {

	/// <summary>
	/// Only static fields are written, so every instance shares the result, and each call replaces
	/// the previous setup completely. The substate argument is read only when state is
	/// AUTHENTICATE_SUCCESS, and dopuzzlestate only when state is PLAY_DOPUZZLE. The other argument
	/// is ignored in every other case. Precondition: each offsets array must have at least 30
	/// entries, because the reset loop and slot 29 index up to 29 directly; shorter arrays throw
	/// IndexOutOfRangeException.
	/// </summary>
	private static void SetupExits (NewQuizState state, authenticateSubstate substate, dopuzzleSubtstate dopuzzlestate) {

		// exitSwitch is a sign. It is 1 for a normal exit and -1 when leaving through the back
		// button. Every horizontal target below is multiplied by it, so on a 1080-pixel-wide
		// screen a slot goes to -2160 normally and to +2160 on a back exit, mirroring the
		// direction of the slide.
		float exitSwitch = 1;
		if (backbuttonExit) {
			exitSwitch = -1;
		}
		// The exit timer is 0.3 plus delayTime, so with delayTime 0.2 it starts at 0.5. A longer
		// delay therefore lengthens the exit by the same amount.
		exitTimer = 0.3f+delayTime;
		offsetTime = 0f;
		// The first assignment of 0 is overwritten at once. offsetTime ends up negative whenever
		// delayTime is positive; for example, delayTime 0.5 gives -0.4.
		offsetTime = -delayTime*0.8f;
		// Every button scale timer restarts at 1 with a positive direction, so button scaling
		// begins from the same state on every exit whatever the previous page left behind.
		for (int i=0; i<buttonScaleTimer.Length; i++) {
			buttonScaleTimer[i] = 1;
		}
		buttonScaleTimerDirection = 1;
		
		// All 30 slots are cleared before any page sets its own values. Without this, targets and
		// start times left by an earlier exit would carry into this one. A slot that the switch
		// below does not touch keeps start and target both at 0, so it has no displacement to move
		// through.
		for (int i=0; i<30; i++) {
			offsetsStartPosX[i] = 0;
			offsetsStartPosY[i] = 0;
			offsetsStartTime[i] = 0;
			offsetsTargetPosX[i] = 0;
			offsetsTargetPosY[i] = 0;
			offsetsPosX[i] = 0;
			offsetsPosY[i] = 0;
		}
		
		
		
		// 2 logo
		// 0 - background image
		// 1 - title
		
		// background
		offsetsStartPosY[0] = 0;
		// The background's vertical target is never multiplied by exitSwitch, so it moves the same
		// way on forward and back exits. On a 1920-pixel-high screen the target is -384, with no
		// horizontal part and no start delay.
		offsetsTargetPosY[0] = -Screen.height * 0.2f;
		offsetsTargetPosX[0] = 0;
		offsetsStartPosX[0] = 0;
		offsetsStartTime[0] = 0f;
		
		
		// loadscreen hack
		offsetsStartPosY[29] = 0;
		// Slot 29 is given a vertical target of 1.2 screen heights, so on a 1920-pixel-high screen
		// it is 2304, with a start time of 0.1. This is set for every state, so slot 29 moves even
		// on pages that set nothing else. Its horizontal target stays 0 unless the
		// AUTHENTICATE_SUCCESS INIT branch changes it.
		offsetsTargetPosY[29] = Screen.height * 1.2f;
		offsetsStartTime[29] = 0.1f;
		
		
		// There is no default branch. For any state not listed here, only the background (slot 0)
		// and slot 29 receive targets, and slots 1 to 28 stay at rest.
		switch (state) {
		
		
		case NewQuizState.AUTHENTICATE_SUCCESS:
			// Only the six sub-states listed set targets. Any other authenticate sub-state leaves
			// slots 1 to 28 at rest, and only slots 0 and 29 move.
			switch (substate) {
		
			case authenticateSubstate.NEW_PUZZLE_PACK:
			case authenticateSubstate.INIT:

				// This loop runs from 1 to the last index of the array, so it also reaches slot
				// 29. It replaces slot 29's horizontal target with the sideways exit value and
				// rewrites its start time to the same 0.1. Every slot here gets the same start
				// time of 0.1, so these elements leave together without any stagger.
				for (int i=1; i<offsetsTargetPosX.Length; i++) {
					offsetsTargetPosX[i] = -Screen.width*2 * exitSwitch;
					offsetsStartTime[i] = 0.1f;
				}
				break;

			case authenticateSubstate.DAILY_PUZZLE:
			case authenticateSubstate.NO_DAILY_PUZZLE:		
			case authenticateSubstate.DAILY_REWARD:
			case authenticateSubstate.NO_DAILY_REWARD:

				// In these reward and daily-puzzle sub-states, only slot 1 is sent off sideways,
				// at 0.075. Slot 2 and the rest remain where they are.
				offsetsTargetPosX[1] = -Screen.width*2 * exitSwitch;
				offsetsStartTime[1] = 0.075f;
				break;
			}



			break;
			

			
		case NewQuizState.ATTEMPT_AUTHENTICATE:
		case NewQuizState.CONNECT_GOOGLEPLAY:
		case NewQuizState.CONNECT_GUEST:
		case NewQuizState.NEVER_CONNECTED:
			
			// Slots 1 and 2 get both a horizontal and a vertical target, each flipped by
			// exitSwitch. A normal exit sends them toward negative X and negative Y together, a
			// diagonal path. A back exit mirrors both directions.
			offsetsTargetPosX[1] = -Screen.width*2 * exitSwitch;
			offsetsStartTime[1] = 0.075f;
			offsetsTargetPosX[2] = -Screen.width*2 * exitSwitch;
			offsetsStartTime[2] = 0.075f;
			
			offsetsTargetPosY[1] = -Screen.height * 2 * exitSwitch;
			offsetsTargetPosY[2] = -Screen.height * 2 * exitSwitch;

			break;
			
		case NewQuizState.FRONT_PAGE:		
			// Slots 1 to 3 move only vertically, by 30% of the screen height, and this value is
			// not flipped by exitSwitch. On a 1920-pixel-high screen each target is -576.
			offsetsTargetPosY[1] = -Screen.height * 0.3f;
			offsetsTargetPosY[2] = -Screen.height * 0.3f;
			offsetsTargetPosY[3] = -Screen.height * 0.3f;
					
			// Slots 4 to 6 slide sideways instead, so this page exits partly downward and partly
			// to the side.
			offsetsTargetPosX[4] =  -Screen.width*2  * exitSwitch;
			offsetsTargetPosX[5] =  -Screen.width*2  * exitSwitch;
			offsetsTargetPosX[6] =  -Screen.width*2  * exitSwitch;

			
			// st is 0.0375. Slots 1 to 3 all start at 0.0375, then slot 4 at 0.075, slot 5 at
			// 0.1125 and slot 6 at 0.15, so the sideways group follows the vertical group one slot
			// at a time.
			float st = 1.5f * 0.025f;
			offsetsStartTime[1] = 1*st;
			offsetsStartTime[2] = 1*st;
			offsetsStartTime[3] = 1*st;
			offsetsStartTime[4] = 2*st;
			offsetsStartTime[5] = 3*st;
			offsetsStartTime[6] = 4*st;
			break;
			
		case NewQuizState.PROFILE_PAGE:
			offsetsTargetPosX[1] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[2] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[3] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[4] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[5] =  -Screen.width*2 * exitSwitch;
					
			// Slot 2 gets a vertical target as well as the sideways one set above, so it leaves
			// diagonally while slots 1, 3, 4 and 5 move only sideways.
			offsetsTargetPosY[2] =  -Screen.height * 0.35f;
			

			// sw is 0.8 × 0.0375 = 0.03, which puts slots 1 to 5 at 0.03, 0.06, 0.09, 0.12 and
			// 0.15.
			float sw = 0.8f * 0.0375f;
			offsetsStartTime[1] = 1*sw;
			offsetsStartTime[2] = 2*sw;
			offsetsStartTime[3] = 3*sw;
			offsetsStartTime[4] = 4*sw;
			offsetsStartTime[5] = 5*sw;
			break;
			
		case NewQuizState.GET_COINS:
			offsetsTargetPosX[1] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[2] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[3] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[4] =  -Screen.width*2 * exitSwitch;
			
			// sp is 0.0375, so slots 1 to 4 start at 0.0375, 0.075, 0.1125 and 0.15.
			float sp = 1.5f * 0.025f;
			offsetsStartTime[1] = 1*sp;
			offsetsStartTime[2] = 2*sp;
			offsetsStartTime[3] = 3*sp;
			offsetsStartTime[4] = 4*sp;
			break;
			
			
		case NewQuizState.PROFILE_AVATAR:
		case NewQuizState.PROFILE_COUNTRY:

			// Slot 1 also gets a vertical target of -35% of the screen height, not flipped by
			// exitSwitch. The sideways values written for slots 1 to 5 here are written again by
			// the loop below.
			offsetsTargetPosY[1] =  -Screen.height * 0.35f;
			offsetsTargetPosX[1] =  -Screen.width*2 * exitSwitch;	
			offsetsTargetPosX[2] =  -Screen.width*2 * exitSwitch;	
			offsetsTargetPosX[3] =  -Screen.width*2 * exitSwitch;	
			offsetsTargetPosX[4] =  -Screen.width*2 * exitSwitch;	
			offsetsTargetPosX[5] =  -Screen.width*2 * exitSwitch;	

			float sk = 0.005357143f;
			// The loop covers slots 1 to 27 but not slot 28. Slot i starts at sk × i, so slot 1
			// starts at about 0.0054 and slot 27 at about 0.145, a fast cascade across many slots.
			for (int i=1; i<28; i++) {
				offsetsTargetPosX[i] =  -Screen.width*2 * exitSwitch;
				offsetsStartTime[i] = sk*i;
			}
			
			break;
			
			
		case NewQuizState.PROFILE_TITLE:
			// Fourteen slots, 1 to 14, slide off sideways. Slots 15 to 28 are not touched and stay
			// at rest.
			offsetsTargetPosX[1] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[2] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[3] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[4] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[5] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[6] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[7] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[8] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[9] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[10] = -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[11] = -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[12] = -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[13] = -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[14] = -Screen.width*2 * exitSwitch;
			
			// Slot i starts at sl × i, so slot 1 starts at about 0.0107 and slot 14 at about 0.15.
			float sl = 0.010714286f;
			for (int i=1; i<15; i++) {
				offsetsStartTime[i] = sl*i;
			}
			
			break;
		
		case NewQuizState.PROFILE_ACHIEVEMENTS:
			offsetsTargetPosX[1] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[2] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[3] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[4] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[5] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[6] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[7] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[8] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[9] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[10] = -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[11] = -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[12] = -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[13] = -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[14] = -Screen.width*2 * exitSwitch;
			
			// This uses the same fourteen slots and the same spacing as the title page, so slot 14
			// also starts at about 0.15.
			float sx = 0.010714286f;
			for (int i=1; i<15; i++) {
				offsetsStartTime[i] = sx*i;
			}
			
			break;
			
		case NewQuizState.STORE_PAGE:
			offsetsTargetPosX[1] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[2] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[3] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[4] =  -Screen.width*2 * exitSwitch;
			
			// sy is 0.0375, giving start times of 0.0375, 0.075, 0.1125 and 0.15 for slots 1 to 4.
			float sy = 1.5f * 0.025f;
			offsetsStartTime[1] = 1*sy;
			offsetsStartTime[2] = 2*sy;
			offsetsStartTime[3] = 3*sy;
			offsetsStartTime[4] = 4*sy;
			break;
			
		case NewQuizState.STORE_COINS:
			offsetsTargetPosX[1] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[2] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[3] =  -Screen.width*2 * exitSwitch;
			
			// sz is 0.0375, so slots 1, 2 and 3 start at 0.0375, 0.075 and 0.1125.
			float sz = 1.5f * 0.025f;
			offsetsStartTime[1] = 1*sz;
			offsetsStartTime[2] = 2*sz;
			offsetsStartTime[3] = 3*sz;
			offsetsStartTime[4] = 4*sz;
			break;
			
		case NewQuizState.STORE_TIER:
			// Ten slots, 1 to 10, slide off sideways. Slots 11 and above are left at rest.
			offsetsTargetPosX[1] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[2] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[3] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[4] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[5] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[6] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[7] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[8] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[9] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[10] = -Screen.width*2 * exitSwitch;
			
			// sv is 0.015, so slots 1 to 9 start at 0.015 up to 0.135. Slot 10's start time is sv
			// multiplied by HINT_APPEAR_TIME, not by a slot position.
			float sv = 1.0f * 0.015f;
			offsetsStartTime[1] = sv*1;
			offsetsStartTime[2] = sv*2;
			offsetsStartTime[3] = sv*3;
			offsetsStartTime[4] = sv*4;
			offsetsStartTime[5] = sv*5;
			offsetsStartTime[6] = sv*6;
			offsetsStartTime[7] = sv*7;
			offsetsStartTime[8] = sv*8;
			offsetsStartTime[9] = sv*9;
			offsetsStartTime[10] = sv*HINT_APPEAR_TIME;

			
			break;
			
		case NewQuizState.STORE_TIER_SHOWDESC:
			offsetsTargetPosX[1] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[2] =  -Screen.width*2 * exitSwitch;
			
			// sw1 is 0.075. Slot 1 starts at 0.075 and slot 2 at 0.15, a slower stagger than the
			// pages with many slots.
			float sw1 = 0.5f * 0.15f;
			offsetsStartTime[1] = sw1*1;
			offsetsStartTime[2] = sw1*2;
			break;
			
		case NewQuizState.STORE_EXTRAS:
			offsetsTargetPosX[1] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[2] =  -Screen.width*2 * exitSwitch;
			
			// This has the same two-slot schedule as the description view: 0.075, then 0.15.
			float sw2 = 0.5f * 0.15f;
			offsetsStartTime[1] = sw2*1;
			offsetsStartTime[2] = sw2*2;
			break;
			
		case NewQuizState.STORE_FREE:
			offsetsTargetPosX[1] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[2] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[3] =  -Screen.width*2 * exitSwitch;
			
			// sw3 is 0.05, so slots 1 to 3 start at 0.05, 0.1 and 0.15.
			float sw3 = 1.0f * 0.05f;
			offsetsStartTime[1] = sw3*1;
			offsetsStartTime[2] = sw3*2;
			offsetsStartTime[3] = sw3*3;
			break;
			
		case NewQuizState.BADGE_MACHINE:
			// This page moves the same ten slots as the tier page.
			offsetsTargetPosX[1] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[2] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[3] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[4] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[5] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[6] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[7] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[8] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[9] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[10] = -Screen.width*2 * exitSwitch;
			
			// sw0 is 0.015, the same spacing as the tier page, and slot 10 again uses
			// HINT_APPEAR_TIME as its multiplier.
			float sw0 = 1.0f * 0.015f;
			offsetsStartTime[1] = sw0*1;
			offsetsStartTime[2] = sw0*2;
			offsetsStartTime[3] = sw0*3;
			offsetsStartTime[4] = sw0*4;
			offsetsStartTime[5] = sw0*5;
			offsetsStartTime[6] = sw0*6;
			offsetsStartTime[7] = sw0*7;
			offsetsStartTime[8] = sw0*8;
			offsetsStartTime[9] = sw0*9;
			offsetsStartTime[10] = sw0*HINT_APPEAR_TIME;

			
			break;
			
		case NewQuizState.SHOW_DAILY_PUZZLE_HIGHSCORE:
			// Twelve slots, 1 to 12, slide off sideways.
			offsetsTargetPosX[1] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[2] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[3] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[4] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[5] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[6] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[7] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[8] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[9] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[10] = -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[11] = -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[12] = -Screen.width*2 * exitSwitch;

			// sv1 is 0.0125, so slot 9 starts at 0.1125, slot 11 at 0.1375 and slot 12 at 0.15.
			// Slot 10 uses HINT_APPEAR_TIME as its multiplier.
			float sv1 = 1.0f * 0.0125f;
			offsetsStartTime[1] = sv1*1;
			offsetsStartTime[2] = sv1*2;
			offsetsStartTime[3] = sv1*3;
			offsetsStartTime[4] = sv1*4;
			offsetsStartTime[5] = sv1*5;
			offsetsStartTime[6] = sv1*6;
			offsetsStartTime[7] = sv1*7;
			offsetsStartTime[8] = sv1*8;
			offsetsStartTime[9] = sv1*9;
			offsetsStartTime[10] = sv1*HINT_APPEAR_TIME;
			offsetsStartTime[11] = sv1*11;
			offsetsStartTime[12] = sv1*12;
			break;

		case NewQuizState.NEWS_PAGE:
			offsetsTargetPosX[1] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[2] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[3] =  -Screen.width*2 * exitSwitch;
			
			// s1 is 0.05, so slots 1 to 3 start at 0.05, 0.1 and 0.15.
			float s1 = 1.0f * 0.05f;
			// Slot 1 also gets a vertical target of 1.2 screen heights, flipped by exitSwitch, so
			// it leaves diagonally. On a 1920-pixel-high screen this is +2304 on a normal exit and
			// -2304 on a back exit.
			offsetsTargetPosY[1] = Screen.height * 1.2f * exitSwitch;
			offsetsStartTime[1] = 1*s1;
			offsetsStartTime[2] = 2*s1;
			offsetsStartTime[3] = 3*s1;
			break;
			
		case NewQuizState.OPTIONS_PAGE:
			offsetsTargetPosX[1] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[2] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[3] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[4] =  -Screen.width*2 * exitSwitch;
			
			// s2 is 0.0375, giving start times of 0.0375, 0.075, 0.1125 and 0.15 for slots 1 to 4.
			float s2 = 1.0f * 0.0375f;
			offsetsStartTime[1] = 1 * s2;
			offsetsStartTime[2] = 2 * s2;
			offsetsStartTime[3] = 3 * s2;
			offsetsStartTime[4] = 4 * s2;
			break;
			
		case NewQuizState.OPTIONS_FEEDBACK:
			offsetsTargetPosX[1] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[2] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[3] =  -Screen.width*2 * exitSwitch;
			
			// Feedback, about, friends and credits each move slots 1 to 3 at 0.05, 0.1 and 0.15.
			float s3 = 1.0f * 0.05f;
			offsetsStartTime[1] = s3*1;
			offsetsStartTime[2] = s3*2;
			offsetsStartTime[3] = s3*3;
			break;
			
		case NewQuizState.OPTIONS_ABOUT:
			offsetsTargetPosX[1] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[2] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[3] =  -Screen.width*2 * exitSwitch;
			
			float s4 = 1.0f * 0.05f;
			offsetsStartTime[1] = s4*1;
			offsetsStartTime[2] = s4*2;
			offsetsStartTime[3] = s4*3;
			break;
			
		case NewQuizState.OPTIONS_FRIENDS:
			offsetsTargetPosX[1] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[2] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[3] =  -Screen.width*2 * exitSwitch;
			
			float s5 = 1.0f * 0.05f;
			offsetsStartTime[1] = s5*1;
			offsetsStartTime[2] = s5*2;
			offsetsStartTime[3] = s5*3;
			break;
			
		case NewQuizState.OPTIONS_ABOUT_CREDITS:
			offsetsTargetPosX[1] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[2] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[3] =  -Screen.width*2 * exitSwitch;
			
			float s6 = 1.0f * 0.05f;
			offsetsStartTime[1] = s6*1;
			offsetsStartTime[2] = s6*2;
			offsetsStartTime[3] = s6*3;
			break;
			
		case NewQuizState.UNLOCK_DAILY_PUZZLE:
			offsetsTargetPosX[1] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[2] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[3] =  -Screen.width*2 * exitSwitch;
			
			// s7 is 0.05, the same three-step schedule ending at 0.15 for slot 3.
			float s7 = 1.0f * 0.05f;
			offsetsStartTime[1] = s7*1;
			offsetsStartTime[2] = s7*2;
			offsetsStartTime[3] = s7*3;
			break;
			
			
		case NewQuizState.PLAY_DAILY_PUZZLE_SELECT:
			offsetsTargetPosX[1] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[2] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[3] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[4] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[5] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[6] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[7] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[8] =  -Screen.width*2 * exitSwitch;
			
			// s8 is 1.5 × 0.0125 = 0.01875, so slots 1 to 8 start from 0.01875 up to 0.15.
			float s8 = 1.5f * 0.0125f;
			offsetsStartTime[1] = s8*1;
			offsetsStartTime[2] = s8*2;
			offsetsStartTime[3] = s8*3;
			offsetsStartTime[4] = s8*4;
			offsetsStartTime[5] = s8*5;
			offsetsStartTime[6] = s8*6;
			offsetsStartTime[7] = s8*7;
			offsetsStartTime[8] = s8*8;
			break;
			
		
		case NewQuizState.PLAY_CATEGORY_SELECT:
		// The single-player and multiplayer category pages share this branch, so any change here
		// affects both.
		case NewQuizState.MULTIPLAY_CATEGORY_SELECT:

			offsetsTargetPosX[1] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[2] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[3] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[4] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[5] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[6] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[7] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[8] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[9] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[10] = -Screen.width*2 * exitSwitch;
			
			// s9 is 0.015, so slot 9 starts at 0.135. Slot 10's start time is s9 multiplied by
			// HINT_APPEAR_TIME.
			float s9 = 1.0f * 0.015f;
			offsetsStartTime[1] = s9*1;
			offsetsStartTime[2] = s9*2;
			offsetsStartTime[3] = s9*3;
			offsetsStartTime[4] = s9*4;
			offsetsStartTime[5] = s9*5;
			offsetsStartTime[6] = s9*6;
			offsetsStartTime[7] = s9*7;
			offsetsStartTime[8] = s9*8;
			offsetsStartTime[9] = s9*9;
			offsetsStartTime[10] = s9*HINT_APPEAR_TIME;
			break;
			
			
		case NewQuizState.PLAY_THEME_SELECT:
		// The theme pages for both modes share this branch. It uses the same ten slots and the
		// same 0.015 spacing as the category pages.
		case NewQuizState.MULTIPLAY_THEME_SELECT:
			offsetsTargetPosX[1] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[2] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[3] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[4] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[5] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[6] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[7] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[8] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[9] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[10] = -Screen.width*2 * exitSwitch;
			
			float sa = 1.0f * 0.015f;
			offsetsStartTime[1] = sa*1;
			offsetsStartTime[2] = sa*2;
			offsetsStartTime[3] = sa*3;
			offsetsStartTime[4] = sa*4;
			offsetsStartTime[5] = sa*5;
			offsetsStartTime[6] = sa*6;
			offsetsStartTime[7] = sa*7;
			offsetsStartTime[8] = sa*8;
			offsetsStartTime[9] = sa*9;
			offsetsStartTime[10] = sa*HINT_APPEAR_TIME;
			break;
			
		case NewQuizState.MULTIPLAY_CHALLENGE_SELECT:
			offsetsTargetPosX[1] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[2] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[3] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[4] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[5] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[6] =  -Screen.width*2 * exitSwitch;

			// sb is 1.25 × 0.02 = 0.025, so slots 1 to 6 start at 0.025, 0.05, 0.075, 0.1, 0.125
			// and 0.15.
			float sb = 1.25f * 0.020f;
			offsetsStartTime[1] = sb*1;
			offsetsStartTime[2] = sb*2;
			offsetsStartTime[3] = sb*3;
			offsetsStartTime[4] = sb*4;
			offsetsStartTime[5] = sb*5;
			offsetsStartTime[6] = sb*6;
			break;
			
			
		case NewQuizState.MULTIPLAY_SETUP_MATCHMAKING:
			offsetsTargetPosX[1] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[2] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[3] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[4] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[5] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[6] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[7] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[8] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[9] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[10] = -Screen.width*2 * exitSwitch;
			
			// sc is 0.015, which matches the category and theme pages, including the
			// HINT_APPEAR_TIME multiplier for slot 10.
			float sc = 1.0f * 0.015f;
			offsetsStartTime[1] = sc*1;
			offsetsStartTime[2] = sc*2;
			offsetsStartTime[3] = sc*3;
			offsetsStartTime[4] = sc*4;
			offsetsStartTime[5] = sc*5;
			offsetsStartTime[6] = sc*6;
			offsetsStartTime[7] = sc*7;
			offsetsStartTime[8] = sc*8;
			offsetsStartTime[9] = sc*9;
			offsetsStartTime[10] = sc*HINT_APPEAR_TIME;
			break;
			
			
		case NewQuizState.PLAY_PUZZLE_SELECT:
			offsetsTargetPosX[1] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[2] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[3] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[4] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[5] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[6] =  -Screen.width*2 * exitSwitch;

			// sd is 0.025, the same six-step schedule as the challenge page, ending with slot 6 at
			// 0.15.
			float sd = 1.25f * 0.020f;
			offsetsStartTime[1] = sd*1;
			offsetsStartTime[2] = sd*2;
			offsetsStartTime[3] = sd*3;
			offsetsStartTime[4] = sd*4;
			offsetsStartTime[5] = sd*5;
			offsetsStartTime[6] = sd*6;
			break;
			
		case NewQuizState.MULTIPLAY_MATCH_SELECT:
			offsetsTargetPosX[1] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[2] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[3] =  -Screen.width*2 * exitSwitch;
			
			// se is 0.05, so slots 1 to 3 start at 0.05, 0.1 and 0.15.
			float se = 1.0f * 0.05f;
			offsetsStartTime[1] = se*1;
			offsetsStartTime[2] = se*2;
			offsetsStartTime[3] = se*3;
			break;

		case NewQuizState.MULTIPLAY_REWARDS:
			offsetsTargetPosX[1] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[2] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[3] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[4] =  -Screen.width*2 * exitSwitch;
			
			// sf is 0.0375, so slots 1 to 4 start at 0.0375, 0.075, 0.1125 and 0.15.
			float sf = 1.0f * 0.0375f;
			offsetsStartTime[1] = sf*1;
			offsetsStartTime[2] = sf*2;
			offsetsStartTime[3] = sf*3;
			offsetsStartTime[4] = sf*4;
			break;
			
		case NewQuizState.MULTIPLAY_RESULTS:
			offsetsTargetPosX[1] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[2] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[3] =  -Screen.width*2 * exitSwitch;
			
			// sg is 0.05, the same three-step schedule as the match page.
			float sg = 1.0f * 0.05f;
			offsetsStartTime[1] = sg*1;
			offsetsStartTime[2] = sg*2;
			offsetsStartTime[3] = sg*3;
			break;
			
			
		case NewQuizState.PROFILE_LEVEL:
			// Fifteen slots, 1 to 15, slide off sideways. This is the largest fixed group outside
			// the puzzle and avatar pages.
			offsetsTargetPosX[1] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[2] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[3] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[4] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[5] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[6] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[7] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[8] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[9] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[10] = -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[11] = -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[12] = -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[13] = -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[14] = -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[15] = -Screen.width*2 * exitSwitch;
			
			// sh1 is 0.01, so slot 14 starts at 0.14. Slots 10 and 15 are multiplied by
			// HINT_APPEAR_TIME and PLAYER_INTRO_TIME rather than by their slot numbers.
			float sh1 = 1.0f * 0.010f;
			offsetsStartTime[1] = sh1*1;
			offsetsStartTime[2] = sh1*2;
			offsetsStartTime[3] = sh1*3;
			offsetsStartTime[4] = sh1*4;
			offsetsStartTime[5] = sh1*5;
			offsetsStartTime[6] = sh1*6;
			offsetsStartTime[7] = sh1*7;
			offsetsStartTime[8] = sh1*8;
			offsetsStartTime[9] = sh1*9;
			offsetsStartTime[10] = sh1*HINT_APPEAR_TIME;
			offsetsStartTime[11] = sh1*11;
			offsetsStartTime[12] = sh1*12;
			offsetsStartTime[13] = sh1*13;
			offsetsStartTime[14] = sh1*14;
			offsetsStartTime[15] = sh1*PLAYER_INTRO_TIME;
			break;

			
		case NewQuizState.PROFILE_MULTILEVEL:
			// This moves the same fifteen slots as the level page.
			offsetsTargetPosX[1] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[2] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[3] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[4] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[5] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[6] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[7] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[8] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[9] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[10] = -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[11] = -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[12] = -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[13] = -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[14] = -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[15] = -Screen.width*2 * exitSwitch;
			
			// sh2 is 0.01, the same spacing as the level page, with the same two constant
			// multipliers for slots 10 and 15.
			float sh2 = 1.0f * 0.010f;

			offsetsStartTime[1] = sh2*1;
			offsetsStartTime[2] = sh2*2;
			offsetsStartTime[3] = sh2*3;
			offsetsStartTime[4] = sh2*4;
			offsetsStartTime[5] = sh2*5;
			offsetsStartTime[6] = sh2*6;
			offsetsStartTime[7] = sh2*7;
			offsetsStartTime[8] = sh2*8;
			offsetsStartTime[9] = sh2*9;
			offsetsStartTime[10] = sh2*HINT_APPEAR_TIME;
			offsetsStartTime[11] = sh2*11;
			offsetsStartTime[12] = sh2*12;
			offsetsStartTime[13] = sh2*13;
			offsetsStartTime[14] = sh2*14;
			offsetsStartTime[15] = sh2*PLAYER_INTRO_TIME;
			break;
			
			
		// Only the PLAY substate sets targets. Other puzzle substates leave elements 1 to 28 at
		// rest, and only the background and slot 29 move.
		case NewQuizState.PLAY_DOPUZZLE:
			switch (dopuzzlestate) {
			case dopuzzleSubtstate.PLAY:

			// All of slots 1 to 28 are sent off sideways, so every slot from 0 to 29 gets a target
			// in this sub-state.
			offsetsTargetPosX[1] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[2] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[3] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[4] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[5] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[6] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[7] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[8] =  -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[9] =  -Screen.width*2 * exitSwitch;
			
			offsetsTargetPosX[10] = -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[11] = -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[12] = -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[13] = -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[14] = -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[15] = -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[16] = -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[17] = -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[18] = -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[19] = -Screen.width*2 * exitSwitch;
			
			offsetsTargetPosX[20] = -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[21] = -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[22] = -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[23] = -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[24] = -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[25] = -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[26] = -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[27] = -Screen.width*2 * exitSwitch;
			offsetsTargetPosX[28] = -Screen.width*2 * exitSwitch;
			
			// blaze of loading..!
			float sh = 0.005357143f;
			
			// Slot i starts at sh × i, so slot 1 starts at about 0.0054, slot 14 at 0.075 and slot
			// 28 at about 0.15. Slots 10 and 15 use HINT_APPEAR_TIME and PLAYER_INTRO_TIME instead
			// of their slot numbers.
			offsetsStartTime[1] = sh*1;
			offsetsStartTime[2] = sh*2;
			offsetsStartTime[3] = sh*3;
			offsetsStartTime[4] = sh*4;
			offsetsStartTime[5] = sh*5;
			offsetsStartTime[6] = sh*6;
			offsetsStartTime[7] = sh*7;
			offsetsStartTime[8] = sh*8;
			offsetsStartTime[9] = sh*9;
			offsetsStartTime[10] = sh*HINT_APPEAR_TIME;
			
			offsetsStartTime[11] = sh*11;
			offsetsStartTime[12] = sh*12;
			offsetsStartTime[13] = sh*13;
			offsetsStartTime[14] = sh*14;
			offsetsStartTime[15] = sh*PLAYER_INTRO_TIME;
			offsetsStartTime[16] = sh*16;
			offsetsStartTime[17] = sh*17;
			offsetsStartTime[18] = sh*18;
			offsetsStartTime[19] = sh*19;

			offsetsStartTime[20] = sh*20;
			offsetsStartTime[21] = sh*21;
			offsetsStartTime[22] = sh*22;
			offsetsStartTime[23] = sh*23;
			offsetsStartTime[24] = sh*24;
			offsetsStartTime[25] = sh*25;
			offsetsStartTime[26] = sh*26;
			offsetsStartTime[27] = sh*27;
			offsetsStartTime[28] = sh*28;
			break;
			
			}
			break;
		
		}

		// Every current position is copied from its start position after the targets are set, so
		// the exit begins from the start offsets and not from whatever the previous animation left
		// behind. This loop is bounded by offsetsPosX.Length, so offsetsStartPosX,
		// offsetsStartPosY and offsetsPosY must each be at least that long.
		for (int i=0; i<offsetsPosX.Length; i++) {
			offsetsPosX[i] = offsetsStartPosX[i];
			offsetsPosY[i] = offsetsStartPosY[i];
		}

	}

}

/*
 * Restarts the shared static button-scaling state: every scale timer and the direction become 1,
 * the chosen button is stored, and exitTimer is optionally reset.
 */
using UnityEngine;

public partial class QuizScript : MonoBehaviour {
	
	private static void DoButtonScaleSetup(int button) {
		// Passes false, so exitTimer keeps its current value.
		DoButtonScaleSetup(button, false);
	}

    private static void DoButtonScaleSetup(int button, bool resetExitTimer) {
        for (int i = 0; i < buttonScaleTimer.Length; i++)
        {
            buttonScaleTimer[i] = 1f;
        }
        buttonScaleTimerDirection = 1f;
        buttonScaleToUse = button;
        if (resetExitTimer)
        {
            exitTimer = 1f;
        }
    }
}

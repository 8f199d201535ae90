using UnityEngine;
using Prime31;


/// <summary>
/// Forwards the Etcetera share sheet's result: a share that went out counts as the image posted,
/// as returning from the share sheet does for the reward chest.
/// </summary>
public class EtceteraCustomAndroidEventListener : MonoBehaviour
{
	void OnEnable()
	{
		EtceteraAndroidManager.shareSucceededEvent += shareSucceededEvent;
	}
	
	
	void OnDisable()
	{
		// Remove all event handlers
		EtceteraAndroidManager.shareSucceededEvent -= shareSucceededEvent;
	}
	
	
	void shareSucceededEvent()
	{
		QuizScript.PostedTwitterImage = true;
	}
}

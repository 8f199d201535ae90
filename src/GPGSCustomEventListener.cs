using UnityEngine;
using Prime31;


/// <summary>
/// Forwards the Play Games sign-in to the game: the profile is marked signed in with the local
/// player's info and name, then QuizScript.GPGSLoggedin records it and gives the sign-in reward.
/// </summary>
public class GPGSCustomEventListener : MonoBehaviour
{
	void OnEnable()
	{
		GPGManager.authenticationSucceededEvent += authenticationSucceededEvent;
	}
	
	
	void OnDisable()
	{
		// Remove all event handlers
		GPGManager.authenticationSucceededEvent -= authenticationSucceededEvent;
	}
	
	
	void authenticationSucceededEvent( string playerId )
	{
		QuizProfile.UserSignedIn = true;
		QuizProfile.UserFailedSignedIn = false;
		QuizProfile.LocalPlayerInfo = PlayGameServices.getLocalPlayerInfo();
		QuizScript.PlayerDataName = QuizProfile.LocalPlayerInfo.name;

		QuizScript.GPGSLoggedin();
	}
}

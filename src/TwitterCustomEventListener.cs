using UnityEngine;
using Prime31;


/// <summary>
/// Forwards the Twitter plug-in's login and post results: the login (or its failure) to QuizTwitter's flags and
/// QuizScript.TwitterLoggedin (which gives the Twitter reward once), a post's result to the flags
/// the reward screen waits on.
/// </summary>
public class TwitterCustomEventListener : MonoBehaviour
{
	void OnEnable()
	{
		TwitterComboManager.loginSucceededEvent += loginSucceededEvent;
		TwitterComboManager.loginFailedEvent += loginFailedEvent;
		TwitterComboManager.postSucceededEvent += postSucceededEvent;
		TwitterComboManager.postFailedEvent += postFailedEvent;
	}
	
	
	void OnDisable()
	{
		// Remove all event handlers
		TwitterComboManager.loginSucceededEvent -= loginSucceededEvent;
		TwitterComboManager.loginFailedEvent -= loginFailedEvent;
		TwitterComboManager.postSucceededEvent -= postSucceededEvent;
		TwitterComboManager.postFailedEvent -= postFailedEvent;
	}
	
	
	void loginSucceededEvent( string username )
	{
		QuizTwitter.twitterLoggedIn = true;
		QuizScript.TwitterLoggedin();
	}
	
	
	void loginFailedEvent( string error )
	{
		QuizTwitter.twitterFailedLoggedIn = true;
	}
	
	
	void postSucceededEvent()
	{
		QuizScript.TwitterPostSuccessful = true;
	}
	
	
	void postFailedEvent( string error )
	{
		QuizScript.TwitterPostFailed = true;
	}
}

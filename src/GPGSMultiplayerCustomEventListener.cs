/*
 * Relays Play Games multiplayer callbacks: handlers are attached in OnEnable and detached in
 * OnDisable, so only an enabled listener forwards anything. Room connection results and raw
 * message bytes go to QuizScriptNetworking alone; a peer joining or leaving is told first to
 * QuizScriptNetworking, then to the QuizScript on the MainCamera object.
 */
using UnityEngine;
using Prime31;


/// <summary>
/// Forwards the Play Games multiplayer room callbacks to QuizScriptNetworking, and the players
/// joining and leaving to QuizScript.
/// </summary>
public class GPGSMultiplayerCustomEventListener : MonoBehaviour
{
	void OnEnable()
	{
		GPGMultiplayer.roomConnectedEvent += roomConnectedEvent;
		GPGMultiplayer.peerConnectedEvent += peerConnectedEvent;
		GPGMultiplayer.peerDisconnectedEvent += peerDisconnectedEvent;
		GPGMultiplayer.messageReceivedEvent += messageReceivedEvent;
	}
	
	
	void OnDisable()
	{
		// Remove all event handlers
		GPGMultiplayer.roomConnectedEvent -= roomConnectedEvent;
		GPGMultiplayer.peerConnectedEvent -= peerConnectedEvent;
		GPGMultiplayer.peerDisconnectedEvent -= peerDisconnectedEvent;
		GPGMultiplayer.messageReceivedEvent -= messageReceivedEvent;
	}
	
	
	void roomConnectedEvent( bool success )
	{
		QuizScriptNetworking.RoomConnected(success);
	}
	
	
	void peerConnectedEvent( string participantId )
	{
		QuizScriptNetworking.PlayerJoinedRoom(participantId);
		// GameObject.Find runs again on each event and needs an active object named MainCamera
		// that carries a QuizScript, or this line throws.
		GameObject.Find("MainCamera").GetComponent<QuizScript>().playerConnected(participantId);
	}
	
	
	void peerDisconnectedEvent( string participantId )
	{
		QuizScriptNetworking.PlayerLeftRoom(participantId);
		GameObject.Find("MainCamera").GetComponent<QuizScript>().playerDisconnected(participantId);
	}
	
	
	void messageReceivedEvent( string senderId, byte[] message )
	{
		QuizScriptNetworking.MessageReceived(senderId, message);
	}
}

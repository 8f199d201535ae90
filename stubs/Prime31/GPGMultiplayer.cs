// Stands in for the Prime31 Play Games real-time multiplayer plug-in: a match room on this machine.
// The signed-in local player is the only one in it; another player joins, sends or leaves only when
// a caller does what the other device would (peerJoins, peerSends, peerLeaves). Answers come on a
// later frame, as the service's do.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Prime31
{
	public static class GPGMultiplayer
	{
		// true when the room was made and the local player is in it.
		public static event Action<bool> roomConnectedEvent;
		// Carries the participant id of the player who joined or left.
		public static event Action<string> peerConnectedEvent;
		public static event Action<string> peerDisconnectedEvent;
		// Carries the sender's participant id and the message.
		public static event Action<string, byte[]> messageReceivedEvent;

		private static bool inRoom;
		private static readonly List<string> peers = new List<string>();

		/// <summary>
		/// Opens a room and waits for opponents; the room only opens for a signed-in player.
		/// </summary>
		public static void createQuickMatch(int minOpponents, int maxOpponents, int variant)
		{
			leaveRoom();
			NativeCallbacks.Later(() =>
			{
				inRoom = PlayGameServices.signedIn;
				if (roomConnectedEvent != null) { roomConnectedEvent(inRoom); }
			});
		}

		public static string getLocalParticipantId()
		{
			return PlayGameServices.LOCAL_PLAYER_ID;
		}

		/// <summary>
		/// Sends to the other players in the room; with nobody else there it goes nowhere.
		/// </summary>
		public static void sendReliableRealTimeMessageToAll(byte[] message)
		{
			if (inRoom && peers.Count > 0)
			{
				Debug.Log("GPGMultiplayer: sent " + message.Length + " bytes to the room");
			}
		}

		public static void leaveRoom()
		{
			inRoom = false;
			peers.Clear();
		}

		// Test hooks: what another device does in this room.
		public static void peerJoins(string participantId)
		{
			NativeCallbacks.Later(() =>
			{
				if (inRoom && !peers.Contains(participantId))
				{
					peers.Add(participantId);
					if (peerConnectedEvent != null) { peerConnectedEvent(participantId); }
				}
			});
		}

		public static void peerSends(string participantId, byte[] message)
		{
			NativeCallbacks.Later(() =>
			{
				if (peers.Contains(participantId) && messageReceivedEvent != null)
				{
					messageReceivedEvent(participantId, message);
				}
			});
		}

		public static void peerLeaves(string participantId)
		{
			NativeCallbacks.Later(() =>
			{
				if (peers.Remove(participantId) && peerDisconnectedEvent != null)
				{
					peerDisconnectedEvent(participantId);
				}
			});
		}
	}
}

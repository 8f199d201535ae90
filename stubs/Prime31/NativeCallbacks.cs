// Stands in for the native side of the plug-ins (billing, Play Games, Tapjoy, Supersonic, Vungle):
// their answers reach the game on the main thread on a later frame, through a hidden manager object.
using System;
using System.Collections.Generic;
using UnityEngine;

internal class NativeCallbacks : MonoBehaviour
{
	private const string OBJECT_NAME = "NativeCallbacksObject";

	private static Queue<Action> pending = new Queue<Action>();

	/// <summary>
	/// Queues an answer; the manager object runs it on its next Update.
	/// </summary>
	internal static void Later(Action answer)
	{
		if (GameObject.Find(OBJECT_NAME) == null)
		{
			GameObject managerObject = new GameObject(OBJECT_NAME);
			managerObject.AddComponent<NativeCallbacks>();
		}
		pending.Enqueue(answer);
	}

	void Update()
	{
		// Answers queued while these run wait for the next frame.
		int count = pending.Count;
		for (int i = 0; i < count; i++)
		{
			pending.Dequeue()();
		}
	}
}

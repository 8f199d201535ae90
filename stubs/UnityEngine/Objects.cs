// Stands in for the Unity engine's object model: Object, GameObject, Transform, Component,
// MonoBehaviour (with coroutines), Camera, AudioSource, the assets (Texture2D, Font, AudioClip),
// Resources and Debug. The scene is a plain list of objects; EngineHost runs it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
	public class Object
	{
		public string name = string.Empty;

		// The object goes at the end of the frame in which the delay (in game time) runs out.
		public static void Destroy(GameObject obj, float t)
		{
			EngineHost.ScheduleDestroy(obj, t);
		}

		// There is only one scene, so nothing is ever unloaded.
		public static void DontDestroyOnLoad(Object target)
		{
		}

		public override string ToString()
		{
			return name + " (" + GetType().FullName + ")";
		}
	}

	public class GameObject : Object
	{
		private readonly Transform ownTransform = new Transform();
		private readonly List<Component> components = new List<Component>();

		public GameObject() : this("New Game Object")
		{
		}

		public GameObject(string name)
		{
			this.name = name;
			ownTransform.Attach(this);
			components.Add(ownTransform);
			EngineHost.objects.Add(this);
		}

		public Transform transform
		{
			get { return ownTransform; }
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.Attach(this);
			components.Add(component);
			EngineHost.Added(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component component in components)
			{
				T found = component as T;
				if (found != null)
				{
					return found;
				}
			}
			return null;
		}

		public static GameObject Find(string name)
		{
			foreach (GameObject obj in EngineHost.objects)
			{
				if (obj.name == name)
				{
					return obj;
				}
			}
			return null;
		}
	}

	public class Component : Object
	{
		private GameObject owner;

		internal void Attach(GameObject gameObject)
		{
			owner = gameObject;
			name = gameObject.name;
		}

		public GameObject gameObject
		{
			get { return owner; }
		}

		public Transform transform
		{
			get { return owner.transform; }
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Transform parent;

		public Transform root
		{
			get
			{
				Transform top = this;
				while (top.parent != null)
				{
					top = top.parent;
				}
				return top;
			}
		}
	}

	public class MonoBehaviour : Component
	{
		public bool useGUILayout = true;

		public static void print(object message)
		{
			Debug.Log(message);
		}

		// The routine runs at once up to its first yield; EngineHost steps the rest once a frame.
		public void StartCoroutine(IEnumerator routine)
		{
			Coroutine coroutine = new Coroutine(this, routine);
			EngineHost.coroutines.Add(coroutine);
			coroutine.Step();
		}
	}

	public class Camera : Component
	{
	}

	public class AudioSource : Component
	{
		public AudioClip clip;
		public float pitch = 1f;
		public float volume = 1f;

		// No sound device: a played clip is written to the log.
		public void Play()
		{
			EngineHost.Log("AudioSource.Play " + ClipName(clip) + " pitch " + Number(pitch) + " volume " + Number(volume));
		}

		public void PlayOneShot(AudioClip clip, float volumeScale)
		{
			EngineHost.Log("AudioSource.PlayOneShot " + ClipName(clip) + " volume " + Number(volumeScale));
		}

		public void Stop()
		{
			EngineHost.Log("AudioSource.Stop " + ClipName(clip));
		}

		private static string ClipName(AudioClip clip)
		{
			return clip != null ? clip.name : "(no clip)";
		}

		private static string Number(float value)
		{
			return value.ToString("0.00", CultureInfo.InvariantCulture);
		}
	}

	// The assets: no art or sound ships, so each is a blank placeholder with a name.
	public class Texture2D : Object
	{
	}

	public class Font : Object
	{
	}

	public class AudioClip : Object
	{
		// A placeholder clip lasts one second.
		public float length = 1f;
	}

	public static class Resources
	{
		// Without a type, the game's folders tell it: fonts live under "Fonts/", pictures elsewhere.
		public static Object Load(string path)
		{
			if (path.StartsWith("Fonts/"))
			{
				return Load<Font>(path);
			}
			return Load<Texture2D>(path);
		}

		public static T Load<T>(string path) where T : Object, new()
		{
			T asset = new T();
			asset.name = path.Substring(path.LastIndexOf('/') + 1);
			return asset;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			EngineHost.Log(message == null ? "Null" : message.ToString());
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	// A running coroutine. The game's routines yield only WaitForSeconds (wait that long in game
	// time) or null (wait one frame).
	internal class Coroutine
	{
		internal readonly MonoBehaviour owner;
		private readonly IEnumerator routine;
		private float waitUntil;
		internal bool done;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine)
		{
			this.owner = owner;
			this.routine = routine;
		}

		// Runs the routine up to its next yield, unless it still waits.
		internal void Step()
		{
			if (done || Time.realtimeSinceStartup < waitUntil)
			{
				return;
			}
			try
			{
				done = !routine.MoveNext();
			}
			catch (Exception e)
			{
				done = true;
				EngineHost.Error("coroutine of " + owner.GetType().Name, e);
				return;
			}
			WaitForSeconds wait = routine.Current as WaitForSeconds;
			if (!done && wait != null)
			{
				waitUntil = Time.realtimeSinceStartup + wait.seconds;
			}
		}
	}
}

// Stands in for the Unity engine's object model: Object, GameObject, Transform, Component,
// Behaviour, MonoBehaviour (with coroutines), Camera, the audio classes, the assets (Texture2D,
// Font, AudioClip), Resources and Debug. The scene is a plain list of objects; EngineHost runs it.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public string name = string.Empty;

		public static void Destroy(Object obj)
		{
			Destroy(obj, 0f);
		}

		// The object goes at the end of the frame in which the delay (in game time) runs out.
		public static void Destroy(Object obj, float t)
		{
			if (obj != null)
			{
				EngineHost.ScheduleDestroy(obj, t);
			}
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
		private readonly Transform ownTransform;
		internal readonly List<Component> components = new List<Component>();
		internal bool destroyed;

		public GameObject() : this("New Game Object")
		{
		}

		public GameObject(string name)
		{
			this.name = name;
			ownTransform = new Transform();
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
				if (!obj.destroyed && obj.name == name)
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

		public T GetComponent<T>() where T : Component
		{
			return owner.GetComponent<T>();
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

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		public bool useGUILayout = true;

		public static void print(object message)
		{
			Debug.Log(message);
		}

		// As in the engine, the routine runs at once up to its first yield; the rest is stepped
		// once a frame by EngineHost.
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Coroutine coroutine = new Coroutine(this, routine);
			EngineHost.coroutines.Add(coroutine);
			coroutine.Step();
			return coroutine;
		}
	}

	public class Camera : Behaviour
	{
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float pitch = 1f;
		public float volume = 1f;

		// No sound device: a played clip is written to the log.
		public void Play()
		{
			EngineHost.Log("AudioSource.Play " + (clip != null ? clip.name : "(no clip)") + " pitch " + pitch.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + " volume " + volume.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
		}

		public void PlayOneShot(AudioClip clip, float volumeScale)
		{
			EngineHost.Log("AudioSource.PlayOneShot " + (clip != null ? clip.name : "(no clip)") + " volume " + volumeScale.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
		}

		public void Stop()
		{
			EngineHost.Log("AudioSource.Stop " + (clip != null ? clip.name : "(no clip)"));
		}
	}

	// The assets: no art or sound ships, so each is a blank placeholder with a name.
	public class Texture : Object
	{
	}

	public class Texture2D : Texture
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
			int slash = path.LastIndexOf('/');
			asset.name = slash >= 0 ? path.Substring(slash + 1) : path;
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

	public class YieldInstruction
	{
	}

	public class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public class WaitForEndOfFrame : YieldInstruction
	{
	}

	public class Coroutine : YieldInstruction
	{
		internal readonly MonoBehaviour owner;
		private readonly Stack<IEnumerator> routines = new Stack<IEnumerator>();
		private float waitUntil = -1f;
		private Coroutine waitFor;
		internal bool endOfFrame;
		internal bool done;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine)
		{
			this.owner = owner;
			routines.Push(routine);
		}

		// Runs the routine up to its next yield, unless it still waits. A yielded IEnumerator runs
		// as a sub-routine; WaitForSeconds waits by game time; WaitForEndOfFrame waits for the end
		// of the frame's OnGUI pass; anything else waits one frame.
		internal void Step()
		{
			if (done || endOfFrame)
			{
				return;
			}
			if (waitUntil >= 0f)
			{
				if (Time.time < waitUntil)
				{
					return;
				}
				waitUntil = -1f;
			}
			if (waitFor != null)
			{
				if (!waitFor.done)
				{
					return;
				}
				waitFor = null;
			}
			while (routines.Count > 0)
			{
				IEnumerator routine = routines.Peek();
				bool more;
				try
				{
					more = routine.MoveNext();
				}
				catch (Exception e)
				{
					done = true;
					EngineHost.Error("coroutine of " + owner.GetType().Name, e);
					return;
				}
				if (!more)
				{
					routines.Pop();
					continue;
				}
				object yielded = routine.Current;
				IEnumerator nested = yielded as IEnumerator;
				if (nested != null)
				{
					routines.Push(nested);
					continue;
				}
				WaitForSeconds wait = yielded as WaitForSeconds;
				if (wait != null)
				{
					waitUntil = Time.time + wait.seconds;
				}
				endOfFrame = yielded is WaitForEndOfFrame;
				Coroutine other = yielded as Coroutine;
				if (other != null && !other.done)
				{
					waitFor = other;
				}
				return;
			}
			done = true;
		}
	}
}

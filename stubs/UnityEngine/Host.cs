// Stands in for the Unity engine's player loop. The host program (example/) or a test drives it:
// RunFrame moves time on and calls the scripts' messages (Start, Update, coroutines, OnGUI), Tap
// sets a touch for the next OnGUI pass, Pause sends OnApplicationPause. What the last OnGUI pass
// drew is in drawn; quit turns true when the game calls Application.Quit.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class EngineHost
	{
		// Set by the host before the scene is built.
		public static RuntimePlatform platform = RuntimePlatform.Android;
		public static SystemLanguage systemLanguage = SystemLanguage.English;

		public static bool quit;

		// What the last OnGUI pass drew, in order.
		public static List<DrawnItem> drawn = new List<DrawnItem>();

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static List<DrawnItem> drawing = new List<DrawnItem>();

		private static readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();
		private static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();
		private static readonly List<KeyValuePair<GameObject, float>> toDestroy = new List<KeyValuePair<GameObject, float>>();
		private static readonly Dictionary<Type, Dictionary<string, MethodInfo>> messages = new Dictionary<Type, Dictionary<string, MethodInfo>>();

		private static bool tapPending;
		private static float tapX;
		private static float tapY;

		// A touch at screen pixel x, y (origin top left), seen by the next OnGUI pass.
		public static void Tap(float x, float y)
		{
			tapPending = true;
			tapX = x;
			tapY = y;
		}

		// One frame of dt seconds: Start for new scripts, Update, coroutines, the OnGUI pass, then
		// the objects whose Destroy time has come.
		public static void RunFrame(float dt)
		{
			Time.deltaTime = dt;
			Time.realtimeSinceStartup += dt;

			// Coroutines started during Start or Update have run to their first yield already.
			List<Coroutine> routines = new List<Coroutine>(coroutines);
			List<MonoBehaviour> live = new List<MonoBehaviour>(scripts);
			foreach (MonoBehaviour script in live)
			{
				if (started.Add(script))
				{
					Send(script, "Start");
				}
			}
			foreach (MonoBehaviour script in live)
			{
				Send(script, "Update");
			}

			foreach (Coroutine routine in routines)
			{
				routine.Step();
			}
			coroutines.RemoveAll(routine => routine.done);

			drawing = new List<DrawnItem>();
			foreach (MonoBehaviour script in new List<MonoBehaviour>(scripts))
			{
				GUI.color = new Color(1f, 1f, 1f, 1f);
				Send(script, "OnGUI");
			}
			drawn = drawing;
			tapPending = false;

			foreach (KeyValuePair<GameObject, float> entry in new List<KeyValuePair<GameObject, float>>(toDestroy))
			{
				if (entry.Value <= Time.realtimeSinceStartup)
				{
					toDestroy.Remove(entry);
					DestroyNow(entry.Key);
				}
			}
		}

		// The app goes to the background (true) or comes back (false).
		// On Android the player writes PlayerPrefs out when the app goes to the background.
		public static void Pause(bool paused)
		{
			if (paused)
			{
				PlayerPrefs.Save();
			}
			foreach (MonoBehaviour script in new List<MonoBehaviour>(scripts))
			{
				Send(script, "OnApplicationPause", paused);
			}
		}

		// The player closes: PlayerPrefs are written to their file.
		public static void Shutdown()
		{
			PlayerPrefs.Save();
		}

		// The engine's log (print, Debug.Log, the audio stand-in): one line each on standard output.
		internal static void Log(string message)
		{
			Console.Out.WriteLine("log " + message);
		}

		internal static void Error(string where, Exception e)
		{
			Console.Error.WriteLine("exception in " + where + ": " + e);
		}

		// The first button drawn under the touch takes it, as the engine's event handling does.
		internal static bool TakeTap(Rect rect)
		{
			if (tapPending && tapX >= rect.x && tapX < rect.x + rect.width && tapY >= rect.y && tapY < rect.y + rect.height)
			{
				tapPending = false;
				return true;
			}
			return false;
		}

		// A new component: the scene's serialised values, then Awake and OnEnable at once.
		internal static void Added(Component component)
		{
			MonoBehaviour script = component as MonoBehaviour;
			if (script == null)
			{
				return;
			}
			Deserialise(script);
			scripts.Add(script);
			Send(script, "Awake");
			Send(script, "OnEnable");
		}

		internal static void ScheduleDestroy(GameObject obj, float delay)
		{
			toDestroy.Add(new KeyValuePair<GameObject, float>(obj, Time.realtimeSinceStartup + delay));
		}

		// Public GUIStyle fields get a fresh style and public AudioClip fields a placeholder clip
		// named after the field, where the scene file would fill them in.
		private static void Deserialise(MonoBehaviour script)
		{
			foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
			{
				if (field.GetValue(script) != null)
				{
					continue;
				}
				if (field.FieldType == typeof(GUIStyle))
				{
					field.SetValue(script, new GUIStyle());
				}
				else if (field.FieldType == typeof(AudioClip))
				{
					AudioClip clip = new AudioClip();
					clip.name = field.Name;
					field.SetValue(script, clip);
				}
			}
		}

		// The object leaves the scene; its scripts and their coroutines stop.
		private static void DestroyNow(GameObject obj)
		{
			objects.Remove(obj);
			scripts.RemoveAll(script => script.gameObject == obj);
			coroutines.RemoveAll(routine => routine.owner.gameObject == obj);
		}

		// Calls the script's method of that name (public or private, on its class or a base
		// class), if it has one. An exception is reported and the game goes on.
		private static void Send(MonoBehaviour script, string message, params object[] args)
		{
			MethodInfo method = FindMessage(script.GetType(), message);
			if (method == null)
			{
				return;
			}
			try
			{
				method.Invoke(script, method.GetParameters().Length == 0 ? null : args);
			}
			catch (TargetInvocationException e)
			{
				Error(message + " of " + script.GetType().Name, e.InnerException ?? e);
			}
		}

		private static MethodInfo FindMessage(Type type, string message)
		{
			Dictionary<string, MethodInfo> found;
			if (!messages.TryGetValue(type, out found))
			{
				found = new Dictionary<string, MethodInfo>();
				messages[type] = found;
			}
			MethodInfo method;
			if (found.TryGetValue(message, out method))
			{
				return method;
			}
			for (Type t = type; t != null && t != typeof(MonoBehaviour) && method == null; t = t.BaseType)
			{
				foreach (MethodInfo candidate in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (candidate.Name == message && candidate.GetParameters().Length <= 1)
					{
						method = candidate;
						break;
					}
				}
			}
			found[message] = method;
			return method;
		}
	}
}

// The start: does the engine's part and no more. It sets the screen, platform and device language,
// builds the scene objects the game looks up by name, then runs frames as standard input asks:
//   tap X Y      a touch at screen pixel X,Y, seen by the next OnGUI pass (one frame is run)
//   wait S       run frames for S seconds of game time, 1/30 s each
//   show         print the page, coins, XP and level, and the labels and buttons last drawn
//   pause        the app goes to the background (OnApplicationPause(true))
//   resume       and comes back (OnApplicationPause(false))
//   quit         save PlayerPrefs and leave (so does the end of input)
// Arguments: [WIDTH HEIGHT] [--language NAME], NAME a SystemLanguage name (default English).
using System;
using System.Globalization;
using System.Reflection;
using UnityEngine;

public static class Program
{
	const float FrameStep = 1f / 30f;

	public static int Main(string[] args)
	{
		int width = 480;
		int height = 800;
		SystemLanguage language = SystemLanguage.English;
		int number = 0;
		for (int i = 0; i < args.Length; i++)
		{
			int value;
			if (args[i] == "--language" && i + 1 < args.Length)
			{
				i++;
				if (!Enum.TryParse(args[i], true, out language))
				{
					Console.Error.WriteLine("unknown language " + args[i]);
					return 2;
				}
			}
			else if (int.TryParse(args[i], NumberStyles.Integer, CultureInfo.InvariantCulture, out value) && number < 2)
			{
				if (number == 0)
				{
					width = value;
				}
				else
				{
					height = value;
				}
				number++;
			}
			else
			{
				Console.Error.WriteLine("usage: example [WIDTH HEIGHT] [--language NAME]");
				return 2;
			}
		}

		Screen.SetResolution(width, height, false);
		EngineHost.platform = RuntimePlatform.Android;
		EngineHost.systemLanguage = language;

		// The scene: the game finds these by name. QuizScript goes last, because its Awake looks
		// the others up.
		new GameObject("3DGUICamera").AddComponent<Camera>();
		new GameObject("AudioSFXListener");
		GameObject mainCamera = new GameObject("MainCamera");
		mainCamera.AddComponent<Camera>();
		mainCamera.AddComponent<QuizScript>();
		RunFrames(1);

		string line;
		while (!EngineHost.quit && (line = Console.In.ReadLine()) != null)
		{
			string[] words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0)
			{
				continue;
			}
			float x, y, seconds;
			switch (words[0])
			{
				case "tap":
					if (words.Length == 3 && TryFloat(words[1], out x) && TryFloat(words[2], out y))
					{
						EngineHost.Tap(x, y);
						RunFrames(1);
						continue;
					}
					break;
				case "wait":
					if (words.Length == 2 && TryFloat(words[1], out seconds))
					{
						RunFrames((int)Math.Ceiling(seconds / FrameStep - 0.001f));
						continue;
					}
					break;
				case "show":
					Show();
					continue;
				case "pause":
					EngineHost.Pause(true);
					continue;
				case "resume":
					EngineHost.Pause(false);
					continue;
				case "quit":
					EngineHost.quit = true;
					continue;
			}
			Console.Error.WriteLine("unknown input: " + line);
		}
		EngineHost.Shutdown();
		return 0;
	}

	static void RunFrames(int count)
	{
		for (int i = 0; i < count && !EngineHost.quit; i++)
		{
			EngineHost.RunFrame(FrameStep);
		}
	}

	static bool TryFloat(string text, out float value)
	{
		return float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
	}

	// page NAME / coins C xp X level L / then label "text" x y w h and button "text" x y w h for
	// each label with text and each button the last OnGUI pass drew, in drawing order.
	static void Show()
	{
		const BindingFlags statics = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
		object page = typeof(QuizScript).GetField("currentQuizState", statics).GetValue(null);
		object player = typeof(QuizScript).GetField("playerdata", statics).GetValue(null);
		Type playerType = player.GetType();
		Console.Out.WriteLine("page " + page);
		Console.Out.WriteLine("coins " + playerType.GetField("coins").GetValue(player)
			+ " xp " + playerType.GetField("XP").GetValue(player)
			+ " level " + playerType.GetField("level").GetValue(player));
		foreach (DrawnItem item in EngineHost.drawn)
		{
			if (item.kind == "button" || (item.kind == "label" && item.text.Length > 0))
			{
				Console.Out.WriteLine(item.kind + " " + Quote(item.text) + " " + Number(item.rect.x) + " " + Number(item.rect.y)
					+ " " + Number(item.rect.width) + " " + Number(item.rect.height));
			}
		}
	}

	static string Quote(string text)
	{
		return "\"" + text.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\r", "\\r").Replace("\n", "\\n") + "\"";
	}

	static string Number(float value)
	{
		return value.ToString("0.##", CultureInfo.InvariantCulture);
	}
}

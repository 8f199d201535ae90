// Stands in for the Unity engine's device side: Screen, Time, Application, SystemInfo and
// PlayerPrefs, with their enums. The host (EngineHost) sets the screen, platform and language and
// moves time on frame by frame. PlayerPrefs live in memory and in a file (PLAYERPREFS_FILE, else
// "PlayerPrefs.prefs" in the current directory).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace UnityEngine
{
	/// <summary>
	/// Unity's enum has more members in a different order, so these integer values differ from
	/// Unity's.
	/// </summary>
	public enum RuntimePlatform
	{
		WindowsPlayer,
		WindowsEditor,
		IPhonePlayer,
		Android
	}

	// The device languages the game names.
	public enum SystemLanguage
	{
		Afrikaans,
		Basque,
		Catalan,
		Chinese,
		Danish,
		Dutch,
		English,
		French,
		German,
		Italian,
		Norwegian,
		Portuguese,
		Russian,
		Spanish,
		Swedish
	}

	public enum NetworkReachability
	{
		NotReachable,
		ReachableViaLocalAreaNetwork
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public static class Screen
	{
		/// <summary>
		/// This stub starts the screen at a fixed 480 by 800, and only SetResolution changes it.
		/// Unity reports the device's real display size.
		/// </summary>
		private static int screenWidth = 480;
		private static int screenHeight = 800;

		public static int width
		{
			get { return screenWidth; }
		}

		public static int height
		{
			get { return screenHeight; }
		}

		/// <summary>
		/// Here this is only a stored field and has no effect. In Unity it controls whether the
		/// screen may dim after the last user input.
		/// </summary>
		public static int sleepTimeout;

		/// <summary>
		/// This stub ignores the fullscreen argument; Unity also switches the fullscreen mode.
		/// </summary>
		public static void SetResolution(int width, int height, bool fullscreen)
		{
			screenWidth = width;
			screenHeight = height;
		}
	}

	public static class Time
	{
		// Game time in seconds, moved on by EngineHost.RunFrame (there is no other clock).
		public static float realtimeSinceStartup { get; internal set; }

		public static float deltaTime { get; internal set; }
	}

	public static class Application
	{
		public static RuntimePlatform platform
		{
			get { return EngineHost.platform; }
		}

		public static SystemLanguage systemLanguage
		{
			get { return EngineHost.systemLanguage; }
		}

		public static NetworkReachability internetReachability
		{
			// This stub always reports a local network connection, while Unity reports the
			// device's actual network state.
			get { return NetworkReachability.ReachableViaLocalAreaNetwork; }
		}

		/// <summary>
		/// This is only stored here. Frame pace comes from the dt the host passes to RunFrame,
		/// whereas in Unity this field caps the frame rate.
		/// </summary>
		public static int targetFrameRate;

		// The app's own data folder: the one that holds the PlayerPrefs file.
		public static string persistentDataPath
		{
			// Unity gives a fixed folder for each platform; this stub follows wherever
			// PLAYERPREFS_FILE points.
			get { return Path.GetDirectoryName(Path.GetFullPath(PlayerPrefs.FilePath)); }
		}

		// Nothing is painted, so the shot is a blank white PNG of the screen's size.
		public static void CaptureScreenshot(string filename)
		{
			File.WriteAllBytes(filename, BlankPng(Screen.width, Screen.height));
			EngineHost.Log("Application.CaptureScreenshot " + filename);
		}

		private static byte[] BlankPng(int width, int height)
		{
			// Each row: filter byte 0, then RGB white.
			MemoryStream raw = new MemoryStream();
			using (System.IO.Compression.ZLibStream zlib = new System.IO.Compression.ZLibStream(raw, System.IO.Compression.CompressionLevel.Fastest, true))
			{
				byte[] row = new byte[1 + width * 3];
				for (int i = 1; i < row.Length; i++)
				{
					row[i] = 255;
				}
				for (int y = 0; y < height; y++)
				{
					zlib.Write(row, 0, row.Length);
				}
			}
			MemoryStream png = new MemoryStream();
			png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, 0, 8);
			byte[] header = new byte[13];
			WriteBigEndian(header, 0, (uint)width);
			WriteBigEndian(header, 4, (uint)height);
			header[8] = 8;
			header[9] = 2;
			WriteChunk(png, "IHDR", header);
			WriteChunk(png, "IDAT", raw.ToArray());
			WriteChunk(png, "IEND", new byte[0]);
			return png.ToArray();
		}

		private static void WriteChunk(MemoryStream png, string type, byte[] data)
		{
			byte[] length = new byte[4];
			WriteBigEndian(length, 0, (uint)data.Length);
			png.Write(length, 0, 4);
			byte[] body = new byte[4 + data.Length];
			Encoding.ASCII.GetBytes(type, 0, 4, body, 0);
			Array.Copy(data, 0, body, 4, data.Length);
			png.Write(body, 0, body.Length);
			byte[] crc = new byte[4];
			WriteBigEndian(crc, 0, Crc32(body));
			png.Write(crc, 0, 4);
		}

		private static void WriteBigEndian(byte[] buffer, int offset, uint value)
		{
			buffer[offset] = (byte)(value >> 24);
			buffer[offset + 1] = (byte)(value >> 16);
			buffer[offset + 2] = (byte)(value >> 8);
			buffer[offset + 3] = (byte)value;
		}

		private static uint Crc32(byte[] data)
		{
			uint crc = 0xFFFFFFFF;
			foreach (byte b in data)
			{
				crc ^= b;
				for (int k = 0; k < 8; k++)
				{
					crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
				}
			}
			return ~crc;
		}

		// The host sees EngineHost.quit and stops.
		public static void Quit()
		{
			EngineHost.Log("Application.Quit");
			EngineHost.quit = true;
		}
	}

	public static class SystemInfo
	{
		// Stable for this machine and user, as a device's identifier is.
		public static string deviceUniqueIdentifier
		{
			get
			{
				byte[] hash = System.Security.Cryptography.SHA1.HashData(Encoding.UTF8.GetBytes(Environment.MachineName + "/" + Environment.UserName));
				return Convert.ToHexString(hash).ToLowerInvariant();
			}
		}
	}

	public static class PlayerPrefs
	{
		private static Dictionary<string, object> values;

		internal static string FilePath
		{
			get
			{
				string path = Environment.GetEnvironmentVariable("PLAYERPREFS_FILE");
				return string.IsNullOrEmpty(path) ? "PlayerPrefs.prefs" : path;
			}
		}

		private static Dictionary<string, object> Values
		{
			get
			{
				if (values == null)
				{
					values = Read(FilePath);
				}
				return values;
			}
		}

		public static bool HasKey(string key)
		{
			return Values.ContainsKey(key);
		}

		public static void DeleteAll()
		{
			Values.Clear();
		}

		public static void SetInt(string key, int value)
		{
			Values[key] = value;
		}

		public static void SetFloat(string key, float value)
		{
			Values[key] = value;
		}

		public static void SetString(string key, string value)
		{
			Values[key] = value ?? string.Empty;
		}

		// A key missing or stored as another type gives 0 or the empty string.
		public static int GetInt(string key)
		{
			object value;
			return Values.TryGetValue(key, out value) && value is int ? (int)value : 0;
		}

		public static float GetFloat(string key)
		{
			object value;
			return Values.TryGetValue(key, out value) && value is float ? (float)value : 0f;
		}

		public static string GetString(string key)
		{
			object value;
			return Values.TryGetValue(key, out value) && value is string ? (string)value : string.Empty;
		}

		// One key a line: type letter (i, f, s), key and value, tab-separated and escaped.
		public static void Save()
		{
			StringBuilder text = new StringBuilder();
			foreach (KeyValuePair<string, object> pair in Values)
			{
				string type;
				string value;
				if (pair.Value is int)
				{
					type = "i";
					value = ((int)pair.Value).ToString(CultureInfo.InvariantCulture);
				}
				else if (pair.Value is float)
				{
					type = "f";
					value = ((float)pair.Value).ToString("R", CultureInfo.InvariantCulture);
				}
				else
				{
					type = "s";
					value = (string)pair.Value;
				}
				text.Append(type).Append('\t').Append(Escape(pair.Key)).Append('\t').Append(Escape(value)).Append('\n');
			}
			File.WriteAllText(FilePath, text.ToString());
		}

		private static Dictionary<string, object> Read(string path)
		{
			Dictionary<string, object> read = new Dictionary<string, object>();
			if (!File.Exists(path))
			{
				return read;
			}
			foreach (string line in File.ReadAllLines(path))
			{
				string[] parts = line.Split('\t');
				if (parts.Length != 3)
				{
					continue;
				}
				string key = Unescape(parts[1]);
				string value = Unescape(parts[2]);
				switch (parts[0])
				{
					case "i":
						read[key] = int.Parse(value, CultureInfo.InvariantCulture);
						break;
					case "f":
						read[key] = float.Parse(value, CultureInfo.InvariantCulture);
						break;
					default:
						read[key] = value;
						break;
				}
			}
			return read;
		}

		private static string Escape(string text)
		{
			return text.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r");
		}

		private static string Unescape(string text)
		{
			StringBuilder result = new StringBuilder();
			for (int i = 0; i < text.Length; i++)
			{
				char c = text[i];
				if (c == '\\' && i + 1 < text.Length)
				{
					i++;
					c = text[i] == 't' ? '\t' : (text[i] == 'n' ? '\n' : (text[i] == 'r' ? '\r' : text[i]));
				}
				result.Append(c);
			}
			return result.ToString();
		}
	}
}

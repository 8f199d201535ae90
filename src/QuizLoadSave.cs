/*
 * Saves the player to PlayerPrefs and reads it back. Save(name) chooses the store for a name: a
 * PlayerDataStruct field found by reflection, the packed "ach" int, one long of the coin unlocks,
 * or a named QuizScript table. LoadInitialUnityPlayerData reverses each of these and then unpacks
 * the per-puzzle and per-daily bit ints. Longs and doubles go in as invariant-culture strings,
 * because PlayerPrefs has no such types. SaveAllUnityPlayerPrefs and CreateBlankPlayerPrefs end
 * with PlayerPrefs.Save; the single-key and per-puzzle saves do not call it themselves.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

/// <summary>
/// Keeps the player in PlayerPrefs: each PlayerDataStruct field under its own name, the QuizScript
/// tables (badges owned, unlocked puzzles, daily timers) as comma lists, and the puzzle progress
/// one int a puzzle. LoadInitialUnityPlayerData reads back whatever keys exist, so a first start
/// keeps the profile InitialisePlayerProfile made.
/// </summary>
public static class QuizLoadSave
{
	// The short keys the callers save under, and the fields or tables each one stands for. Any
	// other key is a field or table name itself.
	private static readonly Dictionary<string, string[]> keyNames = new Dictionary<string, string[]>
	{
		{ "twit", new string[] { "loggedInWithTwitter" } },
		{ "tut", new string[] { "tutorialflags" } },
		{ "tut2", new string[] { "tutorialflags2" } },
		{ "ssp", new string[] { "supersonicPointTotal" } },
		{ "gRoll", new string[] { "gachaRoll" } },
		{ "hb1", new string[] { "xpBoostGames" } },
		{ "hb2", new string[] { "hintlimitBoostGames" } },
		{ "vote", new string[] { "haveDoneVote" } },
		{ "badgetokens", new string[] { "badgeTokens", "newsBadgeTokensGained" } },
		// GiveBragCoins saves its flag under this key as well.
		{ "freeCoinTwitter", new string[] { "freeCoinTwitter", "freeAchievementBrag" } },
		{ "mc1", new string[] { "challengetype", "challengescore", "challengeCategory", "challengeTheme", "challengeRandom" } },
		{ "dailytimers", new string[] { "dailytimers", "dailytimerids" } },
	};

	/// <summary>
	/// Each name here needs a case in Table. Loading fills the live QuizScript array in place
	/// instead of replacing it.
	/// </summary>
	private static readonly string[] tableNames = { "badgesowned", "badgesownedB", "badgesownedS", "badgesownedG", "dailyunlocked", "dailytimers", "dailytimerids", "dailycompleted" };

	/// <summary>
	/// Prefix for one key per long of normalPuzzleUnlockedBitArray. For example, index 3 is kept
	/// under "normalunlocked3".
	/// </summary>
	private const string NORMALUNLOCKED = "normalunlocked";

	/// <summary>
	/// Returns the QuizScript array object itself, not a copy, so LoadTable's writes land in the
	/// game's table.
	/// </summary>
	private static System.Array Table(string name)
	{
		switch (name)
		{
			case "badgesowned": return QuizScript.badgeUnlockedBitArray;
			case "badgesownedB": return QuizScript.badgeUnlockedBitArrayBronze;
			case "badgesownedS": return QuizScript.badgeUnlockedBitArraySilver;
			case "badgesownedG": return QuizScript.badgeUnlockedBitArrayGold;
			case "dailyunlocked": return QuizScript.dailyPuzzleUnlockedBitArray;
			case "dailytimers": return QuizScript.dailyTimerTime;
			case "dailytimerids": return QuizScript.dailyTimerId;
			case "dailycompleted": return QuizScript.dailyCompleted;
		}
		// Null marks a name that is not a table; Save then writes nothing for it.
		return null;
	}

	/// <summary>
	/// Puts row currentColour of QuizScript's colour table into the theme colours before anything
	/// is drawn.
	/// </summary>
	public static void LoadInitialColourData()
	{
		QuizScript.SetColours();
	}

	public static void LoadInitialUnityPlayerData()
	{
		// The struct is boxed so that each FieldInfo.SetValue changes this one box; setting fields
		// on a struct value would only change a temporary copy. The box is cast back and stored
		// after the loop.
		object data = QuizScript.PlayerData;
		foreach (FieldInfo field in typeof(QuizScript.PlayerDataStruct).GetFields())
		{
			// A field with no key keeps the value it already has in memory.
			if (PlayerPrefs.HasKey(field.Name))
			{
				field.SetValue(data, LoadValue(field.Name, field.FieldType));
			}
		}
		QuizScript.PlayerData = (QuizScript.PlayerDataStruct)data;

		foreach (string name in tableNames)
		{
			LoadTable(name, Table(name));
		}
		for (int i = 0; i < QuizScript.normalPuzzleUnlockedBitArray.Length; i++)
		{
			if (PlayerPrefs.HasKey(NORMALUNLOCKED + i))
			{
				// LoadValue returns a boxed long, which this cast unboxes.
				QuizScript.normalPuzzleUnlockedBitArray[i] = (long)LoadValue(NORMALUNLOCKED + i, typeof(long));
			}
		}
		if (PlayerPrefs.HasKey("ach"))
		{
			QuizAchivements.SetAchievementLevelsDone(PlayerPrefs.GetInt("ach"));
		}

		// The news lists are read as plain ints into a scratch array, then cast to their enums.
		// When the key is missing, LoadTable returns false and the news stays as it is.
		int[] news = new int[QuizScript.MAX_TITLE_NEWS];
		if (LoadTable("titlenews", news))
		{
			for (int i = 0; i < news.Length; i++)
			{
				QuizScript.SetTitleNews(i, (QuizData.Titles)news[i]);
			}
		}
		news = new int[QuizScript.MAX_BADGE_NEWS];
		if (LoadTable("badgenews", news))
		{
			for (int i = 0; i < news.Length; i++)
			{
				QuizScript.SetBadgeNews(i, (QuizScript.Badges)news[i]);
			}
		}

		for (int lang = 0; lang < QuizData.PuzzleAnswerAnswered.Length; lang++)
		{
			for (int cat = 0; cat < QuizData.PuzzleAnswerAnswered[lang].Length; cat++)
			{
				for (int theme = 0; theme < QuizData.PuzzleAnswerAnswered[lang][cat].Length; theme++)
				{
					for (int puzzle = 0; puzzle < QuizData.PuzzleAnswerAnswered[lang][cat][theme].Length; puzzle++)
					{
						bool[] answered = QuizData.PuzzleAnswerAnswered[lang][cat][theme][puzzle];
						// Layout written by SaveAnswerComplete. With ten answers, bits = 3077
						// (1+4+1024+2048) means answers 0 and 2, then completed (bit 10) and
						// unlocked (bit 11).
						string key = PuzzleKey(lang, cat, theme, puzzle);
						if (PlayerPrefs.HasKey(key))
						{
							int bits = PlayerPrefs.GetInt(key);
							for (int i = 0; i < answered.Length; i++)
							{
								answered[i] = (bits >> i & 1) != 0;
							}
							QuizData.PuzzleCompleted[lang][cat][theme][puzzle] = (bits >> answered.Length & 1) != 0;
							QuizData.PuzzleUnLocked[lang][cat][theme][puzzle] = (bits >> (answered.Length + 1) & 1) != 0;
						}
						// Puzzles bought with coins are kept in the unlock bits as well, for every
						// language; those hold puzzles 1 to 4 of a theme.
						if (puzzle > 0 && QuizScript.CheckIfNormalPuzzleUnlocked(cat, theme, puzzle))
						{
							QuizData.PuzzleUnLocked[lang][cat][theme][puzzle] = true;
						}
					}
				}
			}
		}

		// A daily puzzle keeps only its answers and a completed bit just above them; it has no
		// unlocked bit.
		int answers = QuizData.DailyPuzzleAnswerAnswered.GetLength(2);
		for (int lang = 0; lang < QuizData.DailyPuzzleCompleted.GetLength(0); lang++)
		{
			for (int daily = 0; daily < QuizData.DailyPuzzleCompleted.GetLength(1); daily++)
			{
				string key = DailyKey(lang, daily);
				if (PlayerPrefs.HasKey(key))
				{
					int bits = PlayerPrefs.GetInt(key);
					for (int i = 0; i < answers; i++)
					{
						QuizData.DailyPuzzleAnswerAnswered[lang, daily, i] = (bits >> i & 1) != 0;
					}
					QuizData.DailyPuzzleCompleted[lang, daily] = (bits >> answers & 1) != 0;
				}
			}
		}

		QuizScript.RestoreChallengesFromLoad();
	}

	public static void SaveIndividualUnityPlayerPrefs(string key)
	{
		string[] names;
		// Mapped keys can write several values; "mc1", for example, writes five challenge fields.
		// Any other key is saved under its own name.
		if (!keyNames.TryGetValue(key, out names))
		{
			names = new string[] { key };
		}
		foreach (string name in names)
		{
			Save(name);
		}
	}

	/// <summary>
	/// Every caller passes slot 0 and no cloud save; there is one save, kept on the device.
	/// </summary>
	public static void SaveAllUnityPlayerPrefs(int saveSlot, bool cloudSave)
	{
		// Writes every profile field (and flushes once), then the tables, the coin unlock longs,
		// the achievement levels and both news lists, with a final flush for those.
		CreateBlankPlayerPrefs();
		foreach (string name in tableNames)
		{
			Save(name);
		}
		for (int i = 0; i < QuizScript.normalPuzzleUnlockedBitArray.Length; i++)
		{
			Save(NORMALUNLOCKED + i);
		}
		Save("ach");
		SaveTitleNewsUpdates();
		SaveBadgeNewsUpdates();
		PlayerPrefs.Save();
	}

	/// <summary>
	/// The puzzle's answers take the low bits, then one bit for completed and one for unlocked.
	/// </summary>
	public static void SaveAnswerComplete(int language, int category, int theme, int puzzle)
	{
		bool[] answered = QuizData.PuzzleAnswerAnswered[language][category][theme][puzzle];
		// Answer i goes to bit i. The two flag bits sit just above the answers, so answered.Length
		// must stay below 30 for both to fit an int.
		int bits = Bits(answered);
		if (QuizData.PuzzleCompleted[language][category][theme][puzzle])
		{
			bits |= 1 << answered.Length;
		}
		if (QuizData.PuzzleUnLocked[language][category][theme][puzzle])
		{
			bits |= 1 << (answered.Length + 1);
		}
		PlayerPrefs.SetInt(PuzzleKey(language, category, theme, puzzle), bits);
	}

	public static void SaveDailyAnswerComplete(int language, int daily)
	{
		// Copies one row of the 3D array into a bool[] so that Bits can pack it.
		bool[] answered = new bool[QuizData.DailyPuzzleAnswerAnswered.GetLength(2)];
		for (int i = 0; i < answered.Length; i++)
		{
			answered[i] = QuizData.DailyPuzzleAnswerAnswered[language, daily, i];
		}
		int bits = Bits(answered);
		if (QuizData.DailyPuzzleCompleted[language, daily])
		{
			bits |= 1 << answered.Length;
		}
		PlayerPrefs.SetInt(DailyKey(language, daily), bits);
	}

	public static void SaveAllAchievements()
	{
		for (int i = 0; i < (int)QuizAchivements.achivementType.MAX; i++)
		{
			// Save writes only names it recognises, so each of these is stored only if
			// PlayerDataStruct has a field named achivement_ plus the enum name.
			Save("achivement_" + (QuizAchivements.achivementType)i);
		}
	}

	public static void SaveBadgeNewsUpdates()
	{
		int[] news = new int[QuizScript.MAX_BADGE_NEWS];
		for (int i = 0; i < news.Length; i++)
		{
			news[i] = (int)QuizScript.GetBadgeNews(i);
		}
		SaveTable("badgenews", news);
	}

	public static void SaveTitleNewsUpdates()
	{
		int[] news = new int[QuizScript.MAX_TITLE_NEWS];
		for (int i = 0; i < news.Length; i++)
		{
			news[i] = (int)QuizScript.GetTitleNews(i);
		}
		SaveTable("titlenews", news);
	}

	/// <summary>
	/// The category's level, points, games and news count, numbered 1 to 10 as in the profile.
	/// </summary>
	public static void SaveMultiplayerStats(QuizData.Category category)
	{
		// The enum is zero-based and the keys are one-based: category 0 writes "multi1Level",
		// "multi1Points" and so on.
		int n = (int)category + 1;
		foreach (string name in new string[] { "multi" + n + "Level", "multi" + n + "Points", "multi" + n + "Games", "newsMulti" + n + "Gained",
			"multiWinsToday", "multiWinsAllTime" })
		{
			Save(name);
		}
	}

	public static void ResetUnityPlayerPrefs()
	{
		// Afterwards LoadInitialUnityPlayerData finds no keys, so it changes nothing in memory.
		PlayerPrefs.DeleteAll();
		PlayerPrefs.Save();
	}

	/// <summary>
	/// Writes the profile fields only, so after a reset the fresh profile is saved while the
	/// tables still in memory are not.
	/// </summary>
	public static void CreateBlankPlayerPrefs()
	{
		foreach (FieldInfo field in typeof(QuizScript.PlayerDataStruct).GetFields())
		{
			Save(field.Name);
		}
		PlayerPrefs.Save();
	}

	private static void Save(string name)
	{
		// The lookup is by exact, case-sensitive field name; a null result sends the name on to
		// the special cases below.
		FieldInfo field = typeof(QuizScript.PlayerDataStruct).GetField(name);
		if (field != null)
		{
			SaveValue(name, field.GetValue(QuizScript.PlayerData));
		}
		else if (name == "ach")
		{
			// Eight 3-bit fields, the layout SetAchievementLevelsDone reads.
			int value = 0;
			for (int i = 0; i < (int)QuizAchivements.achivementType.MAX; i++)
			{
				// Each achievement type takes three bits, so a level can be 0 to 7. For example,
				// level 2 for type 1 adds 2 << 3 = 16.
				value |= QuizAchivements.GetAchievementLevelsDone(i) << (i * 3);
			}
			PlayerPrefs.SetInt(name, value);
		}
		else if (name.StartsWith(NORMALUNLOCKED))
		{
			// The suffix is parsed back to an index ("normalunlocked3" → 3); an index past the
			// array throws.
			SaveValue(name, QuizScript.normalPuzzleUnlockedBitArray[int.Parse(name.Substring(NORMALUNLOCKED.Length))]);
		}
		else if (Table(name) != null)
		{
			SaveTable(name, Table(name));
		}
	}

	private static void SaveValue(string key, object value)
	{
		// The order of the type tests must match LoadValue, or a value would be read back with a
		// different PlayerPrefs getter than it was stored with.
		if (value is string)
		{
			PlayerPrefs.SetString(key, (string)value);
		}
		else if (value is float)
		{
			PlayerPrefs.SetFloat(key, (float)value);
		}
		else if (value is double || value is long)
		{
			// The invariant culture keeps 1.5 as "1.5" on every device locale, so LoadValue parses
			// it the same way.
			PlayerPrefs.SetString(key, System.Convert.ToString(value, CultureInfo.InvariantCulture));
		}
		else
		{
			// int, bool and the enums
			PlayerPrefs.SetInt(key, System.Convert.ToInt32(value));
		}
	}

	private static object LoadValue(string key, System.Type type)
	{
		if (type == typeof(string))
		{
			return PlayerPrefs.GetString(key);
		}
		if (type == typeof(float))
		{
			return PlayerPrefs.GetFloat(key);
		}
		if (type == typeof(double) || type == typeof(long))
		{
			// Parses the string written by SaveValue, again with the invariant culture.
			return System.Convert.ChangeType(PlayerPrefs.GetString(key), type, CultureInfo.InvariantCulture);
		}
		if (type == typeof(bool))
		{
			return PlayerPrefs.GetInt(key) != 0;
		}
		if (type.IsEnum)
		{
			// Builds a value of the field's enum type from the stored int.
			return System.Enum.ToObject(type, PlayerPrefs.GetInt(key));
		}
		return PlayerPrefs.GetInt(key);
	}

	private static void SaveTable(string key, System.Array table)
	{
		// Example: a float table {1.5, 0} is saved as "1.5,0". A zero-length table saves as an
		// empty string.
		string[] values = new string[table.Length];
		for (int i = 0; i < values.Length; i++)
		{
			values[i] = System.Convert.ToString(table.GetValue(i), CultureInfo.InvariantCulture);
		}
		PlayerPrefs.SetString(key, string.Join(",", values));
	}

	private static bool LoadTable(string key, System.Array table)
	{
		if (!PlayerPrefs.HasKey(key))
		{
			return false;
		}
		// A stored list shorter than the table leaves the tail unchanged; extra stored items are
		// ignored.
		string[] values = PlayerPrefs.GetString(key).Split(',');
		for (int i = 0; i < values.Length && i < table.Length; i++)
		{
			// Each piece is parsed to the array's element type. A zero-length table never parses
			// the single empty piece that Split returns.
			table.SetValue(System.Convert.ChangeType(values[i], table.GetType().GetElementType(), CultureInfo.InvariantCulture), i);
		}
		return true;
	}

	private static int Bits(bool[] flags)
	{
		int bits = 0;
		for (int i = 0; i < flags.Length; i++)
		{
			if (flags[i])
			{
				// C# masks an int shift count to five bits, so flag 32 would land back on bit 0;
				// arrays passed here must stay within 32 flags.
				bits |= 1 << i;
			}
		}
		return bits;
	}

	private static string PuzzleKey(int language, int category, int theme, int puzzle)
	{
		// Example: language 0, category 2, theme 5, puzzle 1 gives "puzzle0_2_5_1". Changing this
		// format leaves saved progress under keys that are no longer read.
		return "puzzle" + language + "_" + category + "_" + theme + "_" + puzzle;
	}

	private static string DailyKey(int language, int daily)
	{
		// Example: language 1, daily 6 gives "daily1_6".
		return "daily" + language + "_" + daily;
	}
}

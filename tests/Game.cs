using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

// Runs the start (example/) as its own process, as a player would, and reads what `show` printed.
public class Game : IDisposable
{
	public readonly string prefs = Path.Combine(Path.GetTempPath(), "quiz-" + Guid.NewGuid().ToString("N") + ".prefs");
	public string output = "";
	public string errors = "";

	// A profile past the tutorial that signed in before.
	public Game Veteran()
	{
		File.WriteAllText(prefs, "i\tauthenticateSuccess\t1\ni\tauthenticateInit\t1\ni\ttutorialflags\t1048575\ni\ttutorialflags2\t1073741823\n");
		return this;
	}

	private Process Start(string[] args)
	{
		string dll = Path.Combine(AppContext.BaseDirectory, "example.dll");
		ProcessStartInfo start = new ProcessStartInfo("dotnet") { RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true };
		start.ArgumentList.Add(dll);
		foreach (string arg in args)
		{
			start.ArgumentList.Add(arg);
		}
		start.Environment["PLAYERPREFS_FILE"] = prefs;
		return Process.Start(start);
	}

	public Game Run(string input, params string[] args)
	{
		using (Process process = Start(args))
		{
			var error = process.StandardError.ReadToEndAsync();
			process.StandardInput.Write(input.Replace(";", "\n") + "\nquit\n");
			process.StandardInput.Close();
			output = process.StandardOutput.ReadToEnd();
			process.WaitForExit();
			errors = error.Result;
		}
		Assert.DoesNotContain("exception in", errors);
		return this;
	}

	// Runs the input, then kills the process as Android kills an app in the background: without
	// quit, so nothing is saved on the way out.
	public Game Kill(string input)
	{
		using (Process process = Start(new string[0]))
		{
			process.StandardInput.Write(input.Replace(";", "\n") + "\nshow\n");
			process.StandardInput.Flush();
			while (!process.StandardOutput.ReadLine().StartsWith("page "))
			{
			}
			process.Kill();
			process.WaitForExit();
		}
		return this;
	}

	// The blocks `show` printed, in order: each a list of lines, the first "page STATE".
	public List<List<string>> Shows()
	{
		var shows = new List<List<string>>();
		foreach (string line in output.Split('\n').Select(l => l.TrimEnd('\r')))
		{
			if (line.StartsWith("page "))
			{
				shows.Add(new List<string>());
			}
			if (shows.Count > 0 && !line.StartsWith("log "))
			{
				shows[shows.Count - 1].Add(line);
			}
		}
		return shows;
	}

	public string Page(int show = -1)
	{
		var shows = Shows();
		return shows[show < 0 ? shows.Count + show : show][0].Substring(5);
	}

	public bool Shown(string text, int show = -1)
	{
		var shows = Shows();
		return shows[show < 0 ? shows.Count + show : show].Any(l => l.Contains("\"" + text + "\""));
	}

	// The taps that answer every open question of the puzzle a show drew: an "Answ" piece, then the
	// piece that ends "AnswerN".
	public static string Answer(List<string> show)
	{
		var pieces = show.Where(l => l.StartsWith("label ") && float.Parse(l.Split(' ').Reverse().ElementAt(2)) >= 490).Select(l => l.Split('"')).ToList();
		var taps = new List<string>();
		foreach (string question in show.Where(l => l.StartsWith("label \"Question ") && l.Contains(" letters)")))
		{
			string ending = "er" + question.Split(' ')[2];
			foreach (string text in new[] { "Answ", ending })
			{
				string[] piece = pieces.First(p => p[1] == text);
				pieces.Remove(piece);
				float[] rect = piece[2].Trim().Split(' ').Select(float.Parse).ToArray();
				taps.Add("tap " + (rect[0] + rect[2] / 2) + " " + (rect[1] + rect[3] / 2) + ";wait 1");
			}
		}
		return string.Join(";", taps);
	}

	public void Dispose()
	{
		File.Delete(prefs);
		File.Delete(Path.ChangeExtension(prefs, ".scores"));
	}
}

using System;
using System.IO;
using System.Reflection;
using System.Runtime.Loader;
using Xunit;

// Runs the start inside the test, in a load context of its own so the game's static state is new,
// for the tests that must make a call of their own first (a stand-in's test hook, a bot's switch).
// These share the console, so they run one at a time.
[CollectionDefinition("in-process", DisableParallelization = true)]
public class InProcessCollection
{
}

public class InProcess : AssemblyLoadContext, System.IDisposable
{
	private readonly Assembly game;
	private readonly Assembly example;

	public InProcess() : base(true)
	{
		game = LoadFromAssemblyPath(Path.Combine(AppContext.BaseDirectory, "QuizGame.dll"));
		example = LoadFromAssemblyPath(Path.Combine(AppContext.BaseDirectory, "example.dll"));
	}

	protected override Assembly Load(AssemblyName name)
	{
		return name.Name == "QuizGame" ? game : name.Name == "example" ? example : null;
	}

	public void Dispose()
	{
		Unload();
	}

	public object Call(string type, string method, params object[] args)
	{
		return game.GetType(type).GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);
	}

	public void Set(string type, string field, object value)
	{
		game.GetType(type).GetField(field, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, value);
	}

	public object Get(string type, string field)
	{
		return game.GetType(type).GetField(field, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
	}

	// Calls first once, before the start reads its first input line: the scene is built, Awake has run;
	// then each (if given) with every line, before the start runs it.
	private class FirstLineReader : StringReader
	{
		private Action first;
		private Action<string> each;

		public FirstLineReader(string input, Action first, Action<string> each) : base(input)
		{
			this.first = first;
			this.each = each;
		}

		public override string ReadLine()
		{
			if (first != null)
			{
				first();
				first = null;
			}
			string line = base.ReadLine();
			if (each != null && line != null)
			{
				each(line);
			}
			return line;
		}
	}

	// Runs the start on the input lines (';' between them) with the game's PlayerPrefs in prefs;
	// first (if given) runs after Awake, before the first line; each (if given) before every line.
	public string Run(Game prefs, string input, Action first = null, Action<string> each = null)
	{
		TextReader oldIn = Console.In;
		TextWriter oldOut = Console.Out;
		TextWriter oldError = Console.Error;
		StringWriter output = new StringWriter();
		StringWriter errors = new StringWriter();
		Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", prefs.prefs);
		try
		{
			Console.SetIn(new FirstLineReader(input.Replace(";", "\n") + "\nquit\n", first, each));
			Console.SetOut(output);
			Console.SetError(errors);
			example.GetType("Program").GetMethod("Main").Invoke(null, new object[] { new string[0] });
		}
		finally
		{
			Console.SetIn(oldIn);
			Console.SetOut(oldOut);
			Console.SetError(oldError);
		}
		prefs.output = output.ToString();
		Assert.DoesNotContain("exception in", errors.ToString());
		return prefs.output;
	}
}

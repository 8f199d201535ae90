using System.Collections.Generic;
using System.Linq;
using Xunit;

// The developer's two tools, switched on as the developer does: the AutoBot through its public
// switch, the Twitter bot's build-time switch (forced off in Awake) by reflection after Awake.
[Collection("in-process")]
public class BotTests
{
	[Fact]
	public void AutoBotChecksEveryPuzzlesHintsAndReportsAMissingOne()
	{
		using (Game game = new Game().Veteran())
		using (InProcess run = new InProcess())
		{
			// Once the start loop has laid out the puzzles, the fourth answer of English geography
			// tier 1 puzzle 2 gets letters its pieces don't hold, so no hint can spell it.
			run.Run(game, "wait 15;wait 700", null, line =>
			{
				if (line == "wait 700")
				{
					((string[,])run.Get("QuizLanguage", "normalQuestionlocalisedTextArray"))[33, 0] = "Answer 4 XYZ";
					run.Set("QuizScript", "AutoBot", true);
				}
			});
			string[] reports = game.output.Split('\n').Where(l => l.StartsWith("log NOT FOUND A HINT FOR English")).ToArray();
			Assert.Equal(new[] { "log NOT FOUND A HINT FOR English  GEOGRAPHY_1  Geography  Puzzle - 1 Question = 3" }, reports);
			// Every puzzle, daily puzzle and two-player seed of every language was checked.
			Assert.True((bool)run.Get("QuizScript", "doneAutoBotNormalPuzzles"));
			Assert.True((bool)run.Get("QuizScript", "doneAutoBotDailyPuzzles"));
			Assert.True((bool)run.Get("QuizScript", "doneAutobotMultiplayerPuzzles"));
		}
	}

	[Fact]
	public void AutoBotMenuWalkGoesBackToTheFirstLanguageAfterTheLast()
	{
		using (Game game = new Game().Veteran())
		using (InProcess run = new InProcess())
		{
			// The menu walk set on the front page at the last puzzle of the last category of French.
			run.Run(game, "wait 15;tap 240 640;wait 2;tap 240 640;wait 2;tap 240 640;wait 2;wait 30", null, line =>
			{
				if (line == "wait 30")
				{
					object state = run.Get("QuizScript", "currentAutoBotState");
					run.Set("QuizScript", "currentAutoBotState", System.Enum.Parse(state.GetType(), "FRONT"));
					run.Set("QuizScript", "autobotlanguage", System.Enum.ToObject(run.Get("QuizLanguage", "languageUsed").GetType(), 5));
					run.Set("QuizScript", "AutoBotCat", 9);
					run.Set("QuizScript", "AutoBotTHeme", 10);
					run.Set("QuizScript", "AutoBotPuzzle", 4);
				}
			});
			Assert.Equal("English", run.Get("QuizLanguage", "languageUsed").ToString());
		}
	}

	[Fact]
	public void TwitterBotFinishesAPuzzleAndPosts()
	{
		using (Game game = new Game().Veteran())
		using (InProcess run = new InProcess())
		{
			object live = null;
			run.Run(game, "wait 15;tap 240 640;wait 3;tap 240 640;wait 3;tap 240 640;wait 1;show;wait 5;show;wait 14;show", () =>
			{
				run.Set("QuizScript", "TWEET_AUTOBOT_ON", true);
				// The engine builds a second, unplaced object as it deserialises.
				live = run.Get("QuizScript", "instance");
				System.Activator.CreateInstance(live.GetType());
			});
			// Off the front page the bot plays a puzzle of a random theme and finishes it.
			Assert.Equal("PLAY_DOPUZZLE", game.Page(0));
			Assert.True(game.Shown("Theme Complete", 1));
			Assert.Equal("FRONT_PAGE", game.Page(2));
			// The finish's share chest posted the puzzle's screenshot with its text, then the bot went
			// back to the front page for the next theme.
			string post = ((List<string>)run.Get("Prime31.TwitterCombo", "posts")).Single();
			Assert.Contains(" | image ", post);
			Assert.Same(live, run.Get("QuizScript", "instance"));
		}
	}
}

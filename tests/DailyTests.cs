/*
 * Plays the daily puzzles and the login bonus through separate runs of the game process on one
 * temporary profile; each Run rereads the prefs file that the previous run left, so later runs see
 * what earlier ones saved.
 */
using System;
using System.IO;
using Xunit;

public class DailyTests
{
	const string ToTheFrontPage = "wait 15;tap 240 640;wait 2;tap 240 640;wait 2;tap 240 640;wait 2";

	[Fact]
	public void TodaysDailyPuzzleIsPlayedAndItsHighscoreShown()
	{
		// Picks today's row from the weekday: Sunday (0) taps y 136, Wednesday (3) taps 136 + 240
		// = 376.
		string row = "tap 240 " + (136 + 80 * (int)DateTime.Now.DayOfWeek) + ";wait 2";
		string today = "tap 240 336;wait 2;" + row;
		using (Game game = new Game().Veteran())
		{
			string start = File.ReadAllText(game.prefs);
			game.Run(ToTheFrontPage + ";" + today + ";show");
			Assert.Equal("PLAY_DOPUZZLE", game.Page());
			string answers = Game.Answer(game.Shows()[0]);
			// Puts the profile back as it was before the first run, so the run that answers starts
			// from the same prefs.
			File.WriteAllText(game.prefs, start);
			game.Run(ToTheFrontPage + ";" + today + ";" + answers + ";wait 3;tap 240 556;wait 3;tap 240 40;wait 2;" + row + ";show");
			Assert.Equal("SHOW_DAILY_PUZZLE_HIGHSCORE", game.Page());
			Assert.Contains("label \"1. Local Player ", game.output);
			// Play Games keeps the scores, so the rank still shows after a restart.
			game.Run(ToTheFrontPage + ";" + today + ";show");
			Assert.Contains("label \"1. Local Player ", game.output);
		}
	}

	[Fact]
	public void EarlierDailyPuzzleIsUnlockedWithAVideo()
	{
		using (Game game = new Game().Veteran().Run(ToTheFrontPage + ";tap 240 336;wait 2;tap 132 720;wait 1;tap 240 136;wait 2;show;tap 240 304;wait 3;show"))
		{
			Assert.Equal("UNLOCK_DAILY_PUZZLE", game.Page(0));
			Assert.Equal("PLAY_DOPUZZLE", game.Page());
			Assert.Contains("Vungle", game.output);
		}
	}

	[Fact]
	public void LoginBonusIsPaidOnceADay()
	{
		using (Game game = new Game().Veteran().Run("wait 15;tap 240 640;wait 2;tap 240 640;wait 2;show;tap 240 640;wait 1;show"))
		{
			Assert.True(game.Shown("10 Coins", 0));
			Assert.Contains("coins 110 ", game.Shows()[1][1]);
			Assert.True(game.Shown("Daily bonus"));
			// A second start on the saved profile; the coin line staying at 110 shows the bonus is
			// not paid again.
			game.Run("wait 15;tap 240 640;wait 2;show;tap 240 640;wait 2;show");
			Assert.True(game.Shown("Come back tomorrow for another reward", 0));
			Assert.Contains("coins 110 ", game.Shows()[1][1]);
		}
	}
}

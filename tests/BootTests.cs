/*
 * End-to-end checks of the game's start-up and saved progress. Each test builds a Game and drives
 * it with a semicolon-separated script of waits in seconds, taps at screen pixels, pauses and show
 * snapshots. It then asserts on the pages and text that those snapshots caught and on the coin
 * counts in the output.
 */
using Xunit;

public class BootTests
{
	[Fact]
	public void FirstStartSignsInAndStartsTheTutorialPuzzle()
	{
		using (Game game = new Game().Run("wait 10;show;tap 240 440;wait 5;show"))
		{
			Assert.Equal("ATTEMPT_AUTHENTICATE", game.Page(0));
			Assert.True(game.Shown("Connect to Google Play", 0));
			Assert.Equal("PLAY_DOPUZZLE", game.Page());
			// The trailing space keeps "coins 100" from also matching a larger count such as 1000.
			Assert.Contains("coins 100 ", game.output);
		}
	}

	[Fact]
	public void GuestBuysTheTutorialHintWithTheBonusAndReachesTheFrontPage()
	{
		// The tutorial puzzle (its hint bought), Back on the categories, then the first puzzle with a video hint.
		string tutorial = "wait 10;tap 240 544;wait 5;tap 408 456;wait 1;tap 408 456;wait 1;tap 297 564;wait 1;tap 297 616;wait 1;tap 408 456;wait 2;tap 240 184;wait 2;tap 240 304;wait 2;tap 182 512;wait 1;tap 412 616;wait 1;tap 182 668;wait 1;tap 412 512;wait 5;tap 408 456;wait 3;tap 240 40;wait 2;show";
		string firstPuzzle = "tap 240 132;wait 2;tap 240 128;wait 2;tap 288 136;wait 2;tap 240 144;wait 2;tap 240 400;wait 3;tap 182 512;wait 1;tap 297 616;wait 1;tap 297 564;wait 1;tap 412 616;wait 1;tap 182 668;wait 1;tap 412 512;wait 5;tap 240 272;wait 2;tap 240 40;wait 2;tap 240 40;wait 2;tap 240 40;wait 2;tap 240 40;wait 3;show";
		using (Game game = new Game().Run(tutorial + ";" + firstPuzzle))
		{
			Assert.Contains("label \"SELECT A CATEGORY\" 24 -4 432 88", game.Shows()[0]);
			Assert.Equal("FRONT_PAGE", game.Page());
			Assert.Contains("coins 430 ", game.Shows()[1][1]);
		}
	}

	[Fact]
	public void PauseSavesProgressThatARestartGoesOnFrom()
	{
		using (Game game = new Game().Veteran())
		{
			// A bought hint and two answers of US States I, then the app is paused and killed.
			game.Kill(PuzzleTests.ToPuzzleOne + ";tap 240 144;wait 1;tap 240 304;wait 1;tap 182 512;wait 1;tap 297 616;wait 1;tap 297 512;wait 1;tap 412 616;wait 1;pause");
			game.Run("wait 15;tap 240 640;wait 2;tap 240 640;wait 2;tap 240 640;wait 2;tap 240 240;wait 2;tap 240 132;wait 2;tap 240 128;wait 2;show");
			Assert.Contains("coins 30 ", game.Shows()[0][1]);
			Assert.True(game.Shown("28%"));
		}
	}

	[Fact]
	public void GuestGetsNoDailyPuzzleRewardOrMatchAndTimesOutInMatchmaking()
	{
		using (Game game = new Game())
		{
			// Writing the prefs file before the first Run seeds the saved state in the PlayerPrefs
			// line format: type letter, key and value, tab-separated. Here the flags mark the
			// player as not signed in and the tutorial as already seen.
			System.IO.File.WriteAllText(game.prefs, "i\tauthenticateSuccess\t0\ni\tauthenticateInit\t1\ni\ttutorialflags\t1048575\ni\ttutorialflags2\t1073741823\n");
			// The wait of 12 before the third show lets matchmaking run until it gives up, so that
			// snapshot holds the "Couldn't find a player" message.
			game.Run("wait 15;tap 240 640;wait 3;show;tap 240 640;wait 3;tap 240 640;wait 3;show;tap 240 432;wait 2;tap 240 240;wait 2;tap 240 136;wait 2;tap 240 176;wait 12;show;tap 240 400;wait 2;show");
			Assert.True(game.Shown("NOT SIGNED IN", 0));
			Assert.True(game.Shown("Sign in to get daily puzzles", 0));
			Assert.Equal("FRONT_PAGE", game.Page(1));
			Assert.Contains("coins 0 ", game.Shows()[1][1]);
			Assert.True(game.Shown("Couldn't find a player", 2));
			Assert.Equal("MULTIPLAY_THEME_SELECT", game.Page(3));
		}
	}
}

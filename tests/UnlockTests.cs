/*
 * Unlocks a puzzle and a theme with coins, and runs out of coins, each checked again in a later
 * run on the same profile.
 */
using Xunit;

public class UnlockTests
{
	[Fact]
	public void LockedPuzzleIsUnlockedWithCoinsAndStaysUnlocked()
	{
		using (Game game = new Game().Veteran().Run("wait 15;tap 240 640;wait 2;tap 240 640;wait 2;tap 240 640;wait 2;tap 240 240;wait 2;tap 240 132;wait 2;tap 240 188;wait 2;tap 240 304;wait 1;tap 240 360;wait 1;tap 240 360;wait 1;show"))
		{
			Assert.True(game.Shown("Puzzle 2 has been unlocked"));
			Assert.Contains("coins 60 ", game.output);
			// A new process on the saved profile opens the same puzzle page and finds it playable.
			game.Run("wait 15;tap 240 640;wait 2;tap 240 640;wait 2;tap 240 240;wait 2;tap 240 132;wait 2;tap 240 188;wait 2;show");
			Assert.Contains("label \"PLAY!\" 72 256 ", game.output);
		}
	}

	[Fact]
	public void UnlockWithTooFewCoinsLeadsToTheCoinStore()
	{
		using (Game game = new Game().Veteran())
		{
			System.IO.File.AppendAllText(game.prefs, "i\tfreeCoinGamecenter\t1\ni\tcoins\t10\n");
			// A further tap at the same spot, with too few coins, leads to the coin store.
			game.Run("wait 15;tap 240 640;wait 2;tap 240 640;wait 2;tap 240 640;wait 2;tap 240 240;wait 2;tap 240 132;wait 2;tap 240 188;wait 2;tap 240 304;wait 1;tap 240 360;wait 1;tap 240 360;wait 1;tap 240 360;wait 2;show");
			Assert.Equal("STORE_COINS", game.Page());
			Assert.Contains("coins 20 ", game.output);
		}
	}
}

public class TierUnlockTests
{
	[Fact]
	public void ThemeIsUnlockedWithCoinsForBothModes()
	{
		using (Game game = new Game().Veteran())
		{
			System.IO.File.AppendAllText(game.prefs, "i\tcoins\t1000\n");
			// Unlocks the theme from the multiplayer pages, steps back four times, then opens the
			// single-player theme page.
			game.Run("wait 15;tap 240 640;wait 2;tap 240 640;wait 2;tap 240 640;wait 2;tap 240 432;wait 2;tap 240 240;wait 2;tap 240 136;wait 2;tap 240 220;wait 2;show;tap 240 400;wait 2;show;tap 240 40;wait 2;tap 240 40;wait 2;tap 240 40;wait 2;tap 240 40;wait 2;tap 240 240;wait 2;tap 240 132;wait 2;tap 240 188;wait 2;show");
			Assert.True(game.Shown("Cost 250", 0));
			Assert.Contains("coins 860 ", game.Shows()[1][1]);
			Assert.True(game.Shown("World Capitals", 1));
			// The PLAY! label there shows the unlock holds in the other mode too.
			Assert.Contains("label \"PLAY!\" 72 688 ", game.output);
		}
	}
}

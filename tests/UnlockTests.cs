using Xunit;

public class UnlockTests
{
	[Fact]
	public void LockedPuzzleIsUnlockedWithCoinsAndStaysUnlocked()
	{
		using (Game game = new Game().Veteran().Run("wait 15;tap 240 640;wait 2;tap 240 640;wait 2;tap 240 640;wait 2;tap 240 240;wait 2;tap 240 132;wait 2;tap 240 188;wait 2;tap 240 304;wait 1;tap 240 360;wait 1;tap 240 360;wait 1;show"))
		{
			Assert.True(game.Shown("Puzzle 2 has been unlocked"));
			Assert.Contains("coins 50 ", game.output);
			game.Run("wait 15;tap 240 640;wait 2;tap 240 640;wait 2;tap 240 240;wait 2;tap 240 132;wait 2;tap 240 188;wait 2;show");
			Assert.Contains("label \"PLAY!\" 72 256 ", game.output);
		}
	}
}

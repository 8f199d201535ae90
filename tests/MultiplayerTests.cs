using Xunit;

public class MultiplayerTests
{
	[Fact]
	public void TrainingMatchRunsFromMatchmakingToTheResultsRewardAndLevelBoard()
	{
		using (Game game = new Game().Veteran().Run("wait 15;tap 240 640;wait 2;tap 240 640;wait 2;tap 240 640;wait 2;tap 240 432;wait 2;tap 240 240;wait 2;tap 240 136;wait 2;tap 240 176;wait 2;show;wait 10;show;wait 62;show;tap 240 400;wait 2;tap 240 400;wait 8;show"))
		{
			Assert.Equal("MULTIPLAY_SETUP_MATCHMAKING", game.Page(0));
			Assert.Equal("PLAY_MULTIPLAYER_DOPUZZLE", game.Page(1));
			Assert.Equal("MULTIPLAY_RESULTS", game.Page(2));
			Assert.True(game.Shown("You Lose!", 2));
			Assert.Equal("MULTIPLAY_REWARDS", game.Page(3));
			Assert.True(game.Shown("Points 1 / 10", 3));
			Assert.True(game.Shown("Local Player", 3));
		}
	}
}

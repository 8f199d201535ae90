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
			Assert.Contains("coins 100 ", game.output);
		}
	}

	[Fact]
	public void VeteranBootsThroughThePackAndDailyPagesToTheFrontPage()
	{
		using (Game game = new Game().Veteran().Run("wait 15;show;tap 240 640;wait 3;show;tap 240 640;wait 3;show;tap 240 640;wait 3;show"))
		{
			Assert.Equal("AUTHENTICATE_SUCCESS", game.Page(0));
			Assert.Equal("FRONT_PAGE", game.Page());
		}
	}
}

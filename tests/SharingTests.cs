using Xunit;

public class SharingTests
{
	const string ToTheFrontPage = "wait 15;tap 240 640;wait 2;tap 240 640;wait 2;tap 240 640;wait 2";

	[Fact]
	public void FriendIsInvitedAndHelpAskedThroughTheShareSheet()
	{
		using (Game game = new Game().Veteran().Run(ToTheFrontPage + ";tap 293 760;wait 2;tap 240 200;wait 2;tap 240 240;wait 3;tap 240 40;wait 2;tap 240 40;wait 2;tap 240 240;wait 2;tap 240 132;wait 2;tap 240 128;wait 2;tap 288 136;wait 2;tap 240 144;wait 1;tap 240 496;wait 3"))
		{
			Assert.Contains("log EtceteraAndroid: share: Check this game out", game.output);
			Assert.Equal(2, game.output.Split("log EtceteraAndroid: share: ").Length - 1);
		}
	}
}

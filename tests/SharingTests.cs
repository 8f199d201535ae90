/*
 * Checks the share sheet's two uses, a friend invite and a request for help, and a Twitter login
 * made to fail in-process.
 */
using Xunit;

[Collection("in-process")]
public class SharingTests
{
	const string ToTheFrontPage = "wait 15;tap 240 640;wait 2;tap 240 640;wait 2;tap 240 640;wait 2";

	[Fact]
	public void FriendIsInvitedAndHelpAskedThroughTheShareSheet()
	{
		using (Game game = new Game().Veteran().Run(ToTheFrontPage + ";tap 293 760;wait 2;tap 240 200;wait 2;tap 240 240;wait 3;tap 240 40;wait 2;tap 240 40;wait 2;tap 240 240;wait 2;tap 240 132;wait 2;tap 240 128;wait 2;tap 288 136;wait 2;tap 240 144;wait 1;tap 240 496;wait 3"))
		{
			Assert.Contains("log EtceteraAndroid: share: Check this game out", game.output);
			// Splitting leaves one part more than the log text appears, so both shares were
			// logged.
			Assert.Equal(2, game.output.Split("log EtceteraAndroid: share: ").Length - 1);
		}
	}

	[Fact]
	public void FailedTwitterLoginPostsNothing()
	{
		using (Game game = new Game().Veteran())
		using (InProcess run = new InProcess())
		{
			// The first hook sets the failure flag after Awake, before any input line runs.
			run.Run(game, PuzzleTests.ToPuzzleOne + ";" + PuzzleTests.Answers + ";wait 5;tap 240 500;wait 7;tap 336 240;wait 3;tap 144 240;wait 1;tap 240 560;wait 3;show", () => run.Set("Prime31.TwitterCombo", "failNextLoginForTest", true));
			Assert.DoesNotContain("log TwitterCombo: posted", game.output);
			Assert.True(game.Shown("Twitter login failed"));
		}
	}
}

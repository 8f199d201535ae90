/*
 * Plays matchmaking through to a training match and, with the game loaded into the test itself, a
 * room that another device joins and leaves; the in-process collection keeps the second test from
 * sharing the console with another.
 */
using System.Text;
using Xunit;

[Collection("in-process")]
public class MultiplayerTests
{
	const string ToMatchmaking = "wait 15;tap 240 640;wait 2;tap 240 640;wait 2;tap 240 640;wait 2;tap 240 432;wait 2;tap 240 240;wait 2;tap 240 136;wait 2;tap 240 176;wait 2";

	[Fact]
	public void TrainingMatchRunsFromMatchmakingToTheResultsRewardAndLevelBoard()
	{
		using (Game game = new Game().Veteran().Run(ToMatchmaking + ";show;wait 10;show;wait 62;show;tap 240 400;wait 2;tap 240 400;wait 8;show"))
		{
			Assert.Equal("MULTIPLAY_SETUP_MATCHMAKING", game.Page(0));
			Assert.Equal("PLAY_MULTIPLAYER_DOPUZZLE", game.Page(1));
			Assert.Equal("MULTIPLAY_RESULTS", game.Page(2));
			// No answer is tapped, so the local player loses.
			Assert.True(game.Shown("You Lose!", 2));
			Assert.Equal("MULTIPLAY_REWARDS", game.Page(3));
			Assert.True(game.Shown("Points 1 / 10", 3));
			Assert.True(game.Shown("Local Player", 3));
		}
	}

	[Fact]
	public void OpponentWhoJoinsAndLeavesMidRoundLosesTheMatch()
	{
		using (Game game = new Game().Veteran())
		using (InProcess run = new InProcess())
		{
			// Another device joins the room while matchmaking, sends its puzzle seed, then leaves.
			run.Run(game, ToMatchmaking + ";wait 0.5;wait 5;show;wait 0.6;wait 2;show", null, line =>
			{
				// The each hook runs before the line does, so the peer joins and sends just as the
				// 0.5 second wait starts.
				if (line == "wait 0.5")
				{
					run.Call("Prime31.GPGMultiplayer", "peerJoins", "opponent");
					run.Call("Prime31.GPGMultiplayer", "peerSends", "opponent", Encoding.UTF8.GetBytes("P|0|0"));
				}
				else if (line == "wait 0.6")
				{
					run.Call("Prime31.GPGMultiplayer", "peerLeaves", "opponent");
				}
			});
			// The match starts at once, not after the training opponent's wait.
			Assert.Equal("PLAY_MULTIPLAYER_DOPUZZLE", game.Page(0));
			// The peer leaving mid-round ends the match on the opponent-disconnect page.
			Assert.Equal("MULTIPLAY_DISCONNECT_OPPONENT", game.Page(1));
		}
	}
}

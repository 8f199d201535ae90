using System;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

// A challenge is set up, won over three matches whose opponent forfeits, and claimed. The opponent is
// another device in the Play Games room stand-in: it joins while matchmaking and leaves mid-round.
[Collection("in-process")]
public class ChallengeTests
{
	const string OpponentJoins = "wait 1.01";
	const string OpponentLeaves = "wait 1.02";

	[Fact]
	public void ChallengeIsSetUpWonAndClaimed()
	{
		using (Game game = new Game().Veteran())
		using (InProcess run = new InProcess())
		{
			// Challenges show once a multiplayer level is above 2.
			File.AppendAllText(game.prefs, "i\tmulti1Level\t3\n");
			game.Run("wait 15;tap 240 640;wait 2;tap 240 640;wait 2;tap 240 640;wait 2;tap 240 432;wait 2;tap 240 336;wait 2;show;tap 240 304;wait 2;show");
			Assert.Equal("MULTIPLAY_CHALLENGE_SELECT", game.Page(0));
			Assert.True(game.Shown("Score\\n\\n0 / 3", 1));
			// The second challenge is three wins on the difficulty of its rolled tier.
			string[] names = { "3 Easy wins  Reward ", "3 Medium wins  Reward ", "3 Hard wins  Reward " };
			string offer = game.Shows()[0].First(l => names.Any(n => l.StartsWith("label \"" + n)));
			int difficulty = Array.FindIndex(names, n => offer.StartsWith("label \"" + n));
			int reward = int.Parse(offer.Split('"')[1].Substring(names[difficulty].Length));

			// Find a match in the first category and theme at that difficulty; the opponent joins, then
			// leaves during the puzzle, which wins the match; the reward chest; back to the match page.
			string match = ";tap 240 240;wait 2;tap 240 136;wait 2;tap " + new[] { 86, 240, 394 }[difficulty] + " 112;wait 1;tap 240 176;wait 1;" + OpponentJoins + ";wait 5;" + OpponentLeaves + ";wait 2;tap 240 40;wait 2;tap 240 400;wait 2;tap 240 400;wait 8;tap 240 40;wait 2";
			run.Run(game, "wait 15;tap 240 640;wait 2;tap 240 640;wait 2;tap 240 432;wait 2" + match + match + match + ";tap 240 336;wait 2;show;tap 240 680;wait 2;show", null, line =>
			{
				if (line == OpponentJoins)
				{
					run.Call("Prime31.GPGMultiplayer", "peerJoins", "opponent");
					run.Call("Prime31.GPGMultiplayer", "peerSends", "opponent", Encoding.UTF8.GetBytes("P|0|" + difficulty));
				}
				else if (line == OpponentLeaves)
				{
					run.Call("Prime31.GPGMultiplayer", "peerLeaves", "opponent");
				}
			});
			Assert.True(game.Shown("claim reward", 0));
			Assert.True(game.Shown("Reward\\n" + reward, 0));
			// Claimed: the reward joins the three wins' points (3 each), and new challenges are offered.
			Assert.True(game.Shown("PICK A CHALLENGE", 1));
			string saved = File.ReadAllText(game.prefs);
			Assert.Contains("multi1Points\t" + (9 + reward) + "\n", saved);
			Assert.Contains("challengetype\t0\n", saved);
		}
	}
}

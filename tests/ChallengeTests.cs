using System;
using System.IO;
using System.Linq;
using Xunit;

// A challenge is set up, won over three training matches (nobody else joins on this machine), and
// claimed. The test seeds the random numbers before each search, so every match deals the puzzle
// whose answers it read once.
[Collection("in-process")]
public class ChallengeTests
{
	const string SamePuzzle = "wait 1.01";

	[Fact]
	public void ChallengeIsSetUpWonAndClaimed()
	{
		using (Game game = new Game().Veteran())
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

			// Find a match in the first category and theme at that difficulty; a training opponent plays.
			string boot = "wait 15;tap 240 640;wait 2;tap 240 640;wait 2;tap 240 432;wait 2";
			string find = ";tap 240 240;wait 2;tap 240 136;wait 2;tap " + new[] { 86, 240, 394 }[difficulty] + " 112;" + SamePuzzle + ";tap 240 176;wait 12";
			Play(game, boot + find + ";show");
			// Every question answered wins the match; the reward chest; back to the match page.
			string won = find + ";" + Game.Answer(game.Shows()[0]) + ";wait 62;tap 240 400;wait 2;tap 240 400;wait 8;tap 240 40;wait 2";
			Play(game, boot + won + won + won + ";tap 240 336;wait 2;show;tap 240 680;wait 2;show");
			Assert.True(game.Shown("claim reward", 0));
			Assert.True(game.Shown("Reward\\n" + reward, 0));
			// Claimed: the reward joins the three training matches' points (1 each), and new challenges are offered.
			Assert.True(game.Shown("PICK A CHALLENGE", 1));
			string saved = File.ReadAllText(game.prefs);
			Assert.Contains("multi1Points\t" + (3 + reward) + "\n", saved);
			Assert.Contains("challengetype\t0\n", saved);
		}
	}

	static void Play(Game game, string input)
	{
		using (InProcess run = new InProcess())
		{
			run.Run(game, input, null, line =>
			{
				if (line == SamePuzzle)
				{
					run.Call("UnityEngine.Random", "set_seed", 1);
				}
			});
		}
	}
}

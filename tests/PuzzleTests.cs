/*
 * Plays the first puzzle from the category pages to its end, and tries hints with and without
 * coins, each in a game process.
 */
using Xunit;

public class PuzzleTests
{
	public const string ToPuzzleOne = "wait 15;tap 240 640;wait 2;tap 240 640;wait 2;tap 240 640;wait 2;tap 240 240;wait 2;tap 240 132;wait 2;tap 240 128;wait 2;tap 288 136;wait 2";
	/// <summary>
	/// Fourteen taps on a grid of pieces, four columns at x 67, 182, 297 and 412 and four rows from
	/// y 512 to 668, spell the answers.
	/// </summary>
	public const string Answers = "tap 182 512;wait 1;tap 297 616;wait 1;tap 297 512;wait 1;tap 412 616;wait 1;tap 182 564;wait 1;tap 412 512;wait 1;tap 297 564;wait 1;tap 67 668;wait 1;tap 67 616;wait 1;tap 67 564;wait 1;tap 182 616;wait 1;tap 67 512;wait 1;tap 182 668;wait 1;tap 412 564;wait 1";

	[Fact]
	public void PuzzleIsPlayedFromItsPiecesToTheRewardChestAndShared()
	{
		using (Game game = new Game().Veteran().Run(ToPuzzleOne + ";show;tap 67 512;wait 1;tap 182 512;wait 1;show;" + Answers + ";wait 2;show;wait 3;tap 240 500;wait 7;show;tap 336 240;wait 3;show;tap 144 240;wait 1;tap 240 560;wait 11"))
		{
			Assert.Equal("PLAY_DOPUZZLE", game.Page(0));
			Assert.True(game.Shown("er6", 0));
			Assert.True(game.Shown("er6", 1));
			// Shows()[n][1] is the line after a block's page line, where the coin, xp and level
			// totals are printed.
			Assert.Contains("coins 120 xp 100 level 2", game.Shows()[2][1]);
			Assert.Contains("coins 130 ", game.Shows()[3][1]);
			Assert.Contains("coins 230 ", game.Shows()[4][1]);
			Assert.Contains("log EtceteraAndroid: share", game.output);
			// The tweet carries the theme's own hashtag.
			Assert.Contains("log TwitterCombo: posted I'm an expert on US States - are you? #usa ", game.output);
		}
	}

	[Fact]
	public void HintCostsCoinsIsRefusedWithoutThemAndComesWithAVideo()
	{
		using (Game game = new Game().Veteran().Run(ToPuzzleOne + ";tap 240 144;wait 1;tap 240 304;wait 1;show;tap 240 184;wait 1;tap 240 304;wait 1;show;tap 240 40;wait 1;tap 240 224;wait 1;tap 240 400;wait 3;show"))
		{
			Assert.Contains("coins 30 ", game.Shows()[0][1]);
			Assert.True(game.Shown("No Hints Left", 1));
			Assert.Contains("coins 30 ", game.Shows()[1][1]);
			// Splitting on the log text gives one more part than the text appears, so 2 means two
			// hint sounds.
			Assert.Equal(2, game.output.Split("log AudioSource.Play audioGetAHint").Length - 1);
			Assert.Contains("coins 30 ", game.Shows()[2][1]);
		}
	}
}

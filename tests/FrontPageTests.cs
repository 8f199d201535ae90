/*
 * Drives the front page, news, feedback, profile and matchmaking through separate game processes,
 * reading the page state of each show block in order.
 */
using System.IO;
using Xunit;

public class FrontPageTests
{
	const string ToTheFrontPage = "wait 15;tap 240 640;wait 2;tap 240 640;wait 2;tap 240 640;wait 2";
	/// <summary>
	/// Opens the first puzzle, taps its pieces and waits out the finish, then ends with three taps
	/// at the top of the screen so the input that follows starts on the front page.
	/// </summary>
	const string PlayPuzzleOne = "tap 240 240;wait 2;tap 240 132;wait 2;tap 240 128;wait 2;tap 288 136;wait 2;tap 182 512;wait 1;tap 297 616;wait 1;tap 297 512;wait 1;tap 412 616;wait 1;tap 182 564;wait 1;tap 412 512;wait 1;tap 297 564;wait 1;tap 67 668;wait 1;tap 67 616;wait 1;tap 67 564;wait 1;tap 182 616;wait 1;tap 67 512;wait 1;tap 182 668;wait 1;tap 412 564;wait 1;wait 5;tap 240 500;wait 7;tap 240 700;wait 2;tap 240 40;wait 2;tap 240 40;wait 2;tap 240 40;wait 2";

	[Fact]
	public void TapsMoveBetweenTheFrontPageOptionsAndNews()
	{
		// Page(n) counts show blocks from 0, so the five pages asserted below follow the five
		// shows in this input, in order.
		using (Game game = new Game().Veteran().Run(ToTheFrontPage + ";show;tap 293 760;wait 2;show;tap 240 296;wait 2;show;tap 240 40;wait 2;tap 240 40;wait 2;tap 394 760;wait 2;show;tap 240 40;wait 2;show"))
		{
			Assert.Equal("FRONT_PAGE", game.Page(0));
			Assert.Equal("OPTIONS_PAGE", game.Page(1));
			Assert.Equal("OPTIONS_FEEDBACK", game.Page(2));
			Assert.Equal("NEWS_PAGE", game.Page(3));
			Assert.Equal("FRONT_PAGE", game.Page(4));
		}
	}

	[Fact]
	public void NewsShowsTheLevelGainedInAPuzzle()
	{
		using (Game game = new Game().Veteran().Run(ToTheFrontPage + ";" + PlayPuzzleOne + ";tap 394 760;wait 2;show"))
		{
			Assert.Equal("NEWS_PAGE", game.Page());
			Assert.True(game.Shown("Local Player Level 2"));
		}
	}

	[Fact]
	public void AskForVoteRatesOrSendsTheFeedbackMail()
	{
		using (Game game = new Game().Veteran())
		{
			// Adds level 10 to the profile that both runs below use.
			File.AppendAllText(game.prefs, "i\tlevel\t10\n");
			string start = File.ReadAllText(game.prefs);
			game.Run(ToTheFrontPage + ";" + PlayPuzzleOne + ";show;tap 384 328;wait 1;tap 240 416;wait 2");
			Assert.True(game.Shown("Having fun? Please vote for us."));
			Assert.Contains("log EtceteraAndroid: review page", game.output);
			// Restores the level-10 profile so the second run reaches the same prompt and takes
			// the other button, at x 96.
			File.WriteAllText(game.prefs, start);
			game.Run(ToTheFrontPage + ";" + PlayPuzzleOne + ";tap 96 328;wait 1;tap 240 416;wait 2;tap 240 416;wait 2");
			Assert.Contains("log EtceteraAndroid: mail: ", game.output);
		}
	}

	[Fact]
	public void LanguageAndCountryFollowTheDeviceAndTheCountryIsKept()
	{
		const string ToTheProfile = "wait 15;show;tap 240 640;wait 3;tap 240 640;wait 3;tap 240 640;wait 3;tap 240 528;wait 3;show";
		// Extra arguments go to the game after its dll path; the first run takes Spanish from
		// them.
		using (Game game = new Game().Veteran().Run(ToTheProfile, "--language", "Spanish"))
		{
			Assert.True(game.Shown("PLAY-sp", 0));
			Assert.Contains(" SPAIN_08\"", game.output);
			// Started again as German, the profile still shows the Spanish country saved by the
			// first run.
			game.Run(ToTheProfile, "--language", "German");
			Assert.Contains(" SPAIN_08\"", game.output);
		}
	}

	[Fact]
	public void PauseInMatchmakingDisconnectsThePlayer()
	{
		using (Game game = new Game().Veteran().Run(ToTheFrontPage + ";tap 240 432;wait 2;tap 240 240;wait 2;tap 240 136;wait 2;tap 240 176;wait 2;pause;resume;wait 2;show;tap 240 40;wait 2;show"))
		{
			Assert.Equal("MULTIPLAY_DISCONNECT_ME", game.Page(0));
			Assert.Equal("MULTIPLAY_MATCH_SELECT", game.Page(1));
		}
	}
}

/*
 * Builds profiles in the prefs file, then walks the badge machine, achievements and profile
 * settings in game processes, checking what a restart keeps.
 */
using System.IO;
using Xunit;

public class ProfileTests
{
	const string ToTheFrontPage = "wait 15;tap 240 640;wait 3;tap 240 640;wait 3;tap 240 640;wait 3";

	[Fact]
	public void BadgeTokenRollsIntoABadgeWhoseAchievementIsClaimed()
	{
		using (Game game = new Game().Veteran())
		{
			// The first theme is completed and every other badge is owned: the machine holds that
			// theme's badge alone.
			File.AppendAllText(game.prefs, "i\tbadgeTokens\t1\ni\tpuzzle0_0_0_0\t4095\ni\tpuzzle0_0_0_1\t4095\ni\tpuzzle0_0_0_2\t4095\ni\tpuzzle0_0_0_3\t4095\ni\tpuzzle0_0_0_4\t4095\n"
				+ "s\tbadgesowned\t-3,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1\ns\tbadgesownedB\t-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1\ns\tbadgesownedS\t-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1\ns\tbadgesownedG\t-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1\n");
			// The first show is taken at the badge machine's roll; the last, after the profile
			// taps, on the achievements page.
			game.Run(ToTheFrontPage + ";tap 187 760;wait 2;tap 240 660;wait 3;show;tap 240 40;wait 2;tap 240 40;wait 2;tap 240 528;wait 3;tap 240 560;wait 2;tap 398 208;wait 1;show");
			Assert.Equal("BADGE_MACHINE_ROLL", game.Page(0));
			Assert.True(game.Shown("New badge earned", 0));
			Assert.True(game.Shown("BADGE_CAT1_TIER1", 0));
			Assert.Equal("PROFILE_ACHIEVEMENTS", game.Page());
			Assert.True(game.Shown("Achieved Badges earned (1)\\nNew badge gained"));
			Assert.Contains("coins 160 ", game.output);
		}
	}

	[Fact]
	public void TitleAvatarAndCountryAreKeptAfterARestartAndTheUserSignsOut()
	{
		using (Game game = new Game().Veteran())
		{
			// The same token and completed theme, without the owned-badge lists of the test above.
			File.AppendAllText(game.prefs, "i\tbadgeTokens\t1\ni\tpuzzle0_0_0_0\t4095\ni\tpuzzle0_0_0_1\t4095\ni\tpuzzle0_0_0_2\t4095\ni\tpuzzle0_0_0_3\t4095\ni\tpuzzle0_0_0_4\t4095\n");
			game.Run(ToTheFrontPage + ";tap 187 760;wait 2;tap 240 660;wait 3;tap 240 40;wait 2;tap 240 40;wait 2;tap 240 528;wait 3;tap 240 356;wait 2;tap 240 184;wait 2;tap 240 424;wait 2;tap 130 192;wait 2;tap 240 492;wait 2;tap 130 172;wait 2;tap 240 696;wait 1;show");
			// The first run ends signed out; the restart below still finds the chosen settings.
			Assert.True(game.Shown("Not signed in"));
			// A fresh process on the saved profile, asked only for the profile page, shows whether
			// title and country were kept.
			game.Run("wait 15;tap 240 640;wait 3;tap 240 640;wait 3;tap 240 528;wait 3;show");
			Assert.Equal("PROFILE_PAGE", game.Page());
			Assert.Contains("Country FRANCE_03", game.output);
			Assert.Contains("Title Day tripper", game.output);
			Assert.DoesNotContain("Current badge BADGE_INITITAL", game.output);
		}
	}
}

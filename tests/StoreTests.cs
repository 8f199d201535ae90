/*
 * Tries purchases, restore, a daily unlock and a video in game processes, then paid purchases and
 * offerwall points in-process, where a static test hook is set before Main runs.
 */
using Xunit;

public class StoreTests
{
	const string ToTheStore = "wait 15;tap 240 640;wait 3;tap 240 640;wait 3;tap 240 640;wait 3;tap 86 760;wait 2";

	[Fact]
	public void PurchaseIsRefusedUnpaidAndRestoreFindsNothing()
	{
		// Shown at 0.5 seconds the purchase page is still up; three seconds on, the refused
		// purchase has returned to the coin store with the balance unchanged.
		using (Game game = new Game().Veteran().Run(ToTheStore + ";tap 240 160;wait 2;tap 240 272;wait 0.5;show;wait 3;show;tap 240 40;wait 2;tap 240 576;wait 2;tap 240 440;wait 1;show"))
		{
			Assert.Equal("PURCHASE", game.Page(0));
			Assert.Contains("not paid", game.output);
			Assert.Equal("STORE_COINS", game.Page(1));
			Assert.Contains("coins 110 ", game.Shows()[1][1]);
			Assert.True(game.Shown("Success!"));
			Assert.Contains("coins 110 ", game.Shows()[2][1]);
		}
	}

	[Fact]
	public void DailyUnlockIsRefusedUnpaidAndTheStoreStillBuys()
	{
		using (Game game = new Game().Veteran().Run("wait 15;tap 240 640;wait 3;tap 240 640;wait 3;tap 240 640;wait 3;tap 240 336;wait 2;tap 132 720;wait 1;tap 240 136;wait 2;tap 240 528;wait 3;show;tap 240 40;wait 2;tap 240 40;wait 2;tap 86 760;wait 2;tap 240 160;wait 2;tap 240 272;wait 0.5;show"))
		{
			Assert.Contains("purchase of extra_daily not paid", game.output);
			Assert.Equal("UNLOCK_DAILY_PUZZLE", game.Page(0));
			Assert.Contains("coins 110 ", game.Shows()[0][1]);
			Assert.Equal("PURCHASE", game.Page(1));
			Assert.Contains("purchase of coins1000 not paid", game.output);
		}
	}

	[Fact]
	public void VideoEarnsCoins()
	{
		using (Game game = new Game().Veteran().Run(ToTheStore + ";tap 240 472;wait 2;tap 240 200;wait 2.5;show"))
		{
			Assert.Equal("STORE_FREE_WATCH_VIDEO_FOR_COINS_SUCCESS", game.Page());
			Assert.Contains("coins 150 ", game.output);
			Assert.True(game.Shown("Ad reward"));
		}
	}
}

/// <summary>
/// Needs the in-process collection: its test hooks are statics of a fresh load context, and the
/// runs share the console.
/// </summary>
[Collection("in-process")]
public class PaidStoreTests
{
	[Fact]
	public void PaidPurchaseGivesItsCoins()
	{
		using (Game game = new Game().Veteran())
		using (InProcess run = new InProcess())
		{
			// Called before Run on the fresh load context, so the hook is already set when Main
			// starts, and it goes away with the context on Dispose.
			run.Call("Prime31.GoogleIAB", "payNextPurchaseForTest");
			run.Run(game, "wait 15;tap 240 640;wait 3;tap 240 640;wait 3;tap 240 640;wait 3;tap 86 760;wait 2;tap 240 160;wait 2;tap 240 272;wait 3;show");
			Assert.Equal("STORE_COINS", game.Page());
			Assert.Contains("coins 910 ", game.output);
		}
	}

	[Fact]
	public void OfferwallPointsArePaidAsCoinsAndSpent()
	{
		using (Game game = new Game().Veteran())
		using (InProcess run = new InProcess())
		{
			run.Call("TapjoyUnity.Tapjoy", "EarnCurrencyForTest", 50);
			run.Run(game, "wait 15;tap 240 640;wait 3;tap 240 640;wait 3;tap 240 640;wait 30;show;wait 30;show");
			Assert.Contains("coins 160 ", game.Shows()[0][1]);
			// The second show, thirty seconds later, keeps 160, so the earned points are paid
			// once.
			Assert.Contains("coins 160 ", game.Shows()[1][1]);
		}
	}
}

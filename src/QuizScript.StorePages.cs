/*
 * Draws the store and free-coin pages, one method per page, each called with drawUpdate and
 * starting with a heading and a back button. Buttons move between pages by asking for a new state
 * through SetWantedQuizState. Buying goes through StartStorePurchase, which records the page it
 * was started from in returnFromPurchaseQuizState and switches to PURCHASE; DoPurchasePage then
 * steps the billing each call until a purchase can be made again and returns to that page. Free
 * coins come from a rewarded video or an offerwall, and DoStoreFreeResultPage picks its text from
 * currentQuizState, with watchvideocoinsreward carrying the paid amount to the success page.
 */
using UnityEngine;

public partial class QuizScript : MonoBehaviour {

	/// <summary>
	/// Coins, puzzle tiers, extras, free coins and restoring purchases.
	/// </summary>
	private void DoStorePage(bool drawUpdate)
	{
		DrawHeadingAndBackButton(GetText(QuizLanguage.textId.TEXTID_STORECAPS), NewQuizState.FRONT_PAGE, drawUpdate);

		// The else-if chain asks for at most one state per call: the first button that reports
		// true wins, and the buttons after it are not drawn in that call.
		if (DoPageButton(0.5f, 0.2f, 1, GetText(QuizLanguage.textId.TEXTID_COINSCAPS), drawUpdate))
		{
			SetWantedQuizState(NewQuizState.STORE_COINS);
		}
		else if (DoPageButton(0.5f, 0.33f, 2, GetText(QuizLanguage.textId.TEXTID_PUZZLESCAPS), drawUpdate))
		{
			SetWantedQuizState(NewQuizState.STORE_TIER);
		}
		else if (DoPageButton(0.5f, 0.46f, 3, GetText(QuizLanguage.textId.TEXTID_EXTRAS), drawUpdate))
		{
			SetWantedQuizState(NewQuizState.STORE_EXTRAS);
		}
		else if (DoPageButton(0.5f, 0.59f, 4, GetText(QuizLanguage.textId.TEXTID_FREECOINS), drawUpdate))
		{
			SetWantedQuizState(NewQuizState.STORE_FREE);
		}
		else if (DoPageButton(0.5f, 0.72f, 5, GetText(QuizLanguage.textId.TEXTID_RESTOREPURCHASES), drawUpdate))
		{
			SetWantedQuizState(NewQuizState.STORE_RESTORE);
		}
	}

	private void DoStoreCoinsPage(bool drawUpdate)
	{
		DrawHeadingAndBackButton(GetText(QuizLanguage.textId.TEXTID_COINSCAPS), NewQuizState.STORE_PAGE, drawUpdate);

		DoPageLabel(0.5f, 0.16f, 1, GetText(QuizLanguage.textId.TEXTID_PURCHASECOINSWHICH), drawUpdate);
		// Coin packs always pass owned as false, so each one keeps its buy button however often it
		// is bought.
		DoStoreItem(0.26f, 1, GetText(QuizLanguage.textId.TEXTID_PACKOF4000COINS), QuizGeneralIAP.purchaseType.COINS_800, false, drawUpdate);
		DoStoreItem(0.48f, 2, GetText(QuizLanguage.textId.TEXTID_PACKOF10000COINS), QuizGeneralIAP.purchaseType.COINS_3100, false, drawUpdate);
		DoStoreItem(0.7f, 3, GetText(QuizLanguage.textId.TEXTID_PACKOF20000COINS), QuizGeneralIAP.purchaseType.COINS_20000, false, drawUpdate);
	}

	private void DoStoreExtrasPage(bool drawUpdate)
	{
		DrawHeadingAndBackButton(GetText(QuizLanguage.textId.TEXTID_EXTRASCAPS), NewQuizState.STORE_PAGE, drawUpdate);

		DoStoreItem(0.18f, 1, GetText(QuizLanguage.textId.TEXTID_XPBOOST), QuizGeneralIAP.purchaseType.XP_BOOST, playerdata.xpBoostUnlocked, drawUpdate);
		DoStoreItem(0.37f, 1, GetText(QuizLanguage.textId.TEXTID_UNLOCKDAILYPUZZLES), QuizGeneralIAP.purchaseType.DAILY_UNLOCK, playerdata.dailysAllUnlocked, drawUpdate);
		// The hint rows test with >=, so a limit of 3 marks both rows Purchased, while a limit of
		// 1 shows both buy buttons.
		DoStoreItem(0.56f, 2, GetText(QuizLanguage.textId.TEXTID_INCREASEHINTLIMITTO) + " 2", QuizGeneralIAP.purchaseType.MULTI_HINT_INCREASE_2, playerdata.multiHintLimit >= 2, drawUpdate);
		DoStoreItem(0.75f, 2, GetText(QuizLanguage.textId.TEXTID_INCREASEHINTLIMITTO) + " 3", QuizGeneralIAP.purchaseType.MULTI_HINT_INCREASE_3, playerdata.multiHintLimit >= 3, drawUpdate);
	}

	/// <summary>
	/// The item's name, and under it a buy button with the price the billing listed, or
	/// "Purchased" once it is owned.
	/// </summary>
	private void DoStoreItem(float posY, int button, string name, QuizGeneralIAP.purchaseType purchase, bool owned, bool drawUpdate)
	{
		DoPageLabel(0.5f, posY, button, name, drawUpdate);
		if (owned)
		{
			// The Purchased label takes the buy button's place 0.08 below the name, so the layout
			// is the same whether or not the item is owned.
			DoPageLabel(0.5f, posY + 0.08f, button, GetText(QuizLanguage.textId.TEXTID_PURCHASED), drawUpdate);
		}
		else if (DoPageButton(0.5f, posY + 0.08f, button, GetText(QuizLanguage.textId.TEXTID_BUYFOR) + " " + QuizGeneralIAP.GetSKUPrice(purchase), drawUpdate))
		{
			StartStorePurchase(purchase);
		}
	}

	/// <summary>
	/// A press does nothing unless QuizGeneralIAP.CanPurchaseBeMade is true, so a second purchase
	/// cannot start while one is running.
	/// </summary>
	private static void StartStorePurchase(QuizGeneralIAP.purchaseType purchase)
	{
		if (QuizGeneralIAP.CanPurchaseBeMade())
		{
			QuizGeneralIAP.MakeAPurchase(purchase);
			// The return state is read from currentQuizState before PURCHASE is requested, so
			// DoPurchasePage goes back to the coins, extras or tier description page where buy was
			// pressed.
			returnFromPurchaseQuizState = currentQuizState;
			SetWantedQuizState(NewQuizState.PURCHASE);
		}
	}

	/// <summary>
	/// Runs the purchase one step a frame until it is over, paid or not, then goes back to the
	/// store page it was started from. There is no way back while the billing answers.
	/// </summary>
	private void DoPurchasePage(bool drawUpdate)
	{
		DrawHeadingAndBackButton(GetText(QuizLanguage.textId.TEXTID_STORECAPS), NewQuizState.NONE, drawUpdate);

		// The billing is stepped only on draw updates and only while no other state is pending, so
		// once the return has been asked for it is not stepped again.
		if (drawUpdate && wantedQuizState == currentQuizState)
		{
			QuizGeneralIAP.QuizGeneralIAPDoPurchase();
			// CanPurchaseBeMade turning true again is what marks the purchase as over, whether or
			// not it was paid.
			if (QuizGeneralIAP.CanPurchaseBeMade())
			{
				SetWantedQuizState(returnFromPurchaseQuizState);
			}
		}
	}

	/// <summary>
	/// Maps each tier from 2 to 11 to its flag in playerdata; any other purchase type counts as not
	/// bought.
	/// </summary>
	private static bool IsTierBought(QuizGeneralIAP.purchaseType tier)
	{
		switch (tier)
		{
		case QuizGeneralIAP.purchaseType.TIER_2:
			return playerdata.tier2Bought;
		case QuizGeneralIAP.purchaseType.TIER_3:
			return playerdata.tier3Bought;
		case QuizGeneralIAP.purchaseType.TIER_4:
			return playerdata.tier4Bought;
		case QuizGeneralIAP.purchaseType.TIER_5:
			return playerdata.tier5Bought;
		case QuizGeneralIAP.purchaseType.TIER_6:
			return playerdata.tier6Bought;
		case QuizGeneralIAP.purchaseType.TIER_7:
			return playerdata.tier7Bought;
		case QuizGeneralIAP.purchaseType.TIER_8:
			return playerdata.tier8Bought;
		case QuizGeneralIAP.purchaseType.TIER_9:
			return playerdata.tier9Bought;
		case QuizGeneralIAP.purchaseType.TIER_10:
			return playerdata.tier10Bought;
		case QuizGeneralIAP.purchaseType.TIER_11:
			return playerdata.tier11Bought;
		}
		return false;
	}

	/// <summary>
	/// Tiers 2 to 11, each with its price or "Purchased"; a tier opens its description.
	/// </summary>
	private void DoStoreTierPage(bool drawUpdate)
	{
		DrawHeadingAndBackButton(GetText(QuizLanguage.textId.TEXTID_PUZZLESCAPS), NewQuizState.STORE_PAGE, drawUpdate);

		// Tiers are reached as TIER_2 + i, so the enum's tier values have to run in order. For
		// example, i = 9 gives TIER_11, button 10 and y = 0.17 + 9 × 0.075 = 0.845.
		for (int i = 0; i < 10; i++)
		{
			QuizGeneralIAP.purchaseType tier = QuizGeneralIAP.purchaseType.TIER_2 + i;
			string price = IsTierBought(tier) ? GetText(QuizLanguage.textId.TEXTID_PURCHASED) : QuizGeneralIAP.GetSKUPrice(tier);
			// The label is the enum name of the tier followed by its price. A bought tier can
			// still be pressed, and its description page then shows Purchased.
			if (DoPageButton(0.5f, 0.17f + i * 0.075f, i + 1, tier + "  " + price, drawUpdate))
			{
				QuizGeneralIAP.SetWantedTierPurchase(tier);
				SetWantedQuizState(NewQuizState.STORE_TIER_SHOWDESC);
			}
		}
	}

	/// <summary>
	/// The tier set by SetWantedTierPurchase, and a button to buy it.
	/// </summary>
	private void DoStoreTierDescPage(string heading, NewQuizState backState, bool drawUpdate)
	{
		DrawHeadingAndBackButton(heading, backState, drawUpdate);

		// The tier is read back from QuizGeneralIAP on every call, so this page follows whatever
		// SetWantedTierPurchase last stored.
		QuizGeneralIAP.purchaseType tier = QuizGeneralIAP.GetWantedTierPurchase();
		DoPageLabel(0.5f, 0.25f, 1, tier + "", drawUpdate);
		DoPageLabel(0.5f, 0.32f, 1, GetText(QuizLanguage.textId.TEXTID_PURCHASE50PUZZLES), drawUpdate);
		if (IsTierBought(tier))
		{
			DoPageLabel(0.5f, 0.5f, 2, GetText(QuizLanguage.textId.TEXTID_PURCHASED), drawUpdate);
		}
		else if (DoPageButton(0.5f, 0.5f, 2, GetText(QuizLanguage.textId.TEXTID_BUYNOW) + " " + QuizGeneralIAP.GetSKUPrice(tier), drawUpdate))
		{
			StartStorePurchase(tier);
		}
	}

	/// <summary>
	/// Google Play has no restore call of its own: the items owned come back with the inventory,
	/// which QuizGeneralIAPUpdate queries again and validates.
	/// </summary>
	private void DoStoreRestorePage(bool drawUpdate)
	{
		DrawHeadingAndBackButton(GetText(QuizLanguage.textId.TEXTID_RESTOREPURCHASES), NewQuizState.STORE_PAGE, drawUpdate);

		DoPageLabel(0.5f, 0.2f, 1, GetText(QuizLanguage.textId.TEXTID_RESTOREPURCHASEDESC), drawUpdate);
		// While a restore is running, the in-progress text is shown and the method returns early,
		// so the restore button is hidden and a second restore cannot start.
		if (QuizGeneralIAP.RestorePurchases)
		{
			DoPageLabel(0.5f, 0.4f, 2, GetText(QuizLanguage.textId.TEXTID_RESTOREPURCHASESACTION), drawUpdate);
			return;
		}
		if (QuizGeneralIAP.RestorePurchasesEnded)
		{
			// After a restore ends, its result stays on screen above the button, and the button
			// can start a new restore.
			if (QuizGeneralIAP.RestorePurchasesFailed)
			{
				DoPageLabel(0.5f, 0.4f, 2, GetText(QuizLanguage.textId.TEXTID_RESTOREPURCHASESACTIONFAILED), drawUpdate);
			}
			else
			{
				DoPageLabel(0.5f, 0.4f, 2, GetText(QuizLanguage.textId.TEXTID_RESTOREPURCHASESACTIONSUCCESS), drawUpdate);
			}
		}
		if (DoPageButton(0.5f, 0.55f, 3, GetText(QuizLanguage.textId.TEXTID_RESTOREPURCHASES), drawUpdate))
		{
			QuizGeneralIAP.BeginRestorePurchases();
		}
	}

	/// <summary>
	/// Free coins: a rewarded video (while one is ready) and the two offerwalls.
	/// </summary>
	private void DoStoreFreePage(bool drawUpdate)
	{
		DrawHeadingAndBackButton(GetText(QuizLanguage.textId.TEXTID_FREECOINS), NewQuizState.STORE_PAGE, drawUpdate);

		// Shares its buttons with the get-coins page, placed from y 0.25 with button numbers 1 to
		// 3.
		DoFreeCoinsButtons(0.25f, 1, drawUpdate);
	}

	/// <summary>
	/// Buy coins, or earn them free.
	/// </summary>
	private void DoGetCoinsPage(bool drawUpdate)
	{
		DrawHeadingAndBackButton(GetText(QuizLanguage.textId.TEXTID_COINSCAPS), NewQuizState.FRONT_PAGE, drawUpdate);

		if (DoPageButton(0.5f, 0.25f, 1, GetText(QuizLanguage.textId.TEXTID_BUYCOINS), drawUpdate))
		{
			SetWantedQuizState(NewQuizState.STORE_COINS);
		}
		// Placed here from y 0.4, these buttons take numbers 2 to 4 and sit at y 0.4, 0.55 and
		// 0.7.
		DoFreeCoinsButtons(0.4f, 2, drawUpdate);
	}

	private void DoFreeCoinsButtons(float posY, int button, bool drawUpdate)
	{
		// The && stops DoPageButton from being called when no ad is ready, so the video button is
		// not drawn. The offerwall buttons keep their fixed offsets either way.
		if (QuizAds.isAdAvailable() && DoPageButton(0.5f, posY, button, GetText(QuizLanguage.textId.TEXTID_WATCHVIDEOFORCOINS) + " - " + GetText(QuizLanguage.textId.TEXTID_WATCHVIDEOCOINAMOUNT), drawUpdate))
		{
			QuizAds.SetupNewVCAd();
			SetWantedQuizState(NewQuizState.STORE_FREE_WATCH_VIDEO_FOR_COINS);
		}
		else if (!DISABLE_TAPJOY_OFFERWALL && DoPageButton(0.5f, posY + 0.15f, button + 1, GetText(QuizLanguage.textId.TEXTID_OFFERWALL) + " 1", drawUpdate))
		{
			if (ConnectedToTapjoy)
			{
				TapjoyUnity.Tapjoy.ShowOffers();
				SetWantedQuizState(NewQuizState.STORE_FREE_TAPJOY_OFFERWALL);
			}
			else
			{
				// Without a connection the offerwall is not opened, and the failure result page is
				// shown straight away.
				SetWantedQuizState(NewQuizState.STORE_FREE_TAPJOY_OFFERWALL_FAIL);
			}
		}
		else if (DoPageButton(0.5f, posY + 0.3f, button + 2, GetText(QuizLanguage.textId.TEXTID_OFFERWALL) + " 2", drawUpdate))
		{
			if (QuizAds.ConnectedToSupersonic)
			{
				Supersonic.Agent.showOfferwall();
				SetWantedQuizState(NewQuizState.STORE_FREE_SUPERSONIC_OFFERWALL);
			}
			else
			{
				SetWantedQuizState(NewQuizState.STORE_FREE_SUPERSONIC_OFFERWALL_FAIL);
			}
		}
	}

	/// <summary>
	/// Waits for the video's result, pays its coins once and shows how it went.
	/// </summary>
	private void DoWatchVideoForCoinsPage(bool drawUpdate)
	{
		DrawHeadingAndBackButton(GetText(QuizLanguage.textId.TEXTID_WATCHVIDFORCOINS), NewQuizState.NONE, drawUpdate);

		DoPageLabel(0.5f, 0.3f, 1, GetText(QuizLanguage.textId.TEXTID_WATCHALLTHEVIDEO), drawUpdate);
		// Success is checked before failure. The reward is read before ResetAdReward clears it,
		// and the state then leaves this page, so the coins are paid only once per video.
		if (drawUpdate && wantedQuizState == currentQuizState)
		{
			if (QuizAds.DidVCAdSucceed())
			{
				// The event is named after the current state's enum name.
				FlagVideoviewEvent(currentQuizState.ToString());
				watchvideocoinsreward = QuizAds.GeAdReward();
				GivePlayerCoins(watchvideocoinsreward, GetText(QuizLanguage.textId.TEXTID_GIVEPLAYERCOINS_ADREWARD));
				QuizAds.ResetAdReward();
				SetWantedQuizState(NewQuizState.STORE_FREE_WATCH_VIDEO_FOR_COINS_SUCCESS);
			}
			else if (QuizAds.DidVCAdFail())
			{
				QuizAds.ResetAdReward();
				SetWantedQuizState(NewQuizState.STORE_FREE_WATCH_VIDEO_FOR_COINS_FAIL);
			}
		}
	}

	/// <summary>
	/// The offerwall is open until its view reports closed; its points are paid as coins by
	/// QuizAds.AdsUpdate when it checks the balance.
	/// </summary>
	private void DoOfferwallPage(bool closed, NewQuizState successState, bool drawUpdate)
	{
		DrawHeadingAndBackButton(GetText(QuizLanguage.textId.TEXTID_OFFERWALLSHOWCAPS), NewQuizState.NONE, drawUpdate);

		DoPageLabel(0.5f, 0.3f, 1, GetText(QuizLanguage.textId.TEXTID_OFFERWALLSHOW), drawUpdate);
		// The caller supplies closed. This page only moves to successState once the view is closed
		// and no other state is pending; it pays nothing itself.
		if (drawUpdate && wantedQuizState == currentQuizState && closed)
		{
			SetWantedQuizState(successState);
		}
	}

	private void DoStoreFreeResultPage(bool drawUpdate)
	{
		// The heading and text are chosen by the state that led here, and every case goes back to
		// the free-coins page. Any other state draws nothing.
		switch (currentQuizState)
		{
		case NewQuizState.STORE_FREE_WATCH_VIDEO_FOR_COINS_SUCCESS:
			DrawHeadingAndBackButton(GetText(QuizLanguage.textId.TEXTID_REWARDSUCCESS), NewQuizState.STORE_FREE, drawUpdate);
			// Shows the amount stored by DoWatchVideoForCoinsPage when the reward was paid.
			DoPageLabel(0.5f, 0.3f, 1, GetText(QuizLanguage.textId.TEXTID_YOUHAVEEARNEDCOINS) + " " + watchvideocoinsreward, drawUpdate);
			break;
		case NewQuizState.STORE_FREE_WATCH_VIDEO_FOR_COINS_FAIL:
			DrawHeadingAndBackButton(GetText(QuizLanguage.textId.TEXTID_REWARDFAIL), NewQuizState.STORE_FREE, drawUpdate);
			DoPageLabel(0.5f, 0.3f, 1, GetText(QuizLanguage.textId.TEXTID_WATCHALLTHEVIDEO), drawUpdate);
			break;
		case NewQuizState.STORE_FREE_TAPJOY_OFFERWALL_SUCCESS:
		case NewQuizState.STORE_FREE_SUPERSONIC_OFFERWALL_SUCCESS:
			DrawHeadingAndBackButton(GetText(QuizLanguage.textId.TEXTID_OFFERWALLSUCCESS), NewQuizState.STORE_FREE, drawUpdate);
			break;
		case NewQuizState.STORE_FREE_TAPJOY_OFFERWALL_FAIL:
		case NewQuizState.STORE_FREE_SUPERSONIC_OFFERWALL_FAIL:
			DrawHeadingAndBackButton(GetText(QuizLanguage.textId.TEXTID_REWARDFAIL), NewQuizState.STORE_FREE, drawUpdate);
			break;
		}
	}
}

// Stands in for the Prime31 Google Play billing plug-in. Billing is supported, the store lists every
// asked product at one price, and a purchase is answered unpaid: only a test's own call to
// payNextPurchaseForTest makes the next one pay. Nothing is owned at start, so a restore finds nothing.
using System.Collections.Generic;
using UnityEngine;

namespace Prime31
{
	public static class GoogleIAB
	{
		private const string LISTED_PRICE = "$0.99";
		// Google Play's response code for a purchase the user did not complete.
		private const int RESPONSE_USER_CANCELED = 1;

		// Bought and not yet consumed.
		private static List<GooglePurchase> owned = new List<GooglePurchase>();
		private static bool payNextPurchase = false;

		public static void init(string publicKey)
		{
			// The game adds its billing listener after calling init, so the answer comes a frame later.
			NativeCallbacks.Later(GoogleIABManager.RaiseBillingSupported);
		}

		public static void queryInventory(string[] skus)
		{
			List<GoogleSkuInfo> skuInfos = new List<GoogleSkuInfo>();
			foreach (string sku in skus)
			{
				skuInfos.Add(new GoogleSkuInfo(sku, LISTED_PRICE));
			}
			GoogleIABManager.RaiseQueryInventorySucceeded(new List<GooglePurchase>(owned), skuInfos);
		}

		public static void purchaseProduct(string sku)
		{
			if (!payNextPurchase)
			{
				Debug.Log("GoogleIAB: purchase of " + sku + " not paid");
				GoogleIABManager.RaisePurchaseFailed("purchase of " + sku + " not paid", RESPONSE_USER_CANCELED);
				return;
			}
			payNextPurchase = false;
			GooglePurchase purchase = new GooglePurchase(sku);
			owned.Add(purchase);
			Debug.Log("GoogleIAB: purchase of " + sku + " paid");
			GoogleIABManager.RaisePurchaseSucceeded(purchase);
		}

		public static void consumeProduct(string sku)
		{
			GooglePurchase purchase = owned.Find(p => p.productId == sku);
			if (purchase == null)
			{
				GoogleIABManager.RaiseConsumePurchaseFailed(sku + " is not owned");
				return;
			}
			owned.Remove(purchase);
			GoogleIABManager.RaiseConsumePurchaseSucceeded(purchase);
		}

		/// <summary>
		/// Test hook, called only by tests: the next purchaseProduct is paid.
		/// </summary>
		public static void payNextPurchaseForTest()
		{
			payNextPurchase = true;
		}
	}
}

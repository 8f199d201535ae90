// Stands in for the Tapjoy SDK: connecting succeeds, the player's currency starts at 0, and balance
// checks and spends are answered on a later frame (the game clears its result flags after calling).
// Spending takes the points away; spending more than the balance fails.
using System;
using UnityEngine;

namespace TapjoyUnity
{
	public static class Tapjoy
	{
		private const string CURRENCY_NAME = "Points";

		public static event Action OnConnectSuccess;
		// Carry the currency name and the balance.
		public static event Action<string, int> OnGetCurrencyBalanceResponse;
		public static event Action<string, int> OnSpendCurrencyResponse;
		// Carry the error.
		public static event Action<string> OnGetCurrencyBalanceResponseFailure;
		public static event Action<string> OnSpendCurrencyResponseFailure;
		// Carries the currency name and the amount earned.
		public static event Action<string, int> OnEarnedCurrency;
		public static event Action OnOffersClosed;

		private static bool connected = false;
		private static int balance = 0;

		public static void Connect(string sdkKey)
		{
			connected = true;
			if (OnConnectSuccess != null) { OnConnectSuccess(); }
		}

		public static void GetCurrencyBalance()
		{
			if (!connected)
			{
				NativeCallbacks.Later(() => { if (OnGetCurrencyBalanceResponseFailure != null) { OnGetCurrencyBalanceResponseFailure("not connected"); } });
				return;
			}
			int current = balance;
			NativeCallbacks.Later(() => { if (OnGetCurrencyBalanceResponse != null) { OnGetCurrencyBalanceResponse(CURRENCY_NAME, current); } });
		}

		public static void SpendCurrency(int amount)
		{
			if (!connected || amount > balance)
			{
				string error = connected ? "balance too low" : "not connected";
				NativeCallbacks.Later(() => { if (OnSpendCurrencyResponseFailure != null) { OnSpendCurrencyResponseFailure(error); } });
				return;
			}
			balance -= amount;
			int current = balance;
			NativeCallbacks.Later(() => { if (OnSpendCurrencyResponse != null) { OnSpendCurrencyResponse(CURRENCY_NAME, current); } });
		}

		public static void ShowOffers()
		{
			Debug.Log("Tapjoy: offerwall shown");
			// The player closes the offerwall some time after it opens.
			NativeCallbacks.Later(() => { if (OnOffersClosed != null) { OnOffersClosed(); } });
		}

		/// <summary>
		/// Test hook, called only by tests: the player finished an offer worth this many points.
		/// </summary>
		public static void EarnCurrencyForTest(int amount)
		{
			balance += amount;
			if (OnEarnedCurrency != null) { OnEarnedCurrency(CURRENCY_NAME, amount); }
		}
	}
}

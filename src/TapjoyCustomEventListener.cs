using UnityEngine;


/// <summary>
/// Connects Tapjoy and forwards its answers to QuizAds, whose AdsUpdate asks for the points balance
/// and spends it. Tapjoy is named in full because a namespace Tapjoy also exists.
/// </summary>
public class TapjoyCustomEventListener : MonoBehaviour
{
	void OnEnable()
	{
		TapjoyUnity.Tapjoy.OnConnectSuccess += OnConnectSuccess;
		TapjoyUnity.Tapjoy.OnGetCurrencyBalanceResponse += OnGetCurrencyBalanceResponse;
		TapjoyUnity.Tapjoy.OnGetCurrencyBalanceResponseFailure += OnGetCurrencyBalanceResponseFailure;
		TapjoyUnity.Tapjoy.OnSpendCurrencyResponse += OnSpendCurrencyResponse;
		TapjoyUnity.Tapjoy.OnSpendCurrencyResponseFailure += OnSpendCurrencyResponseFailure;
		TapjoyUnity.Tapjoy.OnEarnedCurrency += OnEarnedCurrency;
		TapjoyUnity.Tapjoy.OnOffersClosed += OnOffersClosed;
	}
	
	
	void OnDisable()
	{
		// Remove all event handlers
		TapjoyUnity.Tapjoy.OnConnectSuccess -= OnConnectSuccess;
		TapjoyUnity.Tapjoy.OnGetCurrencyBalanceResponse -= OnGetCurrencyBalanceResponse;
		TapjoyUnity.Tapjoy.OnGetCurrencyBalanceResponseFailure -= OnGetCurrencyBalanceResponseFailure;
		TapjoyUnity.Tapjoy.OnSpendCurrencyResponse -= OnSpendCurrencyResponse;
		TapjoyUnity.Tapjoy.OnSpendCurrencyResponseFailure -= OnSpendCurrencyResponseFailure;
		TapjoyUnity.Tapjoy.OnEarnedCurrency -= OnEarnedCurrency;
		TapjoyUnity.Tapjoy.OnOffersClosed -= OnOffersClosed;
	}
	
	
	/// <summary>
	/// Connects once, after OnEnable has attached the handlers, so the answer is heard.
	/// </summary>
	void Start()
	{
		if (Application.platform == RuntimePlatform.Android)
		{
			TapjoyUnity.Tapjoy.Connect(QuizAds.TAPJOY_ANDROID_KEY);
		}
		else if (Application.platform == RuntimePlatform.IPhonePlayer)
		{
			TapjoyUnity.Tapjoy.Connect(QuizAds.TAPJOY_IOS_KEY);
		}
	}
	
	
	void OnConnectSuccess()
	{
		QuizScript.ConnectedToTapjoy = true;
	}
	
	
	void OnGetCurrencyBalanceResponse( string currencyName, int balance )
	{
		QuizAds.SetTapJoyPointsObtained(balance);
	}
	
	
	void OnGetCurrencyBalanceResponseFailure( string error )
	{
		QuizAds.GetTapJoyPointsGetFailed();
	}
	
	
	void OnSpendCurrencyResponse( string currencyName, int balance )
	{
		QuizAds.SetTapJoyPointsSpent(balance);
	}
	
	
	void OnSpendCurrencyResponseFailure( string error )
	{
		QuizAds.TapJoyPointsSpendFailed();
	}
	
	
	void OnEarnedCurrency( string currencyName, int amount )
	{
		QuizAds.CheckForTapJoyPoints();
	}
	
	
	void OnOffersClosed()
	{
		QuizAds.SetTapJoyViewClosed();
	}
}

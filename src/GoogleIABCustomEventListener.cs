/*
 * Connects the Prime31 Google in-app billing plugin to the quiz's own purchase logic. While the
 * component is enabled it subscribes one handler to each of nine static GoogleIABManager events.
 * Each handler passes the matching QuizGeneralIAP.AndroidIAPEvent value to
 * QuizGeneralIAP.SetAndroidIAPEvent. Only a successful inventory query carries data onward; error
 * strings, response codes, purchase data and signatures are dropped. Billing events reach
 * QuizGeneralIAP only while an enabled instance exists.
 */
using UnityEngine;
using Prime31;


public class GoogleIABCustomEventListener : MonoBehaviour
{
	/// <summary>
	/// Runs on each enable, so every subscription here needs a matching removal in OnDisable.
	/// Without that, a re-enabled object would receive each event twice.
	/// </summary>
	void OnEnable()
	{
		GoogleIABManager.billingSupportedEvent += billingSupportedEvent;
		GoogleIABManager.billingNotSupportedEvent += billingNotSupportedEvent;
		GoogleIABManager.queryInventorySucceededEvent += queryInventorySucceededEvent;
		GoogleIABManager.queryInventoryFailedEvent += queryInventoryFailedEvent;
		GoogleIABManager.purchaseCompleteAwaitingVerificationEvent += purchaseCompleteAwaitingVerificationEvent;
		GoogleIABManager.purchaseSucceededEvent += purchaseSucceededEvent;
		GoogleIABManager.purchaseFailedEvent += purchaseFailedEvent;
		GoogleIABManager.consumePurchaseSucceededEvent += consumePurchaseSucceededEvent;
		GoogleIABManager.consumePurchaseFailedEvent += consumePurchaseFailedEvent;
	}
	
	
	/// <summary>
	/// The events are static, so without these removals they would keep calling into this component
	/// after it is disabled or destroyed.
	/// </summary>
	void OnDisable()
	{
		// Remove all event handlers
		GoogleIABManager.billingSupportedEvent -= billingSupportedEvent;
		GoogleIABManager.billingNotSupportedEvent -= billingNotSupportedEvent;
		GoogleIABManager.queryInventorySucceededEvent -= queryInventorySucceededEvent;
		GoogleIABManager.queryInventoryFailedEvent -= queryInventoryFailedEvent;
		GoogleIABManager.purchaseCompleteAwaitingVerificationEvent -= purchaseCompleteAwaitingVerificationEvent;
		GoogleIABManager.purchaseSucceededEvent -= purchaseSucceededEvent;
		GoogleIABManager.purchaseFailedEvent -= purchaseFailedEvent;
		GoogleIABManager.consumePurchaseSucceededEvent -= consumePurchaseSucceededEvent;
		GoogleIABManager.consumePurchaseFailedEvent -= consumePurchaseFailedEvent;
	}
	
	
	void billingSupportedEvent()
	{
		QuizGeneralIAP.SetAndroidIAPEvent(QuizGeneralIAP.AndroidIAPEvent.BillingSupported);
	}
	
	
	void billingNotSupportedEvent( string error )
	{
		QuizGeneralIAP.SetAndroidIAPEvent(QuizGeneralIAP.AndroidIAPEvent.BillingNotSuported);
	}

	void queryInventorySucceededEvent(System.Collections.Generic.List<GooglePurchase> purchases, System.Collections.Generic.List<GoogleSkuInfo> skus)
	{
		// The event kind and the two lists are handed over in two separate calls, and the lists
		// are passed on unchanged.
		QuizGeneralIAP.SetAndroidIAPEvent(QuizGeneralIAP.AndroidIAPEvent.QueryInventorySucceeded);

		QuizGeneralIAP.SetPurchasesAndSKUlist(purchases, skus);
	}
	
	
	void queryInventoryFailedEvent( string error )
	{
		QuizGeneralIAP.SetAndroidIAPEvent(QuizGeneralIAP.AndroidIAPEvent.QueryInventoryFailed);
	}

	void purchaseCompleteAwaitingVerificationEvent(string purchaseData, string signature)
	{
		// Purchase data and signature are not forwarded, so QuizGeneralIAP learns only that this
		// stage was reached.
		QuizGeneralIAP.SetAndroidIAPEvent(QuizGeneralIAP.AndroidIAPEvent.purchaseCompleteAwaitingVerificationEvent);
	}
	
	void purchaseSucceededEvent( GooglePurchase purchase )
	{
		QuizGeneralIAP.SetAndroidIAPEvent(QuizGeneralIAP.AndroidIAPEvent.purchaseSucceededEvent);		
	}
	
	
	void purchaseFailedEvent( string error, int response )
	{
		// The error text and response code are discarded, so every failure reason maps to the same
		// purchaseFailedEvent.
		QuizGeneralIAP.SetAndroidIAPEvent(QuizGeneralIAP.AndroidIAPEvent.purchaseFailedEvent);
	}
		
	
	void consumePurchaseSucceededEvent( GooglePurchase purchase )
	{
		QuizGeneralIAP.SetAndroidIAPEvent(QuizGeneralIAP.AndroidIAPEvent.consumePurchaseSucceededEvent);
	}
	
	
	void consumePurchaseFailedEvent( string error )
	{
		QuizGeneralIAP.SetAndroidIAPEvent(QuizGeneralIAP.AndroidIAPEvent.consumePurchaseFailedEvent);
	}
}

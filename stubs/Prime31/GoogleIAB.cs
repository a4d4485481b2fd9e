// Stand-in for the in-app billing plugin (GoogleIABManager, GoogleIAB, GooglePurchase, GoogleSkuInfo,
// Prime31.Utils). Billing is not rebuilt: nothing is owned, and only a caller acting for the store records a
// purchase or raises an event.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class GooglePurchase
{
	public enum GooglePurchaseState { Purchased, Canceled, Refunded }

	public string productId;
	public GooglePurchaseState purchaseState;

	public override string ToString() { return string.Format("<GooglePurchase> productId: {0}, purchaseState: {1}", productId, purchaseState); }
}

public class GoogleSkuInfo
{
	public string productId;
	public string price;

	public override string ToString() { return string.Format("<GoogleSkuInfo> productId: {0}, price: {1}", productId, price); }
}

public static class GoogleIABManager
{
	public static event Action billingSupportedEvent;
	public static event Action<string> billingNotSupportedEvent;
	public static event Action<List<GooglePurchase>, List<GoogleSkuInfo>> queryInventorySucceededEvent;
	public static event Action<string> queryInventoryFailedEvent;
	public static event Action<string, string> purchaseCompleteAwaitingVerificationEvent;
	public static event Action<GooglePurchase> purchaseSucceededEvent;
	public static event Action<string> purchaseFailedEvent;
	public static event Action<GooglePurchase> consumePurchaseSucceededEvent;
	public static event Action<string> consumePurchaseFailedEvent;

	internal static readonly List<GooglePurchase> owned = new List<GooglePurchase>();

	/// <summary>The store's part: records that a product was bought.</summary>
	public static void RecordPurchase(GooglePurchase purchase) { owned.Add(purchase); }

	/// <summary>
	/// In this stub these events fire only when a caller raises them, whereas in the plugin they
	/// come from the store's replies.
	/// </summary>
	public static void RaiseBillingSupported() { if (billingSupportedEvent != null) billingSupportedEvent(); }
	public static void RaiseBillingNotSupported(string error) { if (billingNotSupportedEvent != null) billingNotSupportedEvent(error); }
	public static void RaiseQueryInventorySucceeded(List<GooglePurchase> purchases, List<GoogleSkuInfo> skus) { if (queryInventorySucceededEvent != null) queryInventorySucceededEvent(purchases, skus); }
	public static void RaiseQueryInventoryFailed(string error) { if (queryInventoryFailedEvent != null) queryInventoryFailedEvent(error); }
	public static void RaisePurchaseCompleteAwaitingVerification(string purchaseData, string signature) { if (purchaseCompleteAwaitingVerificationEvent != null) purchaseCompleteAwaitingVerificationEvent(purchaseData, signature); }
	public static void RaisePurchaseSucceeded(GooglePurchase purchase) { if (purchaseSucceededEvent != null) purchaseSucceededEvent(purchase); }
	public static void RaisePurchaseFailed(string error) { if (purchaseFailedEvent != null) purchaseFailedEvent(error); }

	internal static void ConsumeResult(GooglePurchase purchase, string productId)
	{
		if (purchase != null) { if (consumePurchaseSucceededEvent != null) consumePurchaseSucceededEvent(purchase); }
		else if (consumePurchaseFailedEvent != null) consumePurchaseFailedEvent("Item not owned: " + productId);
	}
}

public static class GoogleIAB
{
	/// <summary>Consumes a recorded purchase of the product; one that nobody bought fails.</summary>
	public static void consumeProduct(string productId)
	{
		// Only purchases recorded through RecordPurchase count, and the first one with a matching
		// id is removed and reported at once; the plugin asks Google Play instead and raises the
		// consume events later, from the store's reply.
		GooglePurchase purchase = GoogleIABManager.owned.Find(p => p.productId == productId);
		GoogleIABManager.owned.Remove(purchase);
		GoogleIABManager.ConsumeResult(purchase, productId);
	}
}

namespace Prime31
{
	public static class Utils
	{
		/// <summary>Writes the object, or each element of a list, to the log.</summary>
		public static void logObject(object obj)
		{
			IList list = obj as IList;
			if (list == null) Debug.Log(obj);
			else foreach (object item in list) Debug.Log(item);
		}
	}
}

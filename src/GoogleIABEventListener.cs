/*
 * Listens to the static in-app billing events while the component is enabled and forwards results
 * to other scripts on the same GameObject through SendMessage. An inventory query pushes each SKU
 * to "set_coin_price" and replays every purchase in the Purchased state through execute_product.
 * Weapon products are granted at once with a "store_weapon" message. Coin products are only passed
 * to GoogleIAB.consumeProduct, and the coins are granted later, in execute_consume, when the
 * consume-success event arrives. The inventory, purchase-failure and consume handlers end by
 * sending "out_process".
 */
using UnityEngine;
using System.Collections.Generic;

public class GoogleIABEventListener : MonoBehaviour
{
	/// <summary>
	/// The events are static, so handlers added here must be removed in OnDisable; otherwise they
	/// would keep calling into this component after it is disabled or destroyed.
	/// </summary>
	void OnEnable()
	{
		// Listen to all events for illustration purposes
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
        Debug.Log( "billingSupportedEvent" );
    }


    void billingNotSupportedEvent( string error )
    {
        Debug.Log( "billingNotSupportedEvent: " + error );
    }


    /// <summary>
    /// Prices are sent before purchases are replayed. A null list would throw on Count before any
    /// message is sent.
    /// </summary>
    void queryInventorySucceededEvent( List<GooglePurchase> purchases, List<GoogleSkuInfo> skus )
    {
        Debug.Log( string.Format( "queryInventorySucceededEvent. total purchases: {0}, total skus: {1}", purchases.Count, skus.Count ) );
        Prime31.Utils.logObject( purchases );
        Prime31.Utils.logObject( skus );

		// SendMessage uses its default options, so each message needs a receiving method on this
		// GameObject; otherwise Unity logs an error.
		foreach( var i in skus )
		{
			gameObject.SendMessage("set_coin_price",i);
		}
		
		// check for purchases that are PURCHASED but not CONSUMED.
		// Find {purchased and unconsume} item!!
		foreach( var i in purchases){
			// Owned weapons are sent "store_weapon" again on every query, so the receiver must
			// tolerate repeats. A coin purchase still listed, such as add15000g, takes this path:
			// consumeProduct, then consumePurchaseSucceededEvent, then execute_consume, then
			// "store_add_15000_g".
			if( i.purchaseState == GooglePurchase.GooglePurchaseState.Purchased ){
				Debug.Log("restore purchased item : " + i);
				execute_product( i.productId );
			}else{
				// impossible
			}
			
		}
		
		// This is sent right after the loops, while any consumes started above may still be
		// pending, and it is sent again by each consume handler.
		gameObject.SendMessage("out_process");
    }


    void queryInventoryFailedEvent( string error )
    {
        Debug.Log( "queryInventoryFailedEvent: " + error );
		gameObject.SendMessage("out_process");
    }


    /// <summary>
    /// This handler only logs the data and signature. Nothing here checks them before the purchase
    /// is granted.
    /// </summary>
    void purchaseCompleteAwaitingVerificationEvent( string purchaseData, string signature )
    {
        Debug.Log( "purchaseCompleteAwaitingVerificationEvent. purchaseData: " + purchaseData + ", signature: " + signature );
    }
	
    /// <summary>
    /// Unlike the other handlers, this one sends no "out_process" itself. For coin items that
    /// message comes from the consume handlers, and for weapons it is not sent at all.
    /// </summary>
    void purchaseSucceededEvent( GooglePurchase purchase )
    {
        Debug.Log( "purchaseSucceededEvent: " + purchase );
		
		// consume product if it is consumable
		execute_product(purchase.productId);
    }


	/// <summary>
	/// The comparisons are exact and case-sensitive, and an unknown id does nothing. The ids are
	/// distinct, so at most one branch runs even though these are separate ifs rather than
	/// else-ifs.
	/// </summary>
	void execute_product(string p_id){
		if( p_id == "com.dordelix.dblocks3.ak47" ){
			Debug.Log("execute AK47!!" + p_id);
			gameObject.SendMessage("store_weapon","ak47");
		}
		if( p_id == "com.dordelix.dblocks3.gl" ){
			Debug.Log("execute GL!!" + p_id);
			gameObject.SendMessage("store_weapon","gl");
		}
		if( p_id == "com.dordelix.dblocks3.m16" ){
			Debug.Log("execute M16!!" + p_id);
			gameObject.SendMessage("store_weapon","m16");
		}
		if( p_id == "com.dordelix.dblocks3.sniper" ){
			Debug.Log("execute Sniper!!" + p_id);
			gameObject.SendMessage("store_weapon","sniper");
		}
		if( p_id == "com.dordelix.dblocks3.famas" ){
			Debug.Log("execute M16!!" + p_id);
			gameObject.SendMessage("store_weapon","famas");
		}
		if( p_id == "com.dordelix.dblocks3.p90" ){
			Debug.Log("execute P90!!" + p_id);
			gameObject.SendMessage("store_weapon","p90");
		}
		if( p_id == "com.dordelix.dblocks3.sentry" ){
			Debug.Log("execute Sentry gun!!" + p_id);
			gameObject.SendMessage("store_weapon","sentry");
		}
		if( p_id == "com.dordelix.dblocks3.axe" ){
			Debug.Log("execute axe!!" + p_id);
			gameObject.SendMessage("store_weapon","axe");
		}
		if( p_id == "com.dordelix.dblocks3.minigun" ){
			Debug.Log("execute minigun!!" + p_id);
			gameObject.SendMessage("store_weapon","minigun");
		}
		if( p_id == "com.dordelix.dblocks3.smaw" ){
			Debug.Log("execute smaw!!" + p_id);
			gameObject.SendMessage("store_weapon","smaw");
		}	
		if( p_id == "com.dordelix.dblocks3.m99sniper" ){
			Debug.Log("execute m99sniper!!" + p_id);
			gameObject.SendMessage("store_weapon","m99sniper");
		}		
		if( p_id == "com.dordelix.dblocks3.firegun" ){
			Debug.Log("execute firegun!!" + p_id);
			gameObject.SendMessage("store_weapon","firegun");
		}
		if( p_id == "com.dordelix.dblocks3.arwill" ){
			Debug.Log("execute Sentry arwill!!" + p_id);
			gameObject.SendMessage("store_weapon","arwill");
		}	
		if( p_id == "com.dordelix.dblocks3.ar12" ){
			Debug.Log("execute ar12!!" + p_id);
			gameObject.SendMessage("store_weapon","ar12");
		}
		
		
		// coin producing items(consumables)
		if( p_id == "com.dordelix.dblocks3.add15000g" ){
			Debug.Log("start consume Add 15000G!!" + p_id);
			// Nothing is granted here. The coins are added only if the consume later succeeds.
			GoogleIAB.consumeProduct(p_id);	// async or coroutine with yield
		}
		if( p_id == "com.dordelix.dblocks3.add31500g" ){
			Debug.Log("start consume Add 31500G!!" + p_id);
			GoogleIAB.consumeProduct(p_id);
		}
		if( p_id == "com.dordelix.dblocks3.add49500g" ){
			Debug.Log("start consume Add 49500G!!" + p_id);
			GoogleIAB.consumeProduct(p_id);
		}
		if( p_id == "com.dordelix.dblocks3.add90000g" ){
			Debug.Log("start consume Add 90000G!!" + p_id);
			GoogleIAB.consumeProduct(p_id);
		}
		if( p_id == "com.dordelix.dblocks3.add200000g" ){
			Debug.Log("start consume Add 200000G!!" + p_id);
			GoogleIAB.consumeProduct(p_id);
		}
		
	}
	
	// This function is called when GoogleIAB.consumeProduct() succeeds
	void execute_consume(string p_id){
		// This must list the same consumable ids as the consume block in execute_product. A new
		// coin pack needs an entry in both places, or it would be consumed without ever being
		// credited.
		if( p_id == "com.dordelix.dblocks3.add15000g" ){
			Debug.Log("execute Add 15000G!!" + p_id);
			gameObject.SendMessage("store_add_15000_g");
		}
		if( p_id == "com.dordelix.dblocks3.add31500g" ){
			Debug.Log("execute Add 31500G!!" + p_id);
			gameObject.SendMessage("store_add_31500_g");
		}
		if( p_id == "com.dordelix.dblocks3.add49500g" ){
			Debug.Log("execute Add 49500G!!" + p_id);
			gameObject.SendMessage("store_add_49500_g");
		}
		if( p_id == "com.dordelix.dblocks3.add90000g" ){
			Debug.Log("execute Add 90000G!!" + p_id);
			gameObject.SendMessage("store_add_90000_g");
		}
		if( p_id == "com.dordelix.dblocks3.add200000g" ){
			Debug.Log("execute Add 200000G!!" + p_id);
			gameObject.SendMessage("store_add_200000_g");
		}
	}
    void purchaseFailedEvent( string error )
    {
        Debug.Log( "purchaseFailedEvent: " + error );
		// The check matches "7:" anywhere in the error text. "out_process" is sent whether or not
		// "restore_purchased" was sent.
		if( error.Contains( "7:" ) ){
			Debug.Log("already own detected");
			gameObject.SendMessage("restore_purchased");		// assume restore and send message to pop-up GUI
		}
		gameObject.SendMessage("out_process");
    }
	
	void consumePurchaseSucceededEvent(GooglePurchase purchase)
	{
		Debug.Log( "consumePurchaseSucceededEvent: " + purchase);
		// Credit depends on the productId of the consumed purchase, which is passed on unchanged.
		execute_consume( purchase.productId );
		gameObject.SendMessage("out_process");
	}


	void consumePurchaseFailedEvent(string error)
	{
		// No coins are granted on failure. If the store still reports the item as Purchased, the
		// next inventory query tries to consume it again.
		Debug.Log("consumePurchaseFailedEvent: " + error );
		gameObject.SendMessage("out_process");
	}	

}

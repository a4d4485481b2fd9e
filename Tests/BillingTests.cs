/*
 * Drives the billing listener by raising the manager's static purchase, inventory and failure
 * events, then checks which messages reach a recording component on the same object. Each test
 * builds a fresh object with the listener and a Store, so the expected lists show both the
 * messages the listener sends and their order. The reset in the constructor and in Dispose keeps
 * one test's listener from receiving another test's events.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class BillingTests : IDisposable
	{
		/// <summary>
		/// Its methods are private and are reached only by name, so each one stands for a message
		/// the listener may send; each call is recorded in order, with the weapon name or product
		/// id where the message has an argument.
		/// </summary>
		class Store : MonoBehaviour
		{
			public readonly List<string> Got = new List<string>();

			void store_weapon(string weapon) { Got.Add("store_weapon " + weapon); }
			void store_add_15000_g() { Got.Add("store_add_15000_g"); }
			void out_process() { Got.Add("out_process"); }
			void set_coin_price(GoogleSkuInfo sku) { Got.Add("set_coin_price " + sku.productId); }
			void restore_purchased() { Got.Add("restore_purchased"); }
		}

		const string Ak47 = "com.dordelix.dblocks3.ak47";
		const string Gold15000 = "com.dordelix.dblocks3.add15000g";

		readonly GoogleIABEventListener listener;
		readonly Store store;

		public BillingTests()
		{
			Engine.Reset();
			var go = new GameObject("billing");
			listener = go.AddComponent<GoogleIABEventListener>();
			store = go.AddComponent<Store>();
		}

		// The manager's events are static: destroying the scene unsubscribes the listener.
		public void Dispose()
		{
			Engine.Reset();
		}

		static GooglePurchase Purchase(string productId)
		{
			return new GooglePurchase { productId = productId, purchaseState = GooglePurchase.GooglePurchaseState.Purchased };
		}

		[Fact]
		public void PurchasesEndInTheStoreMessagesAndGoldOnlyThroughTheConsume()
		{
			GoogleIABManager.RaisePurchaseSucceeded(Purchase(Ak47));
			Assert.Equal(new[] { "store_weapon ak47" }, store.Got);

			store.Got.Clear();
			// Recording the gold purchase first is what makes the next success add gold. The same
			// success raised again without a new record yields only out_process.
			GoogleIABManager.RecordPurchase(Purchase(Gold15000));
			GoogleIABManager.RaisePurchaseSucceeded(Purchase(Gold15000));
			Assert.Equal(new[] { "store_add_15000_g", "out_process" }, store.Got);

			store.Got.Clear();
			GoogleIABManager.RaisePurchaseSucceeded(Purchase(Gold15000));
			Assert.Equal(new[] { "out_process" }, store.Got);
		}

		[Fact]
		public void InventoryPricesAndRestoresPurchasesAndAnOwnedItemFailureRestores()
		{
			var canceled = Purchase("com.dordelix.dblocks3.m16");
			canceled.purchaseState = GooglePurchase.GooglePurchaseState.Canceled;
			var skus = new List<GoogleSkuInfo> { new GoogleSkuInfo { productId = Ak47 }, new GoogleSkuInfo { productId = Gold15000 } };
			// Every sku is expected to be priced in list order before the purchases are handled.
			// The purchased item is then restored, the canceled one is skipped, and a single
			// out_process ends the run.
			GoogleIABManager.RaiseQueryInventorySucceeded(new List<GooglePurchase> { Purchase(Ak47), canceled }, skus);
			Assert.Equal(new[] { "set_coin_price " + Ak47, "set_coin_price " + Gold15000, "store_weapon ak47", "out_process" }, store.Got);

			store.Got.Clear();
			// A failure whose text carries the already-owned code triggers restore_purchased
			// before out_process. The user-canceled failure gives only out_process.
			GoogleIABManager.RaisePurchaseFailed("7: Item Already Owned");
			GoogleIABManager.RaisePurchaseFailed("1: User canceled");
			Assert.Equal(new[] { "restore_purchased", "out_process", "out_process" }, store.Got);
		}

		[Fact]
		public void ADisabledOrDestroyedListenerReceivesNothing()
		{
			// While disabled, the listener must ignore the event. Once destroyed, it must stay
			// silent even though it was enabled again first.
			listener.enabled = false;
			GoogleIABManager.RaisePurchaseSucceeded(Purchase(Ak47));
			listener.enabled = true;
			UnityEngine.Object.Destroy(listener);
			GoogleIABManager.RaisePurchaseFailed("7: Item Already Owned");
			Assert.Empty(store.Got);
		}
	}
}

/*
 * Covers the inventory and equipment scripts and two UI helpers. The static InvDatabase.list and
 * the static carried item are shared by all tests, so both are cleared before and after each test.
 * Items come from the Item helper, and prefabs are inactive so that only their clones show. Frame
 * steps drive start-up and per-frame code where a script needs it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class NguiTests : IDisposable
	{
		const InvBaseItem.Slot Hand = InvBaseItem.Slot.RightHand, Head = InvBaseItem.Slot.Head;

		public NguiTests()
		{
			Engine.Reset();
			// Clears the shared state at the start too, in case earlier code left items behind.
			Dispose();
		}

		public void Dispose()
		{
			InvDatabase.list.Clear();
			UIItemSlot.carriedItem = null;
		}

		/// <summary>
		/// The defaults give a level range of 1 to 50 and no attachment.
		/// </summary>
		static InvBaseItem Item(string name, InvBaseItem.Slot slot, int min = 1, int max = 50, GameObject prefab = null)
		{
			return new InvBaseItem { name = name, slot = slot, minItemLevel = min, maxItemLevel = max, attachment = prefab };
		}

		static InvDatabase Database(params InvBaseItem[] items)
		{
			InvDatabase db = new GameObject("database").AddComponent<InvDatabase>();
			db.items.AddRange(items);
			return db;
		}

		/// <summary>
		/// Kept inactive so that the prefab itself never shows. Equipping places a clone named with
		/// (Clone).
		/// </summary>
		static GameObject Prefab(string name)
		{
			var prefab = new GameObject(name);
			prefab.SetActive(false);
			return prefab;
		}

		[Fact]
		public void EquipItemsEquipsKnownIdsAndRemovesItself()
		{
			// Ids 0 and 1 map to the two items. Ids -1 and 99 are not in the database, so each
			// logs one warning per hero, 30 of each.
			InvDatabase db = Database(Item("sword", Hand, 2, 4), Item("helm", Head, 7, 7));
			var heroes = new List<InvEquipment>();
			// Many heroes, so that a quality drawn outside 0 to 11 shows up.
			for (int i = 0; i < 30; i++)
			{
				var go = new GameObject("hero");
				// Inactive while the components are added, so that itemIDs is set before
				// EquipItems starts.
				go.SetActive(false);
				heroes.Add(go.AddComponent<InvEquipment>());
				go.AddComponent<EquipItems>().itemIDs = new[] { 0, -1, 1, 99 };
				go.SetActive(true);
			}
			Engine.Step();

			foreach (InvEquipment eq in heroes)
			{
				InvGameItem sword = eq.GetItem(Hand), helm = eq.GetItem(Head);
				Assert.Same(db.items[0], sword.baseItem);
				Assert.Same(db.items[1], helm.baseItem);
				Assert.InRange((int)sword.quality, 0, 11);
				Assert.InRange((int)helm.quality, 0, 11);
				// The level stays within each item's min and max: 2 to 4 for the sword, and
				// exactly 7 for the helm, whose range is a single value.
				Assert.InRange(sword.itemLevel, 2, 4);
				Assert.Equal(7, helm.itemLevel);
				// EquipItems removes itself once it has equipped the items.
				Assert.Null(eq.GetComponent<EquipItems>());
			}
			Assert.Equal(30, Engine.Logs.Count(l => l == "Warning: Can't resolve the item ID of -1"));
			Assert.Equal(30, Engine.Logs.Count(l => l == "Warning: Can't resolve the item ID of 99"));
			Assert.DoesNotContain(Engine.Logs, l => l.StartsWith("Error:"));
		}

		[Fact]
		public void EquipRandomItemEquipsFromTheFirstDatabaseOnlyWithEquipment()
		{
			InvDatabase first = Database(Item("sword", Hand), Item("axe", Hand));
			Database(Item("armour", InvBaseItem.Slot.Body));
			var button = new GameObject("button");
			EquipRandomItem equipRandom = button.AddComponent<EquipRandomItem>();
			// Clicking with no equipment assigned must not log an error.
			button.SendMessage("OnClick");
			Assert.DoesNotContain(Engine.Logs, l => l.StartsWith("Error:"));

			InvEquipment eq = equipRandom.equipment = new GameObject("hero").AddComponent<InvEquipment>();
			for (int i = 0; i < 20; i++)
			{
				button.SendMessage("OnClick");
				InvGameItem item = eq.GetItem(Hand);
				// The item id indexes the first database's items, so an item picked from the
				// second database would fail here. The body slot stays empty because armour exists
				// only in the second database.
				Assert.Same(first.items[item.id], item.baseItem);
			}
			Assert.Null(eq.GetItem(InvBaseItem.Slot.Body));
		}

		[Fact]
		public void EquippingPutsACopyOfThePrefabOnTheSlotsPointAndReplacesIt()
		{
			var hero = new GameObject("hero");
			hero.transform.position = new Vector3(10, 0, 0);
			InvEquipment eq = hero.AddComponent<InvEquipment>();
			var hand = new GameObject("Point_RightHand");
			hand.AddComponent<InvAttachmentPoint>().slot = Hand;
			hand.transform.parent = hero.transform;
			hand.transform.localPosition = new Vector3(1, 2, 3);

			// The hand point sits at local (1, 2, 3) under a hero at (10, 0, 0), so the clone
			// lands at world (11, 2, 3).
			eq.Equip(new InvGameItem(0, Item("sword", Hand, prefab: Prefab("Sword"))));
			GameObject sword = hand.transform.FindChild("Sword(Clone)").gameObject;
			Assert.Equal(new Vector3(11, 2, 3), sword.transform.position);

			eq.Equip(new InvGameItem(1, Item("axe", Hand, prefab: Prefab("Axe"))));
			// Equipping another item in the same slot destroys the old clone. The engine's
			// overloaded equality makes a destroyed object compare equal to null.
			Assert.True(sword == null);
			Assert.NotNull(hand.transform.FindChild("Axe(Clone)"));
		}

		[Fact]
		public void ClickingASlotSwapsTheCarriedItemWithTheStoredOne()
		{
			InvGameItem old = new InvGameItem(0, Item("old", Head)), carried = new InvGameItem(1, Item("new", Head));
			InvEquipment eq = new GameObject("hero").AddComponent<InvEquipment>();
			eq.Equip(old);
			UIItemStorage storage = new GameObject("bag").AddComponent<UIItemStorage>();
			storage.Replace(2, old);
			UIEquipmentSlot equipmentSlot = new GameObject("head slot").AddComponent<UIEquipmentSlot>();
			equipmentSlot.slot = Head;
			UIStorageSlot storageSlot = new GameObject("bag slot").AddComponent<UIStorageSlot>();
			storageSlot.slot = 2;

			// With no equipment or storage assigned, a click leaves the carried item in hand.
			foreach (UIItemSlot slot in new UIItemSlot[] { equipmentSlot, storageSlot })
			{
				UIItemSlot.carriedItem = carried;
				slot.SendMessage("OnClick");
				Assert.Same(carried, UIItemSlot.carriedItem);
			}

			equipmentSlot.equipment = eq;
			storageSlot.storage = storage;
			UIItemSlot.carriedItem = carried;
			equipmentSlot.SendMessage("OnClick");
			Assert.Same(carried, eq.GetItem(Head));
			Assert.Same(old, UIItemSlot.carriedItem);
			// A right-hand bow does not fit the head slot, so the click leaves both the head item
			// and the carried item as they were.
			var bow = UIItemSlot.carriedItem = new InvGameItem(2, Item("bow", Hand));
			equipmentSlot.SendMessage("OnClick");
			Assert.Same(carried, eq.GetItem(Head));
			Assert.Same(bow, UIItemSlot.carriedItem);

			// Storage slot 2 swaps the same way: the carried item goes in and the stored one comes
			// out.
			UIItemSlot.carriedItem = carried;
			storageSlot.SendMessage("OnClick");
			Assert.Same(carried, storage.GetItem(2));
			Assert.Same(old, UIItemSlot.carriedItem);
		}

		[Fact]
		public void UIRootScaleRaisesTheHeightOnlyForNarrowerScreens()
		{
			var go = new GameObject("ui root");
			go.SetActive(false);
			UIRoot root = go.AddComponent<UIRoot>();
			go.AddComponent<UIRootScale>();
			go.SetActive(true);

			// On the default screen the root becomes Constrained with a height of 960. At 1920 by
			// 720 the height follows the screen down to 720.
			Engine.Step();
			Assert.Equal(UIRoot.Scaling.Constrained, root.scalingStyle);
			Assert.Equal(960, root.manualHeight);

			Engine.SetScreen(1920, 720);
			Engine.Step();
			Assert.Equal(720, root.manualHeight);
		}

		[Fact]
		public void SpritePatternAnimationShowsEachNameForItsTime()
		{
			var go = new GameObject("sprite");
			go.SetActive(false);
			UISpritePatternAnimation animation = go.AddComponent<UISpritePatternAnimation>();
			animation.spriteName = new[] { "a", "b" };
			animation.spriteTime = new[] { 0.5f, 0.5f };
			UISprite sprite = go.GetComponent<UISprite>();
			sprite.spriteName = "a";
			go.SetActive(true);

			var shown = new List<string>();
			for (int i = 0; i < 4; i++)
			{
				// Each step is 0.3 seconds and each sprite lasts 0.5. At 0.3 a is shown, at 0.6
				// and 0.9 b is shown, and at 1.2 the cycle has wrapped back to a.
				Engine.Step(1, 0.3f);
				shown.Add(sprite.spriteName);
			}
			Assert.Equal(new[] { "a", "b", "b", "a" }, shown);
		}
	}
}

// Stand-in for NGUI's inventory example (InvBaseItem, InvGameItem, InvDatabase, InvEquipment, UIItemStorage,
// UIItemSlot): the members the scripts use, written from their calls.
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class InvBaseItem
{
	public enum Slot { None, LeftHand, RightHand, Head, Body }

	public string name;
	public Slot slot;
	public int minItemLevel = 1;
	public int maxItemLevel = 50;
	/// <summary>Attached to the InvAttachmentPoint of the item's slot when it is equipped.</summary>
	public GameObject attachment;
}

public class InvGameItem
{
	public enum Quality { Broken, Damaged, Worn, Plain, Sturdy, Fine, Polished, Superior, Masterwork, Enchanted, Epic, Legendary }

	public readonly int id;
	public readonly InvBaseItem baseItem;
	public Quality quality = Quality.Plain;
	public int itemLevel = 1;

	public InvGameItem(int id, InvBaseItem baseItem)
	{
		this.id = id;
		this.baseItem = baseItem;
	}
}

public class InvDatabase : MonoBehaviour
{
	/// <summary>The databases of the scene.</summary>
	public static List<InvDatabase> list = new List<InvDatabase>();

	public List<InvBaseItem> items = new List<InvBaseItem>();

	void OnEnable() { list.Add(this); }
	void OnDisable() { list.Remove(this); }

	/// <summary>
	/// The high 16 bits of an id pick the database, the low 16 bits the item's position in it.
	/// </summary>
	public static InvBaseItem FindByID(int id)
	{
		int db = id >> 16, index = id & 0xFFFF;
		return db >= 0 && db < list.Count && index < list[db].items.Count ? list[db].items[index] : null;
	}
}

public class InvEquipment : MonoBehaviour
{
	readonly Dictionary<InvBaseItem.Slot, InvGameItem> items = new Dictionary<InvBaseItem.Slot, InvGameItem>();

	/// <summary>
	/// Puts the item in the slot, attaches its prefab to the slot's attachment points, and returns what was there.
	/// An item made for another slot is handed back unchanged.
	/// </summary>
	public InvGameItem Replace(InvBaseItem.Slot slot, InvGameItem item)
	{
		if (item != null && item.baseItem.slot != slot) return item;
		InvGameItem prev = GetItem(slot);
		items[slot] = item;
		foreach (InvAttachmentPoint point in GetComponentsInChildren<InvAttachmentPoint>(true))
			if (point.slot == slot) point.Attach(item != null ? item.baseItem.attachment : null);
		return prev;
	}

	public InvGameItem Equip(InvGameItem item)
	{
		return Replace(item.baseItem.slot, item);
	}

	public InvGameItem GetItem(InvBaseItem.Slot slot)
	{
		InvGameItem item;
		return items.TryGetValue(slot, out item) ? item : null;
	}
}

public class UIItemStorage : MonoBehaviour
{
	public int maxItemCount = 8;

	InvGameItem[] items;

	InvGameItem[] places { get { return items ?? (items = new InvGameItem[maxItemCount]); } }

	public InvGameItem GetItem(int slot) { return slot < places.Length ? places[slot] : null; }

	public InvGameItem Replace(int slot, InvGameItem item)
	{
		if (slot >= places.Length) return item;
		InvGameItem prev = places[slot];
		places[slot] = item;
		return prev;
	}
}

/// <summary>
/// A slot of the UI: a click swaps the item carried by the pointer with the slot's; the icon shows the slot's item.
/// </summary>
public abstract class UIItemSlot : MonoBehaviour
{
	/// <summary>The item carried by the pointer, one for all slots.</summary>
	public static InvGameItem carriedItem;

	public UISprite icon;

	protected abstract InvGameItem observedItem { get; }
	protected abstract InvGameItem Replace(InvGameItem item);

	void OnClick()
	{
		carriedItem = Replace(carriedItem);
	}

	void Update()
	{
		if (icon != null) icon.spriteName = observedItem != null ? observedItem.baseItem.name : string.Empty;
	}
}

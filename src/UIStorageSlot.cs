using UnityEngine;

/// <summary>
/// Very simple script that associates an item storage slot with UIItemStorage.
/// </summary>

[AddComponentMenu("NGUI/Examples/UI Storage Slot")]
public class UIStorageSlot : UIItemSlot
{
	public UIItemStorage storage;
	public int slot;

	/// <summary>
	/// Without storage the slot shows as empty.
	/// </summary>
	protected override InvGameItem observedItem { get { return storage != null ? storage.GetItem(slot) : null; } }

	/// <summary>
	/// Without storage the item is returned as-is, so nothing is stored.
	/// </summary>
	protected override InvGameItem Replace (InvGameItem item) { return storage != null ? storage.Replace(slot, item) : item; }
}

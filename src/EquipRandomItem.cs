using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Assign an InvEquipment component, add this script to a button, and select its OnClick() function to be this script's OnClick.
/// </summary>

[AddComponentMenu("NGUI/Examples/Equip Random Item")]
public class EquipRandomItem : MonoBehaviour
{
	public InvEquipment equipment;

	void OnClick ()
	{
		if (equipment == null) return;

		// Only the first database in InvDatabase.list is drawn from.
		List<InvBaseItem> items = InvDatabase.list[0].items;
		if (items.Count == 0) return;

		int qrange = 12;

		int index = Random.Range(0, items.Count);
		InvBaseItem item = items[index];
		
		// The item's position in that list is passed as the id.
		var gi = new InvGameItem(index, item);
		// The quality is 0 to 11, because the upper bound is exclusive.
		gi.quality = (InvGameItem.Quality)Random.Range(0, qrange);
		gi.itemLevel = NGUITools.RandomRange(item.minItemLevel, item.maxItemLevel);
		equipment.Equip(gi);
	}
}

using UnityEngine;

/// <summary>
/// Equips all items on start. Items of random quality level.
/// </summary>

[AddComponentMenu("NGUI/Examples/Equip Items")]
public class EquipItems : MonoBehaviour
{
	public int[] itemIDs;

	void Start ()
	{
		if (itemIDs != null && itemIDs.Length > 0)
		{
			InvEquipment eq = GetComponent<InvEquipment>();
			// The component is added if absent, so the items always have somewhere to go.
			if (eq == null) eq = gameObject.AddComponent<InvEquipment>();

			// The int Random.Range excludes its upper bound, so quality is 0 to 11.
			int qrange = 12;

			for (int i = 0, imax = itemIDs.Length; i < imax; ++i)
			{
				int id = itemIDs[i];
				InvBaseItem item = InvDatabase.FindByID(id);

				if (item != null)
				{
					var gi = new InvGameItem(id, item);
					gi.quality = (InvGameItem.Quality)Random.Range(0, qrange);
					gi.itemLevel = NGUITools.RandomRange(item.minItemLevel, item.maxItemLevel);
					eq.Equip(gi);
				}
				else Debug.LogWarning("Can't resolve the item ID of " + id);
			}
		}

		// Destroy this script as it's now completely useless
		Destroy(this);
	}
}

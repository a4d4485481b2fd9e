using UnityEngine;

/// <summary>
/// Add an instance of this class to a game object "Point" followed by the item slot on the model (for example, "Point_LeftHand"), and
/// point the prefab reference in your InvBaseItem to a combination of skinned renderers and animation that you want to attach to this
/// game object in order to equip the item.
/// </summary>

[AddComponentMenu("NGUI/Examples/Item Attachment Point")]
public class InvAttachmentPoint : MonoBehaviour
{
	public InvBaseItem.Slot slot;

	GameObject mPrefab;
	GameObject mChild;

	/// <summary>
	/// Attach the specified prefab to this game object.
	/// </summary>

	public GameObject Attach (GameObject prefab)
	{
		// Attaching the same prefab again keeps the existing instance.
		if (mPrefab != prefab)
		{
			mPrefab = prefab;

			// Any previous instance is destroyed first. Passing null therefore clears the point.
			if (mChild != null) Destroy(mChild);

			if (mPrefab != null)
			{
				Transform trans = transform;
				mChild = Instantiate(mPrefab, trans.position, trans.rotation) as GameObject;
				Transform child = mChild.transform;
				child.parent = trans;
				// The local transform is reset after parenting. This puts the item exactly on the
				// point, with the point's scale.
				child.localPosition = Vector3.zero;
				child.localRotation = Quaternion.identity;
				child.localScale = Vector3.one;
			}
		}
		return mChild;
	}
}

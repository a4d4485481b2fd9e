using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Hands out copies of prefabs and takes them back for reuse, so indicators are not built anew each time.
/// </summary>
[AddComponentMenu("Targeting/ObjectPoolService")]
public class ObjectPoolService : MonoBehaviour
{
	readonly Dictionary<GameObject, Stack<GameObject>> pools = new Dictionary<GameObject, Stack<GameObject>>();
	readonly Dictionary<GameObject, GameObject> prefabOf = new Dictionary<GameObject, GameObject>();

	public static ObjectPoolService Instance { get; private set; }

	void Awake()
	{
		Instance = this;
	}

	/// <summary>
	/// A recycled copy of the prefab, or a new one, activated as asked.
	/// </summary>
	public GameObject GetNext(GameObject prefab, bool active)
	{
		Stack<GameObject> pool;
		GameObject obj = pools.TryGetValue(prefab, out pool) && pool.Count > 0 ? pool.Pop() : null;
		if (obj == null)
		{
			obj = (GameObject)Instantiate(prefab);
			prefabOf[obj] = prefab;
		}
		obj.SetActive(active);
		return obj;
	}

	public void Recycle(GameObject obj)
	{
		obj.SetActive(false);
		GameObject prefab;
		if (!prefabOf.TryGetValue(obj, out prefab))
			return;
		if (!pools.ContainsKey(prefab))
			pools[prefab] = new Stack<GameObject>();
		pools[prefab].Push(obj);
	}
}

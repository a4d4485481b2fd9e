using UnityEngine;

public class CalneniaSkyControl : MonoBehaviour
{
	public GameObject target;

	// Use this for initialization
	void Start ()
	{
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Follows the target every frame, held 50 units below it.
		gameObject.transform.position = target.transform.position - new Vector3
				(0, 50, 0);
	
	}
}

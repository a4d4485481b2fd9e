using UnityEngine;

public	class NextAnimPlay : MonoBehaviour
{
	public string nextAnim;

	// Use this for initialization
	void Start ()
	{
		// Queues nextAnim to start after the legacy Animation's current clips finish.
		animation.PlayQueued (nextAnim);
	}
	
	// Update is called once per frame
	void Update ()
	{
	}
}

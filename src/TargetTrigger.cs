/*
 * Makes its collider a trigger and sends TargetMessage values to non-trigger colliders that enter
 * or leave it. A player scanner also tells its parent which titan or car was entered, and clears
 * that selection on any exit. A sound plays when the enter send returns true.
 */
using UnityEngine;

[RequireComponent(typeof(Collider))]
[AddComponentMenu("Targeting/TargetTrigger")]
public class TargetTrigger : MonoBehaviour {
	public TargetMessage EnterMessage;
	public TargetMessage ExitMessage;
	public AudioSource NewTarget;
	
	public bool is_player_scanner = false;
	
	void OnEnable()
	{
		collider.enabled = true;
		collider.isTrigger = true;
	}
	void OnDisable()
	{
		collider.enabled = false;
	}
	
	void OnTriggerEnter(Collider other)
	{
		// Other trigger colliders are ignored, so only solid colliders receive messages.
		if (other.isTrigger)
			return;
		if (is_player_scanner && other.tag == "titan")
		{
			Debug.Log("Collision with titan");
			transform.parent.SendMessage("set_selected_titan", other.gameObject);
		}
		else if (is_player_scanner && other.tag == "car")
		{
			Debug.Log("Collision with car" + other.transform.parent.transform.parent.name);
			// For a car, the object passed to the parent is two levels above the collider.
			transform.parent.SendMessage("set_selected_titan", other.transform.parent.transform.parent.gameObject);
		}
		var result = ObjectMessage<TargetMessage>.SendMessage(other.gameObject, EnterMessage);
		// The sound plays only when the send returns true and an AudioSource is assigned.
		if (result && NewTarget)
		{
			NewTarget.Play();
		}
	}
	
	void OnTriggerExit(Collider other)
	{
		if (other.isTrigger)
			return;
		if (is_player_scanner)
		{
			transform.parent.SendMessage("clear_selected_titan");
		}
		ObjectMessage<TargetMessage>.SendMessage(other.gameObject, ExitMessage);
	}
}

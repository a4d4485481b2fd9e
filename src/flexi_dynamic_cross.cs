/*
 * Moves four crosshair lines out from the centre by an accuracy value. Start must run first,
 * because set_accuracy uses the cached transforms.
 */
using UnityEngine;

public class flexi_dynamic_cross : MonoBehaviour {
	public GameObject top_line;
	public GameObject bottom_line;
	public GameObject left_line;
	public GameObject right_line;
	Transform top_trans;
	Transform bottom_trans;
	Transform left_trans;
	Transform right_trans;
	// Use this for initialization
	void Start () {
		top_trans = top_line.transform;
		bottom_trans = bottom_line.transform;
		left_trans = left_line.transform;
		right_trans = right_line.transform;
	}
	void set_accuracy(float p_accuracy)
	{
			// Accuracy is capped at 7, so the lines sit at most 52 units out; an accuracy of 2
			// puts them 22 units out.
			p_accuracy = Mathf.Min(p_accuracy, 7);
			float pos = 10 + (p_accuracy*6);
			
			top_trans.localPosition = new Vector3(0, pos, 0);
			bottom_trans.localPosition = new Vector3(0, -pos, 0);
			left_trans.localPosition = new Vector3(-pos, 0, 0);
			right_trans.localPosition = new Vector3(pos, 0, 0);
	}
}

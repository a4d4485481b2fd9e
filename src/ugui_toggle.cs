/*
 * Shows or hides this object to match the state of the toggle passed in.
 */
using UnityEngine;
using UnityEngine.UI;

public class ugui_toggle : MonoBehaviour {
	public void OnToggle(Toggle tg)
	{
		gameObject.SetActive(tg.isOn);
	}
}

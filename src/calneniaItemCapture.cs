using UnityEngine;
using System.Collections;

public class calneniaItemCapture : MonoBehaviour
{
	public GameObject[] captureItems;
	// Use this for initialization
	IEnumerator Start ()
	{
		// Shows each item for one second and saves a screenshot named after it.
		foreach (GameObject item in captureItems) {
			item.SetActive (true);
			Application.CaptureScreenshot (item.name + ".png");
			yield return new WaitForSeconds (1);
			item.SetActive (false);
		}
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}
}

using UnityEngine;

public class calneniaScreenCapture : MonoBehaviour
{

	// Use this for initialization
	void Start ()
	{
		// Kept across scene loads so the C key captures in every scene.
		DontDestroyOnLoad (gameObject);
	
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (Input.GetKeyUp (KeyCode.C)) {
			Application.CaptureScreenshot (Time.time.ToString () + ".png");
		}
	
	}
}

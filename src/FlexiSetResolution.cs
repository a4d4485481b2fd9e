/*
 * Caps the screen width at 1024, scales the height by the same ratio, switches to that full-screen
 * resolution, then loads menu_home; 2048x1536 becomes 1024x768.
 */
using UnityEngine;

public class FlexiSetResolution : MonoBehaviour {
	// Use this for initialization
	void Start () {
		float ratio = 1024f / Screen.width;
		if (ratio > 1f) {
			ratio = 1f;
		}
		int width = (int)(Screen.width * ratio);
		int height = (int)(Screen.height * ratio);
		Screen.SetResolution (width, height, true, 15);
		Debug.Log ("pre screen width : " + Screen.width + " height : " + Screen.height);
		Debug.Log ("after screen width : " + width + " height : " + height);
		// ロード
		
		Application.LoadLevel ("menu_home");
	}
}

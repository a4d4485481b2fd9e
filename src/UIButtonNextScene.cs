using UnityEngine;
using System.Collections;

public class UIButtonNextScene : MonoBehaviour
{
	public float delayTime;
	public string sceneName;

	// Use this for initialization
	void Start ()
	{
	}
	
	// Update is called once per frame
	void Update ()
	{
	}

	/// <summary>
	/// Must run as a coroutine: waits delayTime seconds, then loads sceneName.
	/// </summary>
	IEnumerator NextScene ()
	{
		Debug.Log ("Goto1");
		yield return new WaitForSeconds (delayTime);
		Debug.Log ("Goto2");
		Application.LoadLevel (sceneName);
	}
}

using UnityEngine;

/// <summary>
/// One robot of the showcase: the name its label shows and its object in the scene.
/// </summary>
public class RobotsInfo
{
	public string robotName;
	public GameObject robotObject;
}

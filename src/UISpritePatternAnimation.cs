using UnityEngine;

/// <summary>
/// Very simple script animates the sprite in the specified delta.
/// </summary>

[RequireComponent(typeof(UISprite))]
public class UISpritePatternAnimation : MonoBehaviour
{
	UISprite mSprite;
 	public string[] spriteName;
 	/// <summary>
 	/// Seconds each sprite stays shown, matched by index to spriteName.
 	/// </summary>
 	public float[] spriteTime;			

	float nextTime;
	int countNow;

	// Use this for initialization
	void Start ()
	{
		if (mSprite == null) mSprite = GetComponent<UISprite>();
		// Throws if spriteTime is empty; the inspector sprite stays up for the first interval.
		nextTime = spriteTime[0];

	}
	
	// Update is called once per frame
	void Update ()
	{
		nextTime -= Time.deltaTime;
		if(nextTime < 0.0f)
		{
			countNow += 1;
			if( countNow >= spriteName.Length )
			{
				countNow = 0;
			}
			// The overshoot past zero is dropped, so each step runs slightly long.
			nextTime = spriteTime[countNow];											// Reset our timer
			mSprite.spriteName = spriteName[countNow];		// Go to the next sprite in the list
		}


	}
}

/*
 * Sets the main texture's horizontal offset to elapsed time times ScrollSpeed, so it scrolls
 * steadily.
 */
using UnityEngine;

public class calneniaBeltScroll : MonoBehaviour 
{
	private float offset;
	public float ScrollSpeed = -0.7f;

	void FixedUpdate() 
	{
		offset = Time.time * ScrollSpeed;
		renderer.material.mainTextureOffset = new Vector2(offset, 0);
	}
}

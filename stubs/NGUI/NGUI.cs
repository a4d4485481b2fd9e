// Stand-in for the NGUI library (UIRoot, UIAnchor, UISprite, NGUITools, Joystick): the members the scripts use,
// written from their calls.
using UnityEngine;

public class UIRoot : MonoBehaviour
{
	public enum Scaling { Flexible, Constrained }

	public Scaling scalingStyle = Scaling.Flexible;
	public int manualHeight = 720;
	public int minimumHeight = 320;
	public int maximumHeight = 1536;
}

public class UIAnchor : MonoBehaviour
{
	public Vector2 relativeOffset;
}

public class UISprite : MonoBehaviour
{
	public string spriteName;
}

public static class NGUITools
{
	/// <summary>A random whole number from min to max, both included.</summary>
	public static int RandomRange(int min, int max)
	{
		return Random.Range(min, max + 1);
	}
}

/// <summary>
/// An on-screen stick. The UI sends it OnPress and OnDrag; it moves its knob within its radius and, each frame
/// while it is held, sends OnJoystick with the knob's offset over the radius to its own object.
/// </summary>
public class Joystick : MonoBehaviour
{
	public Transform knob;
	public float radius = 100f;
	public bool isPressed;

	Vector2 offset;

	void OnPress(bool pressed)
	{
		isPressed = pressed;
		if (!pressed)
		{
			offset = Vector2.zero;
			Move();
			SendMessage("OnJoystick", offset, SendMessageOptions.DontRequireReceiver);
		}
	}

	void OnDrag(Vector2 delta)
	{
		offset = offset + delta;
		if (offset.magnitude > radius) offset = offset * (radius / offset.magnitude);
		Move();
	}

	void Update()
	{
		if (isPressed) SendMessage("OnJoystick", offset / radius, SendMessageOptions.DontRequireReceiver);
	}

	void Move()
	{
		if (knob != null) knob.localPosition = offset;
	}
}

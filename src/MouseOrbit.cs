/*
 * Orbits this object around target at a fixed distance, turning mouse movement into yaw (x) and
 * pitch (y), with pitch kept between the limits; Start seeds both angles from the current rotation
 * so the first frame does not jump.
 */
using UnityEngine;

public class MouseOrbit : MonoBehaviour 
{
	public Transform target;
	public float distance = 10.0f;
	public float xSpeed = 250.0f;
	public float ySpeed = 120.0f;
	public float yMinLimit = -20f;
	public float yMaxLimit = 80f;
	
	private float x = 0.0f;
	private float y = 0.0f;
	
	// Use this for initialization
	void Start () 
	{
	    Vector3 angles = transform.eulerAngles;
	    x = angles.y;
	    y = angles.x;
	
			// Make the rigid body not change rotation
	   	if (rigidbody)
			rigidbody.freezeRotation = true;
	}
	
	void LateUpdate () 
	{
		if (target) 
		{
			x += Input.GetAxis("Mouse X") * xSpeed * 0.02f;
			y -= Input.GetAxis("Mouse Y") * ySpeed * 0.02f;
	 
		 	y = ClampAngle(y, yMinLimit, yMaxLimit);
	     
			Quaternion rotation = Quaternion.Euler(y, x, 0);
			Vector3 position = rotation * new Vector3(0.0f, 0.0f, -distance) + target.position;
             
			transform.rotation = rotation;
			transform.position = position;
		}
	}
	
	/// <summary>
	/// Wraps only once by 360 before clamping, so with the default limits -370 becomes -10, which
	/// is then raised to -20.
	/// </summary>
	static float ClampAngle (float angle, float min, float max) 
	{
		if (angle < -360)
			angle += 360;
		
		if (angle > 360)
			angle -= 360;
		
		return Mathf.Clamp (angle, min, max);
	}
}

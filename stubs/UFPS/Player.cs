// Stand-in for the game's FPS player (vp_FPSController, vp_FPSCamera, vp_FPSPlayer and its shooter), which would
// outgrow its callers: it keeps what they set and moves the player's transform.
using UnityEngine;

public class vp_FPSController : MonoBehaviour
{
	public float step = 0.1f;
	public float jumpHeight = 1f;

	public void MoveForward() { Move(new Vector3(0, 0, step)); }
	public void MoveBack() { Move(new Vector3(0, 0, -step)); }
	public void MoveLeft() { Move(new Vector3(-step, 0, 0)); }
	public void MoveRight() { Move(new Vector3(step, 0, 0)); }
	public void Jump() { Move(new Vector3(0, jumpHeight, 0)); }

	void Move(Vector3 local)
	{
		transform.position = transform.position + transform.rotation * local;
	}
}

public class vp_FPSCamera : MonoBehaviour
{
	public float m_Yaw;
}

public class vp_FPSShooter : MonoBehaviour
{
	public bool is_second_fire;
	public bool is_firing;
}

public class vp_FPSPlayer : MonoBehaviour
{
	public bool is_not_fire;
	public bool is_titan;
	/// <summary>What the player's scanner selected last.</summary>
	public GameObject selected_titan;

	/// <summary>The shooter of the weapon in hand: the first under the player.</summary>
	public vp_FPSShooter CurrentShooter { get { return GetComponentInChildren<vp_FPSShooter>(); } }

	public void start_fire() { CurrentShooter.is_firing = true; }
	public void end_fire() { CurrentShooter.is_firing = false; }
	public void button_titan() { is_titan = !is_titan; }
	public void set_selected_titan(GameObject titan) { selected_titan = titan; }
	public void clear_selected_titan() { selected_titan = null; }
}

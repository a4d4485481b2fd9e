/*
 * Drives a first-person player from an on-screen stick, in one of two roles set by
 * is_second_stick. The movement stick turns stick deltas past a dead zone into move calls. The
 * aiming stick sets the camera yaw from the stick angle, and Update starts or ends firing from the
 * press state and the stored deltas. Start fetches the components and sizes and places the stick's
 * anchor by screen width.
 */
using UnityEngine;

public class FlexiJoystickController : MonoBehaviour {
	public GameObject player_obj;
	public GameObject camera_obj;
	public GameObject anchor_obj;
	public vp_FPSController cont;
	public vp_FPSCamera camera_cont;
	public vp_FPSPlayer player_cont;
	public UIAnchor anch_cont;
	public bool is_second_stick;
	/// <summary>
	/// Last aiming-stick deltas past the dead zone, read by Update for firing; they keep their old
	/// values while the stick stays inside the dead zone.
	/// </summary>
	float delta_x;
	float delta_y;
	Joystick joystick_cont;
	float joy_yaw;
	/// <summary>
	/// False aims freely; true snaps the yaw to eight sectors. toggle_joy_direction flips it.
	/// </summary>
	bool is_eight_direction;
	public bool unable;
	/// <summary>
	/// Press state and squared stick length from the previous Update, used to detect a release in
	/// second-fire mode.
	/// </summary>
	bool pre_frame_on;
	float pre_delta_amount;
	
	void OnJoystick(Vector2 delta){
		if(unable){return;}
		if(is_second_stick)
		{
			// Dead zone: either axis must reach 0.33 in magnitude before the camera turns.
			if(Mathf.Abs(delta.x) >= 0.33 || Mathf.Abs(delta.y) >= 0.33)
			{
				// pc rotation related
				delta_x = delta.x;
				delta_y = delta.y;
				if(!is_eight_direction)
				{
					// Stick angle clockwise from up, in degrees, less 90; stick up (0,1) gives 0,
					// so the yaw is -90.
					camera_cont.m_Yaw = Mathf.Atan2(delta.x, delta.y) * 180/Mathf.PI;
					camera_cont.m_Yaw -= 90;
				}
				else
				{
					joy_yaw = Mathf.Atan2(delta.x, delta.y) * 180/Mathf.PI;
					// Atan2 gives -180 to 180, so after the +180 shift the value lies in 0 to 360
					// for the sector test.
					joy_yaw = Mathf.Floor(joy_yaw)%360;
					joy_yaw += 180;
					
					// Snaps to 45 degree sectors. Example: stick right gives 90, 270 after the
					// shift, stays 270, back to 90, yaw 0.
					if(joy_yaw <= 22.5){
						joy_yaw = 0;
					}else if(joy_yaw <= 67.5){
						joy_yaw = 45;
					}else if(joy_yaw <= 112.5){
						joy_yaw = 90;
					}else if(joy_yaw <= 157.5){
						joy_yaw = 135;
					}else if(joy_yaw <= 202.5){
						joy_yaw = 180;
					}else if(joy_yaw <= 247.5){
						joy_yaw = 225;
					}else if(joy_yaw <= 292.5){
						joy_yaw = 270;
					}else if(joy_yaw <= 337.5){
						joy_yaw = 315;
					}else{
						joy_yaw = 0;
					}
					joy_yaw -= 180;
					camera_cont.m_Yaw = joy_yaw - 90;
				}
			}
			else
			{
				// do not rotate camera
			}
		}
		else
		{
			// The axes are tested separately, so a diagonal stick makes both a sideways and a
			// forward or back move in one call.
			if(Mathf.Abs(delta.x) >= 0.33){
				if(delta.x > 0){
					cont.MoveRight();
				}else{
					cont.MoveLeft();
				}
			}
			if(Mathf.Abs(delta.y) >= 0.33){
				if(delta.y > 0){
					cont.MoveForward();
				}else{
					cont.MoveBack();
				}
			}
		}
	}

	void toggle_joy_direction()
	{
		if(is_eight_direction){
			is_eight_direction = false;
		}else{
			is_eight_direction = true;
		}
	}
	void Start () {
		// In the menu_setting scene the player components are not fetched, and cont and
		// player_cont keep their Inspector values.
		if(Application.loadedLevelName!="menu_setting")
		{
		cont = player_obj.GetComponent<vp_FPSController>();
		player_cont = player_obj.GetComponent<vp_FPSPlayer>();
		}
		anch_cont = anchor_obj.GetComponent<UIAnchor>();
		joystick_cont = GetComponent<Joystick>();
		if(is_second_stick)
		{
			// Found by name, so the scene needs an object called FPSCamera that carries a
			// vp_FPSCamera.
			camera_obj = GameObject.Find("FPSCamera");
			camera_cont = camera_obj.GetComponent<vp_FPSCamera>();
		}
		float pc_scale = 1f;
		float ipad_scale = 1.2f;
		float iphone_scale = 1.2f;
		float iphone5_scale = 1f;
		float etc_scale = 1f;
		
		Debug.Log("screen width : " + Screen.width);
		
		if(!is_second_stick)
		{
		
			// The layout is chosen by exact screen width or by device name; any other width falls
			// through to the last branch.
			if(Screen.width == 1024 || Screen.width == 2048|| SystemInfo.deviceName.Contains("iPad"))
			{
				Debug.Log("Joystick iPad");
				anchor_obj.transform.localScale = new Vector3(ipad_scale, ipad_scale, ipad_scale);
				anch_cont.relativeOffset = new Vector2(0.13f, 0.3f);
			}
			else if(Screen.width == 480 || Screen.width == 960)
			{
				Debug.Log("Joystick iPhone");
				anchor_obj.transform.localScale = new Vector3(iphone_scale, iphone_scale, iphone_scale);
				anch_cont.relativeOffset = new Vector2(0.1f, 0.3f);
			} else if (Screen.width == 852) {
				Debug.Log("Joystick iPhone5");
				anchor_obj.transform.localScale = new Vector3(iphone5_scale, iphone5_scale, iphone5_scale);
				anch_cont.relativeOffset = new Vector2(0.08f, 0.3f);
				// Only this branch also rescales the stick object itself.
				transform.localScale = new Vector3(200f, 200f, 1f);
			}
			else
			{
				Debug.Log("Joystick etc");
				anchor_obj.transform.localScale = new Vector3(etc_scale, etc_scale, etc_scale);
				anch_cont.relativeOffset = new Vector2(0.1f, 0.3f);
			}
		}
		else
		{
			// Same tests as the movement stick, with the x offsets negated to mirror it.
			if(Screen.width == 1024 || Screen.width == 2048 || SystemInfo.deviceName.Contains("iPad"))
			{
				anchor_obj.transform.localScale = new Vector3(ipad_scale, ipad_scale, ipad_scale);
				anch_cont.relativeOffset = new Vector2(-0.13f, 0.3f);
			}
			else if(Screen.width == 480 || Screen.width == 960)
			{
				anchor_obj.transform.localScale = new Vector3(iphone_scale, iphone_scale, iphone_scale);
				anch_cont.relativeOffset = new Vector2(-0.1f, 0.3f);
			}
			else if(Screen.width == 852)
			{
				anchor_obj.transform.localScale = new Vector3(iphone5_scale, iphone5_scale, iphone5_scale);
				anch_cont.relativeOffset = new Vector2(-0.08f, 0.3f);
			}
			else
			{
				anchor_obj.transform.localScale = new Vector3(etc_scale, etc_scale, etc_scale);
				anch_cont.relativeOffset = new Vector2(-0.1f, 0.3f);
			}
		}
	}
	
	
	void Update () {
		if(unable){return;}
		if(is_second_stick){
				// Second-fire mode fires on release: pressed last frame, up now, and a squared
				// length of at least 0.025 last frame; every other frame ends firing.
				if(player_cont.CurrentShooter.is_second_fire){
					if(pre_frame_on && !joystick_cont.isPressed && pre_delta_amount>=0.025f )
					{
						player_cont.start_fire();
					}
					else
					{
						player_cont.end_fire();
					}
				}else{
					if(joystick_cont.isPressed){
						// Fire is held while the stick is pressed and either axis is at 0.4 or
						// more.
						if(Mathf.Abs(delta_x) >= 0.4 || Mathf.Abs(delta_y) >= 0.4)
						{
							player_cont.start_fire();
						}
						else
						{
							player_cont.end_fire();
						}
					}else{
						player_cont.end_fire();
					}
				}
				// Saved after the checks so that the next frame compares against this one.
				pre_delta_amount = delta_x*delta_x + delta_y*delta_y;
				pre_frame_on = joystick_cont.isPressed;
		}
	}
}

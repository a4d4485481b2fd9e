using UnityEngine;
using System; // DateTime class resides here

/// This script add virtual joystick control (forward, backward, left, right, jump, shoot) to iPad/iPhone and android.



public class MobileMove : MonoBehaviour {
	
	
    public vp_FPSController cont;
    public vp_FPSPlayer player_cont;
    public Texture2D jumpicon;
    public Texture2D forwardicon;
    public Texture2D arrowicon;
    public Texture2D fireicon;	
	
	public static int data_control = 0;	// favor to be disable
	
	private Rect rzoom;
    private Rect rjump;
    private Rect rtitan;
    private Rect rarrow;
    private Rect rfire;
    private Rect rforward;
    private Rect rbackward;
    private Rect rleft;
    private Rect rright;
	
	public GameObject hud_camera;
	
	public GameObject sprite_zoom;	
	public GameObject sprite_jump;
	public GameObject sprite_gun;
	public GameObject sprite_fow;
	public GameObject sprite_back;
	public GameObject sprite_left;
	public GameObject sprite_right;
	public GameObject sprite_titan;
	
	public GameObject joystick_anch;	// joystick gameobject can be controlled at here...
	public GameObject d_pad_obj;	// d-pad object(for android)
	
	private float titan_x_from_right = 2.6f;
	private float titan_y_from_top = 0.2f;
	
	// position and size of button
	public static float arrow_size = Screen.height*0.3f;
	
	public static float gun_button_scale = 1f;
	public static float jump_button_scale = 1f;
	public static float aim_button_scale = 1f;
	
	public static float gun_button_v = 1f;
	public static float gun_button_h = 1f;
	
	public static float jump_button_v = 1f;
	public static float jump_button_h = 1f;
	
	public static float aim_button_v = 0.5f;
	public static float aim_button_h = 0.75f;	
	
	public static bool is_aim_enable = true;	// aim is activated when fire button is pressed. this option is enabled/disabled by GUI at pause screen
	
	private float l_offset = Screen.width*0.01f;
	private float vm_offset = Screen.height*0.1f;
	private float rm_offset = Screen.height*0.2f;	// buttons
	
	private float shot_button_size = 0.125f;
	
	void Awake() {
		FmStatSharp.check_platform();
		FmStatSharp.is_item_slots_disp = false;
	}
	
	// For detect right touch locations
	// GUI rect -> left-top(x:0,y:0), right-bottom(x:Screen.width,y:Screen.height)
	// Input.multiTouch -> left-bottom(x:0,y:0), right-top(x:Screen.width,y:Screen.height)	
	
	// Use this for initialization
	void Start() {
		
		cont = gameObject.GetComponent<vp_FPSController>();
		player_cont = gameObject.GetComponent<vp_FPSPlayer>();
		
		if( FmStatSharp.isIOS && !FmStatSharp.is_ipad ){	// pure iPhone
			// The buttons are 0.15 of the screen height instead of 0.125. At a height of 640 that
			// is 96 px instead of 80 px.
			shot_button_size = 0.15f;
		}else{	// 4:3(1024,2048,iPadair), 3:2(480,960)
			shot_button_size = 0.125f;
		}
			
		float button_size = 1.6f;
		
		
		// determine data control
		// D_PAD control = 0, joystick control = 1
		data_control = ZDatabase.instance.ReadEncInt( "data_control", 0 );
		// Both branches deactivate d_pad_obj. joystick_anch has no null check here or in
		// joystick_size_change, so it must be assigned.
		if( data_control != 0 ){
			if( d_pad_obj ){
				d_pad_obj.SetActive(false);
			}
		}else{
			joystick_anch.SetActive(false);
			if( d_pad_obj ){
				d_pad_obj.SetActive(false);
			}	
		}
		
		if( (Screen.width==1024)||(Screen.width==2048) || (SystemInfo.deviceName.Contains("iPad")) ){	// iPad 2, mini, air			
		}else if( (Screen.width==480)||(Screen.width==960) ){	// iphone 3G, 3GS, 4, 4S, Galaxy Note2*
			
		}else if( Screen.width == 852 ){	// Galaxy Note 2
			vm_offset = Screen.height*0.13f;
			arrow_zoom = 1.3f;
		}else{
		}
		
		
		// Determine arrow size
		float arrow_size_val = ZDatabase.instance.ReadEncFloat( "data_control_size", 0.5f );
		// The stored value is in the range 0 to 1 and is doubled. The default of 0.5 gives a
		// factor of 1, so the arrow is 0.3 of the screen height (768 gives 230.4) and the joystick
		// scale is 130.
		arrow_size = Screen.height*0.3f*(arrow_size_val*2f);	// arrow_size[0-1] -> 2 times bigger!
		joystick_size_change( arrow_size_val*2f );
	}
	
	// SendMessage Test
	public void joystick_on(){
		joystick_anch.SetActive(true);
	}
	
	public void joystick_off(){
		joystick_anch.SetActive(false);
	}
	
	public void joystick_size_change( float p_size ){
		float joystick_size = 130f*p_size;
		joystick_anch.transform.localScale = new Vector3( joystick_size, joystick_size, joystick_size );
	}
	private float arrow_zoom = 1.0f;	// for Galaxy Note 2 authentication
	
	// Update is called once per frame
	void Update () {
		
		if(Input.touches.Length > 0) {
            for (int i = 0; i < Input.touchCount; ++i) {
                Vector2 mtouch = Input.GetTouch(i).position;                
                // Touch positions start at the bottom-left, while GUI Rects start at the top-left,
                // so y is flipped before hit-testing. For example, with a height of 768, touch y
                // 700 becomes 68.
                Vector2 mtouch2 = new Vector2( mtouch.x, Screen.height - mtouch.y);                                
				
				// Each touch is tested against every area on its own, so one touch can trigger
				// several actions. Actions also repeat every frame while the touch is held.
				if( rtitan.Contains(mtouch2) ){		// trigger transfrom to the titan
                    player_cont.button_titan();					// no reload after transform
                }
				
				if(rjump.Contains(mtouch2)) {
					cont.Jump();
				}
								
					if(rforward.Contains(mtouch2)) {
						cont.MoveForward();
					}
					if(rbackward.Contains(mtouch2)) {
						cont.MoveBack();
					}
					if(rleft.Contains(mtouch2)) {
						cont.MoveLeft();
					}
					if(rright.Contains(mtouch2)) {
						cont.MoveRight();
					}

				// fire button
				if( rfire.Contains(mtouch2) && (!player_cont.is_not_fire) ) {
					player_cont.start_fire();
				}
				
            }
		}
	}
	
	public void OnGUI() {
		
		if( FmStatSharp.is_item_slots_disp || FmStatSharp.is_dedicated ){	// no GUI is necessary (item page)
			return;
		}
		
		// Hit areas are rebuilt on every OnGUI, and Update tests the last ones built. An area
		// never built stays zero-sized and never contains a touch.
		rjump = new Rect(Screen.width - 2.5f*vm_offset*jump_button_h, Screen.height*0.75f*jump_button_v, Screen.height*shot_button_size*jump_button_scale, Screen.height*shot_button_size*jump_button_scale);
		GUI.DrawTexture(rjump, jumpicon);
		
		rfire = new Rect(Screen.width - 2.5f*vm_offset*gun_button_h, Screen.height*0.5f*gun_button_v, Screen.height*shot_button_size*gun_button_scale, Screen.height*shot_button_size*gun_button_scale);
		GUI.DrawTexture(rfire, fireicon);
		
		// Only a hit area; no texture is drawn for it.
		rtitan = new Rect( Screen.width-titan_x_from_right*vm_offset, Screen.height*titan_y_from_top, Screen.height*shot_button_size, Screen.height*shot_button_size);
		
		// arrow(analog stick is needed instead of d-pad)
		// If Screen.width = 960, scale of arrow sign is too small!!
		if( data_control == 0 ){
			rarrow = new Rect(l_offset, Screen.height*0.7f-(arrow_size/2), arrow_size*arrow_zoom, arrow_size*arrow_zoom);							
			GUI.DrawTexture(rarrow, arrowicon);
			// The arrow square is split into a 3x3 grid: forward is the top middle cell, backward
			// the bottom middle, left the middle left, and right the middle right. A 230.4 px
			// arrow gives cells of 76.8 px.
			rforward = new Rect( rarrow.x +rarrow.width/3.0f, rarrow.y, rarrow.width/3.0f, rarrow.width/3.0f );				
			rbackward = new Rect( rarrow.x + rarrow.width/3.0f, rarrow.y+rarrow.height/1.5f, rarrow.width/3.0f, rarrow.width/3.0f );
			rleft = new Rect( rarrow.x, rarrow.y + rarrow.height/3.0f, rarrow.width/3.0f, rarrow.width/3.0f );
			rright = new Rect( rarrow.x + rarrow.width/1.5f, rarrow.y + rarrow.height/3.0f, rarrow.width/3.0f, rarrow.width/3.0f );
			
		}
	}
}

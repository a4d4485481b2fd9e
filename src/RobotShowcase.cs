/*
 * Lets the user cycle through the robot objects, play named animations on the selected one and
 * swap its material, using keys in Update or buttons in OnGUI. Start needs mainCameraObject to
 * carry a MouseOrbit and fills robots from robotObjects before selecting index 0, so the camera
 * orbits the chosen robot. Selection wraps at both ends. The texture toggle loads a material from
 * Resources named after the robot object's name plus a suffix, alternating between the two on each
 * call.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class RobotShowcase : MonoBehaviour {
  
  public Camera mainCameraObject;
  RobotsInfo currentBot;
  List<RobotsInfo> robots;
  public GameObject[] robotObjects;
	int currentSelectedIndex;
	MouseOrbit mouseOrbit;
	TextureState textureState;
  
  // Use this for initialization
  void Start() {
    mouseOrbit = mainCameraObject.gameObject.GetComponent<MouseOrbit>();
    LoadData();
    SelectItem(0);
  }

	// Loads robot info from objects
	private void LoadData () {
    if (robotObjects != null) {
			robots = new List<RobotsInfo>();
      foreach (GameObject robot in robotObjects) {
        RobotsInfo rbot = new RobotsInfo();
        
        // Only these four object names get a display name; any other object keeps the default
        // robotName.
        if (robot.name == "eyebot")
          rbot.robotName = "Eye Robot";
        else if (robot.name == "4legbot")
          rbot.robotName = "Four-Legged Robot";
        else if (robot.name == "legbot")
          rbot.robotName = "Robo Walker";
        else if (robot.name == "tankbot")
          rbot.robotName = "Hovertank Robot";
        
        // This object reference drives the animations, the material swaps and the camera target.
        rbot.robotObject = robot;
        robots.Add (rbot);
      }
    }
  }

  // Update is called once per frame
  void Update () {
		// PREV
    if (Input.GetKeyDown(KeyCode.LeftArrow) || Input.GetKeyDown(KeyCode.A)) 
      PreviousBot();

    // NEXT
    if (Input.GetKeyUp(KeyCode.RightArrow) || Input.GetKeyUp(KeyCode.D) || Input.GetKeyUp(KeyCode.Space)) 
      NextBot();
			
		// Idle
    if (Input.GetKeyUp(KeyCode.Keypad1) || Input.GetKeyUp(KeyCode.Alpha1)) 
      PlayIdle();

    // Walk
    if (Input.GetKeyUp(KeyCode.Keypad2) || Input.GetKeyUp(KeyCode.Alpha2)) 
      PlayWalk();

    // Jump
    if (Input.GetKeyUp(KeyCode.Keypad3) || Input.GetKeyUp(KeyCode.Alpha3)) 
      PlayJump();

    // Shoot
    if (Input.GetKeyUp(KeyCode.Keypad4) || Input.GetKeyUp(KeyCode.Alpha4)) 
      PlayShoot();

    // FallDown
    if (Input.GetKeyUp(KeyCode.Keypad5) || Input.GetKeyUp(KeyCode.Alpha5)) 
      PlayFallDown();
  }
	
	/// <summary>
	/// Wraps out-of-range indices, so with 4 robots going back from 0 selects 3 and going forward
	/// from 3 selects 0. Setting textureState to regular before ToggleTexture makes that call apply
	/// the "-regular" material and leave the state at alternate, so the next toggle switches to the
	/// other material.
	/// </summary>
	private void SelectItem(int newIndex) 
	{
		if (newIndex < 0)	
			newIndex = robots.Count - 1;
		
		if (newIndex > robots.Count - 1)
			newIndex = 0;
			
		currentSelectedIndex = newIndex;
		Debug.Log("currentSelectedIndex: " + currentSelectedIndex);
		
		currentBot = robots[currentSelectedIndex];
		
		textureState = TextureState.TextureRegular;
		
		ToggleTexture();
		
		mouseOrbit.target = currentBot.robotObject.transform;
	}

  private void PlayIdle() {
    PlayAnimation("idle");
  }

  private void PlayWalk() {
    PlayAnimation("walk");
  }

  private void PlayJump() {
    PlayAnimation("jump");
  }

  private void PlayShoot() {
    PlayAnimation("shoot");
  }

  private void PlayFallDown() {
    PlayAnimation("falldown");
  }

  private void NextBot() {
    SelectItem(currentSelectedIndex + 1);
  }

  private void PreviousBot() {
    SelectItem(currentSelectedIndex - 1);
  }

  /// <summary>
  /// StopAll halts other animations on the object before playing, and the name must match a clip on
  /// the robot's Animation component.
  /// </summary>
  private void PlayAnimation(String name) {
    currentBot.robotObject.animation.Play(name, PlayMode.StopAll);
  }

	//*****************************TEXTURE_STUFF******************************//
	private void ToggleTexture()
	{
		Material mat = null;
		GameObject matObject = null;
		bool tankMode = false;
		
		Debug.Log("currentBot.robotObject.name:" + currentBot.robotObject.name);
		
		// The tank's turret is a separate object that must get the same material as the body.
		if (currentBot.robotObject.name == "tankbot")
			tankMode = true;
		
		// The first MeshRenderer found on the object or its children is preferred, and a
		// SkinnedMeshRenderer is searched for only when none exists.
		MeshRenderer meshRenderer = currentBot.robotObject.GetComponentInChildren<MeshRenderer>();
		
		if (meshRenderer != null)
			matObject = meshRenderer.gameObject;
			
		Debug.Log("matObject:" + matObject);
		
		if (matObject == null)
		{
			SkinnedMeshRenderer skinMeshRenderer = currentBot.robotObject.GetComponentInChildren<SkinnedMeshRenderer>();
			
			if (skinMeshRenderer != null)
			matObject = skinMeshRenderer.gameObject;
			
			Debug.Log("matObject2:" + matObject);
		}
		
		if (matObject != null)
		{
			GameObject matObject2 = null;
			
				
			if (tankMode)
			{
				Transform child = null;
				
				// The turret is looked up as a sibling of the renderer's object, under that
				// object's parent.
				child = matObject.transform.parent.FindChild("turret");
				
				if (child != null)
					matObject2 = child.gameObject;
			}
			
			// Each call applies one material and then flips the state: alternate loads
			// "name-alternate" and flips to regular, otherwise "name-regular" is loaded and the
			// state flips to alternate; for "legbot" just after selection, a manual toggle loads
			// "legbot-alternate".
			if (textureState == TextureState.TextureAlternate)
			{
				string name = currentBot.robotObject.name + "-alternate";
				
				Debug.Log("name:" + name);
				
				mat = Resources.Load(name) as Material;
				matObject.renderer.material = mat;
				
				textureState = TextureState.TextureRegular;
				
				Debug.Log("mat2:" + mat);
			}
			else
			{
				string name = currentBot.robotObject.name + "-regular";
				
				Debug.Log("name2:" + name);
				
				mat = Resources.Load(name) as Material;
				matObject.renderer.material = mat;
				
				textureState = TextureState.TextureAlternate;
				
				Debug.Log("mat3:" + mat);
			}
			
			// turret extras
			if (matObject2 != null && tankMode)
				matObject2.renderer.material = mat;
		}
	}
	
  /// <summary>
  /// Buttons are 100 by 50 and sit 70 pixels above the bottom; the six centred buttons start 110
  /// pixels apart from 324.5 left of centre, so the row spans from -324.5 to +325.5 around the
  /// middle.
  /// </summary>
  void OnGUI() 
	{
    if(GUI.Button(new Rect(10,Screen.height - 70,100,50), "Previous Bot (A)"))
      PreviousBot();

    if(GUI.Button(new Rect(Screen.width - 110, Screen.height - 70,100,50), "Next Bot (D)"))
			NextBot();

    if(GUI.Button(new Rect((Screen.width / 2)-324.5f, Screen.height - 70,100,50), "Idle (1)"))
      PlayIdle();

    if(GUI.Button(new Rect((Screen.width / 2)-214.5f, Screen.height - 70,100,50), "Walk (2)"))
      PlayWalk();

    if(GUI.Button(new Rect((Screen.width / 2)-104.5f, Screen.height - 70,100,50), "Jump (3)"))
      PlayJump();

    if(GUI.Button(new Rect((Screen.width / 2)+5.5f, Screen.height - 70,100,50), "Shoot (4)"))
      PlayShoot();

    if(GUI.Button(new Rect((Screen.width / 2)+115.5f, Screen.height - 70,100,50), "Fall Down (5)"))
      PlayFallDown();

		//Texture Toggle
    if(GUI.Button(new Rect((Screen.width / 2)+225.5f, Screen.height - 70,100,50), "Texture Toggle"))
      ToggleTexture();
		
		// The name label is drawn only once a robot has been selected.
		if (currentBot != null) 
			GUI.Label(new Rect(10,10,Screen.width - 20,20), currentBot.robotName);
  }
}

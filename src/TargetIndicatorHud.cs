/*
 * Places a HUD indicator each frame over its target. A point hud_pos_offset above the target is
 * projected through the main camera, then mapped back into world space through the HUD camera. The
 * cameras come from TargetService, or from Camera.main and the HudCamera tag when no service
 * exists.
 */
using UnityEngine;

[AddComponentMenu("Targeting/TargetIndicatorHud")]
public class TargetIndicatorHud : TargetIndicator
{
    public Camera MainCamera;
    public Camera HudCamera;
    public bool ShowIfBehind;
    void Awake()
    {
        if (TargetService.Instance)
        {
            MainCamera = TargetService.Instance.main_camera;
            HudCamera = TargetService.Instance.hud_camera;
        }
        else
        {
            var cameraObject = GameObject.FindGameObjectWithTag("HudCamera");
            if (cameraObject == null)
                Debug.LogError("Could not find HudCamera.");

            MainCamera = Camera.main;
            HudCamera = cameraObject.camera;
        }
    }
	
	void start()
	{
		Destroy(VisibleVisual);
	}

    void LateUpdate()
    {
		// Green-tinted indicators lose their visible visual.
		if (VisibleVisual && TintColor == Color.green)
		{
			Destroy(VisibleVisual);
		}
        var screen = MainCamera.WorldToViewportPoint(Target.position + new Vector3(0,hud_pos_offset,0));
		
        // Points off the screen are normalized to the nearest edge.
        screen.x = Mathf.Clamp01(screen.x);
        screen.y = Mathf.Clamp01(screen.y);
        // A negative z means the point is behind the main camera.
        if (screen.z < 0)
        {
            var x = screen.x;
            var y = screen.y;
            // The axis with the smaller clamped value is pushed to 5000. For example, x 0.2 and y
            // 0.7 set x to 5000, moving the indicator far past the HUD edge.
            if (x < y)
                screen.x = 5000;
            else
                screen.y = 5000;
        }
		
        screen = HudCamera.ViewportToWorldPoint(screen);
        transform.localPosition = screen;
    }
}

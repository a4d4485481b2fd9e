/*
 * Keeps a UIRoot in constrained scaling, with a manual height that grows when the screen is
 * narrower than manualWidth by manualHeight, so the full design width stays visible. It runs in
 * edit mode too. ratio gives screen height over the root's current manual height.
 */
using UnityEngine;

[ExecuteInEditMode]
public class UIRootScale : MonoBehaviour
{
	private UIRoot uiRoot_;
	public int manualWidth = 1280;
	public int manualHeight = 720;

	public float ratio {
		get {
			if (!uiRoot_) {
				return 1;
			}
			return (float)Screen.height / uiRoot_.manualHeight;
		}
	}

	void Awake ()
	{
		uiRoot_ = this.GetComponent<UIRoot> ();

	
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (!uiRoot_ || manualWidth <= 0 || this.manualHeight <= 0) {
			return;
		}
		int manualHeight = this.manualHeight;
		// At 1024x768 with 1280x720: 768*1280/(1024*720) is 1.33, so the height becomes 960.
		float ratio = (float)(Screen.height * manualWidth) / (Screen.width * manualHeight);
		if(ratio>1)
		{
			manualHeight=(int)(manualHeight*ratio);
		}

		if (uiRoot_.scalingStyle != UIRoot.Scaling.Constrained) {
			uiRoot_.scalingStyle = UIRoot.Scaling.Constrained;
		}
		if (uiRoot_.manualHeight != manualHeight) {
			uiRoot_.manualHeight = manualHeight;
		}
		if (uiRoot_.minimumHeight > 1) {
			uiRoot_.minimumHeight = 1;
		}
		if (uiRoot_.maximumHeight < int.MaxValue) {
			uiRoot_.maximumHeight = int.MaxValue;
		}

		
	}
}

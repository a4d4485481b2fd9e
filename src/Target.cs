/*
 * Attaches pooled indicator objects to this game object and keeps them in step with its counters,
 * health and level text. On enable it takes the prefabs from TargetService, gets one pooled
 * instance per prefab, and subscribes to TargetMessage on its own game object. Each message adds
 * to the stealth, scan and select counters and triggers a redraw. Redraw pushes visibility,
 * selection, tint and name into the indicators, and it broadcasts the tint to this object and its
 * children. Disabling recycles the instances and unsubscribes, so TargetService must have awoken
 * before this is enabled.
 */
using System;
using UnityEngine;

[AddComponentMenu("Targeting/Target")]
public class Target : MonoBehaviour
{
    protected TargetIndicator[] Instances;
    public TargetCode Code;
	public string TargetName;
	[HideInInspector] public int StealthCounter;
	[HideInInspector] public int ScanCounter;
	public int SelectCounter;

    public GameObject[] fabs;
	public float health = 1;
	public string level_text = string.Empty;
	public bool show_health = true;
	public bool show_level = true;
	public bool is_static_level_text;
	public string static_level_text = "O";
	public Color TextTintColor = Color.white;
	public float hud_pos_offset = 1.9f;
    void OnEnable()
    {
      if (TargetService.Instance == null)
      {
		  Debug.LogError("TargetService not found. Check execution order.");
		  return;
      }
		fabs = TargetService.Instance.IndicatorPrefabs;
        Instances = new TargetIndicator[fabs.Length];
		// A p_i of -1 creates an instance for every prefab.
		init_instances(-1);
		if (Code == TargetCode.Friendly || Code == TargetCode.Environment)
		{
			// Friendly and environment targets start focused, so their index-1 indicator shows
			// health and level at once.
			set_focus();
			Redraw(-1);
		}
		else
		{
			Redraw(-1);
		}
    }

	private void init_instances(int p_i)
	{
		for (int i = 0; i < fabs.Length; ++i)
		{
			// Any other p_i stops the loop at the first index not equal to it, so p_i = 0 handles
			// only index 0.
			if (i != p_i && p_i != -1)
				break;
			// For Self targets only index 0 is created, and the later slots stay null.
			if (i == 1 && Code == TargetCode.Self)
				break;
			var target = ObjectPoolService.Instance.GetNext(fabs[i], true);
			Instances[i] = target.GetComponent<TargetIndicator>();
			Instances[i].Target = transform;
			Instances[i].show_health = show_health;
			Instances[i].show_level = show_level;
			Instances[i].is_static_level_text = is_static_level_text;
			Instances[i].static_level_text = static_level_text;
			Instances[i].TextTintColor = TextTintColor;
			Instances[i].hud_pos_offset = hud_pos_offset;
			Instances[i].enabled = true;
		}

		// OnTarget receives only messages sent to this game object; clear_indicators removes the
		// subscription.
		ObjectMessage<TargetMessage>.Subscribe(gameObject, OnTarget);
	}

    void OnDisable()
    {
		clear_indicators();
    }
	public void clear_indicators()
	{
		if (Instances == null)
			return;
		if (ObjectPoolService.Instance == null)
			return;
			
	    foreach (var instance in Instances)
	    {
	        if (instance == null)
	            continue;
	        instance.enabled = false;
			instance.is_focused = false;
			ObjectPoolService.Instance.Recycle(instance.gameObject);
	    }
	    // With Instances null, set_focus, no_focus and Redraw skip their indicator work, and a
	    // second clear returns early.
	    Instances = null;
		ObjectMessage<TargetMessage>.Unsubscribe(gameObject, OnTarget);
	}
    void OnTarget(TargetMessage m)
    {
		// Message values accumulate. For example, a Selected of +1 followed by -1 brings
		// SelectCounter back to 0, which deselects the indicators.
		this.StealthCounter += m.Stealth;
		this.ScanCounter += m.Scan;
		this.SelectCounter += m.Selected;
		Redraw(-1);
    }
	
	public void set_target_health(float p_health)
	{
		this.health = p_health;
		Redraw(-1);
	}
	public void set_target_level_text(string p_level_text)
	{
		// The new text is stored but is not shown until the next Redraw.
		this.level_text = p_level_text;
	}
	public void set_focus()
	{
		if(Instances != null)
        {
			// Returning early skips a redraw when the focus state is unchanged.
			if (Instances[1].is_focused)
				return;
            Instances[1].is_focused = true;
			Instances[1].Redraw();
        }
	}
	public void no_focus()
	{
		if(Instances != null)
        {
			if (!Instances[1].is_focused)
				return;
            Instances[1].is_focused = false;
			Instances[1].Redraw();
        }
	}
    [ContextMenu("Redraw")]
	public void Redraw(int p_i)
    {
        var color = TargetService.Instance.GetColorFor(Code);

        if (Instances != null)
            for (int i = 0; i < Instances.Length; ++i)
            {
				if (i != p_i && p_i != -1)
					break;
				if (i == 1 && Code == TargetCode.Self)
					break;
                Instances[i].IsVisible = true;
				Instances[i].IsSelected = this.SelectCounter > 0;
				Instances[i].TintColor = color;
				Instances[i].TargetName = this.TargetName;

				// Only the index-1 indicator receives health and level text.
				if (i == 1)
				{
					Instances[i].health = this.health;
					Instances[i].level_text = this.level_text;
				}
                Instances[i].Redraw();
            }
		// BroadcastMessage reaches components on this object and its children, such as
		// TargetMeshPainter. DontRequireReceiver avoids an error when none handles it.
		this.BroadcastMessage("SetMeshColor", color, SendMessageOptions.DontRequireReceiver);
    }
}

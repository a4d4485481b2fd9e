/*
 * A marker that shows or hides its child visuals for name, visibility, discovery, selection,
 * health and level, then tints its text, image and meshes. The owner writes the public fields and
 * calls Redraw, which derives each child's state from IsVisible, IsSelected and is_focused.
 * WasVisible holds the previous Redraw's visibility, so the discovered visual appears only on the
 * redraw where visibility turns on. Enabling hides every child. Disabling also clears the flags
 * and Target, so a pooled instance starts fresh.
 */
using UnityEngine;
using UnityEngine.UI;

[AddComponentMenu("Targeting/TargetIndicator")]
public class TargetIndicator : MonoBehaviour
{
    [HideInInspector]
    public bool IsVisible;
    [HideInInspector]
    public bool IsSelected;
	public bool is_focused = false;
	[HideInInspector]
	public float health = 1;
	public bool show_health = true;
	public bool show_level = true;
	public string level_text = string.Empty;
	public bool is_static_level_text = false;
	public string static_level_text = "O";
	public float hud_pos_offset = 1.9f;
    [HideInInspector]
    public Color TintColor;
    [HideInInspector]
    public Color TextTintColor;
	[HideInInspector]
	public string TargetName;

	public bool SelectHidesVisible;

    public MeshRenderer[] Meshes;
	public Text TextMesh;

    public GameObject VisibleVisual;
    public GameObject DiscoveredVisual;
    public GameObject SelectedVisual;
	public GameObject NameVisual;
	public GameObject HealthBar;
	public Image HealthBarImage;
	public GameObject LevelVisual;
	public Text LevelText;
	public Image LevelImage;
	protected bool WasVisible;

    [HideInInspector]
    public Transform Target { get; set; }

    protected virtual void OnEnable()
    {
        if (NameVisual)
            NameVisual.SetActiveRecursively(false);
        if (VisibleVisual)
            VisibleVisual.SetActiveRecursively(false);
        if (DiscoveredVisual)
            DiscoveredVisual.SetActiveRecursively(false);
        if (SelectedVisual)
            SelectedVisual.SetActiveRecursively(false);
		if (HealthBar)
			HealthBar.SetActiveRecursively(false);
		if (LevelVisual)
			LevelVisual.SetActiveRecursively(false);
    }
	
    protected virtual void OnDisable()
    {
        // Clearing WasVisible makes the first visible redraw after reuse count as new again.
        WasVisible = IsVisible = IsSelected = false;
        if (NameVisual)
            NameVisual.SetActiveRecursively(false);
        if (VisibleVisual)
            VisibleVisual.SetActiveRecursively(false);
        if (DiscoveredVisual)
            DiscoveredVisual.SetActiveRecursively(false);
        if (SelectedVisual)
            SelectedVisual.SetActiveRecursively(false);
		if (HealthBar)
			HealthBar.SetActiveRecursively(false);
		if (LevelVisual)
			LevelVisual.SetActiveRecursively(false);
		Target = null;
    }
    public void Redraw()
    {
        // If IsVisible is true and WasVisible is false, isNew is true. On the next redraw with
        // IsVisible still true, isNew is false and the discovered visual hides.
        var isNew = IsVisible && !WasVisible;

        if (NameVisual)
            NameVisual.SetActiveRecursively(IsVisible && !string.IsNullOrEmpty(TargetName));
        if (SelectedVisual)
            SelectedVisual.SetActiveRecursively(IsSelected);
        // When selected, the visible visual shows unless SelectHidesVisible is set. Otherwise it
        // follows IsVisible.
        if (VisibleVisual)
            VisibleVisual.SetActiveRecursively(IsSelected ? !SelectHidesVisible : IsVisible);
        if (DiscoveredVisual)
            DiscoveredVisual.SetActiveRecursively(isNew);
		// This branch overrides the name state set above, so with health shown the name also needs
		// focus.
		if (show_health && HealthBarImage)
		{
			HealthBar.SetActiveRecursively(IsVisible && is_focused);
			// fillAmount runs from 0 to 1, so a health of 0.5 fills half the bar.
			HealthBarImage.fillAmount = health;
			if (NameVisual)
				NameVisual.SetActiveRecursively(IsVisible && is_focused && !string.IsNullOrEmpty(TargetName));
		}
		if (show_level && LevelVisual)
		{
			// Static text overwrites level_text on each redraw, replacing whatever the owner set.
			if (is_static_level_text)
				level_text = static_level_text;
			if (LevelText)
				LevelText.text = level_text;
			LevelVisual.SetActiveRecursively(IsVisible && is_focused);	
		}
		
        // This is updated after the visuals are set, so isNew always compares against the previous
        // call.
        WasVisible = IsVisible;
		
		if (TextMesh)
		{
			TextMesh.text = TargetName;
		}

        SetColor();
    }
    void SetColor()
    {
        SetMeshColor(TintColor);
    }

    void SetMeshColor(Color color)
    {
        // The text always takes TextTintColor, whatever color is passed. The level image and
        // meshes take the argument.
        if (TextMesh)
        {
            TextMesh.color = TextTintColor;
        }
        if (LevelImage)
        {
            LevelImage.color = color;
        }

        foreach (MeshRenderer mesh in Meshes)
        {
            if (mesh)
            {
                // Both the _TintColor property and the main color are set, covering shaders that
                // use either one.
                mesh.material.SetColor("_TintColor", color);
                mesh.material.color = color;
            }
        }
    }
    static Color XorColor(Color color)
    {
        return new Color(1 - color.r, 1 - color.g, 1 - color.b);
    }
}

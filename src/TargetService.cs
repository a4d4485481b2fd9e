/*
 * Holds scene-wide targeting settings in a static Instance: indicator prefabs, cameras and
 * per-code colors. GetColorFor returns the color of the first Colors entry whose code matches, or
 * Default when none matches.
 */
using System;
using System.Linq;
using UnityEngine;

[AddComponentMenu("Targeting/TargetService")]
public class TargetService : MonoBehaviour
{
    public GameObject[] IndicatorPrefabs;
    public TargetColor[] Colors;
    public Color Default = Color.white;
	
	public Camera hud_camera;
	public Camera main_camera;
	
	public GameObject damage_ind_parent;
	public GameObject prefab_damage_ind;
	
    public static TargetService Instance { get; private set; }

    void Awake()
    {
        // The last instance to awaken wins. Target and TargetIndicatorHud read Instance, so it
        // must be set before they enable or awaken.
        Instance = this;
    }

    public Color GetColorFor(TargetCode code)
    {
        var target = Colors.FirstOrDefault(o => o.Code == code);
        return target != null ? target.Color : Default;
    }
    [Serializable]
    public class TargetColor
    {
        [SerializeField]
        public TargetCode Code;
        [SerializeField]
        public Color Color;
    }
}

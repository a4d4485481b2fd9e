/*
 * Keeps a map indicator a fixed Offset above its target each frame, which is 10 units up by
 * default.
 */
using UnityEngine;

[AddComponentMenu("Targeting/TargetIndicatorMap")]
public class TargetIndicatorMap : TargetIndicator
{
    public Vector3 Offset = new Vector3(0, 10, 0);

    void LateUpdate()
    {
        transform.position = Target.position + Offset;
    }
}

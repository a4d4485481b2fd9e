/*
 * Handles the SetMeshColor broadcast from Target by tinting this object's renderer through both
 * the named shader property and the main color.
 */
using UnityEngine;

[AddComponentMenu("Targeting/TargetMeshPainter")]
[RequireComponent(typeof(MeshRenderer))]
public class TargetMeshPainter : MonoBehaviour
{
	MeshRenderer mesh;
    public string ColorPropertyName = "_MainColor";

	public void SetMeshColor(Color color)
	{
		// The renderer is looked up once, on the first call.
		if (mesh == null)
			mesh = GetComponent<MeshRenderer>();
		mesh.material.SetColor(ColorPropertyName, color);
		mesh.material.color = color;
	}
}

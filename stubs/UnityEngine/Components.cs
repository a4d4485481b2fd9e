// Stand-in for the Unity engine's built-in components and assets (UnityEngine): Camera, renderers, Material,
// Animation, Rigidbody, Collider, AudioSource and textures.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// A plain perspective camera: viewport x and y run 0 to 1 across its view, z is the depth along its forward.
	/// </summary>
	public class Camera : Behaviour
	{
		public float fieldOfView = 60;

		/// <summary>The enabled camera tagged MainCamera.</summary>
		public static Camera main
		{
			get
			{
				foreach (GameObject g in GameObject.scene)
				{
					Camera c = g.GetComponent<Camera>();
					if (c != null && c.enabled && g.tag == "MainCamera" && g.activeInHierarchy) return c;
				}
				return null;
			}
		}

		float halfHeight { get { return (float)Math.Tan(fieldOfView * Mathf.Deg2Rad / 2); } }
		float aspect { get { return (float)Screen.width / Screen.height; } }

		public Vector3 WorldToViewportPoint(Vector3 position)
		{
			Vector3 p = Quaternion.Inverse(transform.rotation) * (position - transform.position);
			return new Vector3(0.5f + p.x / (p.z * halfHeight * aspect) / 2, 0.5f + p.y / (p.z * halfHeight) / 2, p.z);
		}

		public Vector3 ViewportToWorldPoint(Vector3 position)
		{
			var p = new Vector3((position.x - 0.5f) * 2 * position.z * halfHeight * aspect, (position.y - 0.5f) * 2 * position.z * halfHeight, position.z);
			return transform.position + transform.rotation * p;
		}
	}

	public class Material : Object
	{
		readonly Dictionary<string, Color> colors = new Dictionary<string, Color>();

		public Color color;
		public Vector2 mainTextureOffset;

		public Material() { name = "Default-Material"; }

		public void SetColor(string propertyName, Color color) { colors[propertyName] = color; }
		public Color GetColor(string propertyName) { Color c; colors.TryGetValue(propertyName, out c); return c; }
	}

	public class Renderer : Component
	{
		Material mat;

		/// <summary>The renderer's own material, made on first use.</summary>
		public Material material { get { return mat ?? (mat = new Material()); } set { mat = value; } }
	}

	public class MeshRenderer : Renderer { }
	public class SkinnedMeshRenderer : Renderer { }

	public enum PlayMode { StopSameLayer, StopAll }

	/// <summary>
	/// Legacy animation without clips: a played clip goes on until another is played; queued ones wait for it.
	/// </summary>
	public class Animation : Behaviour
	{
		string playing;
		readonly Queue<string> queued = new Queue<string>();

		public bool Play(string animation, PlayMode mode)
		{
			queued.Clear();
			playing = animation;
			return true;
		}

		public void PlayQueued(string animation)
		{
			if (playing == null) playing = animation;
			else queued.Enqueue(animation);
		}

		public bool IsPlaying(string name) { return playing == name; }
	}

	public class Rigidbody : Component
	{
		public bool freezeRotation;
	}

	public class Collider : Component
	{
		public bool enabled = true;
		public bool isTrigger;
	}

	public class AudioSource : Behaviour
	{
		public bool isPlaying { get; private set; }
		public void Play() { isPlaying = true; }
	}

	public class Texture : Object { }

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height) { name = string.Empty; }
	}
}

// Stand-in for the Unity engine's player loop (UnityEngine). Engine is the host's part, which Unity itself plays:
// it steps frames, feeds input, sets the screen and the device, reads what OnGUI drew, and clears the scene.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class Engine
	{
		class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public float resumeAt;
			public int lastFrame;
		}

		static int frame;

		static readonly List<Routine> routines = new List<Routine>();
		internal static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>(), keysUp = new HashSet<KeyCode>(), keysHeld = new HashSet<KeyCode>();
		internal static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
		internal static Touch[] touches = new Touch[0];
		internal static Vector2? click;
		internal static string pendingLevel;
		internal static int[] pendingResolution;

		/// <summary>What the last OnGUI drew: each label's text, button's text and texture's name, with its rect.</summary>
		public static readonly List<KeyValuePair<Rect, string>> Drawn = new List<KeyValuePair<Rect, string>>();
		/// <summary>Every line logged through Debug since the last Reset.</summary>
		public static readonly List<string> Logs = new List<string>();

		/// <summary>Runs frames: Start for new behaviours, FixedUpdate, Update, coroutines, LateUpdate, OnGUI; then time moves on.</summary>
		public static void Step(int frames = 1, float deltaTime = 0.02f)
		{
			for (int i = 0; i < frames; i++)
			{
				Time.deltaTime = deltaTime;
				foreach (MonoBehaviour b in Live())
					if (!b.started && Live(b))
					{
						b.started = true;
						Messages.Send(b, "Start", null, false);
					}
				Call("FixedUpdate");
				Call("Update");
				foreach (Routine r in routines.ToArray())
					if (frame > r.lastFrame && Time.time >= r.resumeAt) Resume(r);
				Call("LateUpdate");
				Drawn.Clear();
				Call("OnGUI");
				EndFrame();
			}
		}

		static IEnumerable<MonoBehaviour> Live()
		{
			return GameObject.scene.ToArray().SelectMany(g => g.components.OfType<MonoBehaviour>()).Where(Live).ToArray();
		}

		static bool Live(MonoBehaviour b) { return !b.destroyed && b.enabled && b.gameObject.activeInHierarchy; }

		static void Call(string message)
		{
			foreach (MonoBehaviour b in Live())
				if (b.started && Live(b)) Messages.Send(b, message, null, false);
		}

		static void EndFrame()
		{
			if (pendingResolution != null) { SetScreen(pendingResolution[0], pendingResolution[1]); pendingResolution = null; }
			if (pendingLevel != null)
			{
				foreach (GameObject g in GameObject.scene.ToArray())
					if (g.transform.parent == null && !g.keepOnLoad) Object.Destroy(g);
				Application.loadedLevelName = pendingLevel;
				pendingLevel = null;
			}
			Time.time += Time.deltaTime;
			frame++;
			keysDown.Clear();
			keysUp.Clear();
			click = null;
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator body)
		{
			var r = new Routine { owner = owner, body = body };
			routines.Add(r);
			Resume(r);
			return new Coroutine();
		}

		/// <summary>
		/// Runs a coroutine to its next yield, at the earliest in the next frame; it ends with its object or its end.
		/// </summary>
		static void Resume(Routine r)
		{
			if (r.owner.destroyed || !r.owner.gameObject.activeInHierarchy || !r.body.MoveNext())
			{
				routines.Remove(r);
				return;
			}
			r.lastFrame = frame;
			WaitForSeconds wait = r.body.Current as WaitForSeconds;
			r.resumeAt = wait == null ? Time.time : Time.time + wait.seconds;
		}

		public static void PressKey(KeyCode key) { keysDown.Add(key); keysHeld.Add(key); }
		public static void ReleaseKey(KeyCode key) { keysUp.Add(key); keysHeld.Remove(key); }
		public static void SetAxis(string axisName, float value) { axes[axisName] = value; }
		public static void SetTouches(params Vector2[] positions) { touches = positions.Select(p => new Touch { position = p }).ToArray(); }
		/// <summary>Clicks the GUI at a point, from the top left as GUI rects are, for the next frame.</summary>
		public static void Click(float x, float y) { click = new Vector2(x, y); }
		public static void SetScreen(int width, int height) { Screen.width = width; Screen.height = height; }
		public static void SetSystem(string operatingSystem, string deviceName)
		{
			SystemInfo.operatingSystem = operatingSystem;
			SystemInfo.deviceName = deviceName;
		}

		/// <summary>Empties the scene, the clock, the input, the saved settings and the logs.</summary>
		public static void Reset()
		{
			foreach (GameObject g in GameObject.scene.ToArray()) Object.Destroy(g);
			GameObject.scene.Clear();
			routines.Clear();
			keysDown.Clear(); keysUp.Clear(); keysHeld.Clear(); axes.Clear();
			touches = new Touch[0];
			click = null;
			pendingLevel = null;
			pendingResolution = null;
			Time.time = 0;
			Application.loadedLevelName = string.Empty;
			SetScreen(1024, 768);
			SetSystem("Linux", "host");
			PlayerPrefs.DeleteAll();
			Drawn.Clear();
			Logs.Clear();
		}
	}

	public class Coroutine { }

	public class YieldInstruction { }

	public class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}
}

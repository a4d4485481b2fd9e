// Stand-in for the Unity engine's static services (UnityEngine): Time, Input, Screen, SystemInfo, Application,
// Resources, Random, Debug, GUI and PlayerPrefs.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public static class Time
	{
		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
	}

	public enum KeyCode { A, C, D, Space, LeftArrow, RightArrow, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Keypad1, Keypad2, Keypad3, Keypad4, Keypad5 }

	public struct Touch
	{
		public Vector2 position;
	}

	public static class Input
	{
		public static bool GetKeyDown(KeyCode key) { return Engine.keysDown.Contains(key); }
		public static bool GetKeyUp(KeyCode key) { return Engine.keysUp.Contains(key); }
		/// <summary>
		/// An axis that was never set gives 0 here. Unity throws an ArgumentException for an axis
		/// that is not set up in its input settings.
		/// </summary>
		public static float GetAxis(string axisName) { float v; return Engine.axes.TryGetValue(axisName, out v) ? v : 0; }
		public static Touch[] touches { get { return (Touch[])Engine.touches.Clone(); } }
		public static int touchCount { get { return Engine.touches.Length; } }
		public static Touch GetTouch(int index) { return Engine.touches[index]; }
	}

	public static class Screen
	{
		public static int width { get; internal set; } = 1024;
		public static int height { get; internal set; } = 768;

		/// <summary>Takes effect when the frame ends, as in Unity.</summary>
		public static void SetResolution(int width, int height, bool fullscreen, int preferredRefreshRate = 0)
		{
			Engine.pendingResolution = new[] { width, height };
		}
	}

	public static class SystemInfo
	{
		public static string operatingSystem { get; internal set; } = "Linux";
		public static string deviceName { get; internal set; } = "host";
	}

	public static class Application
	{
		// A blank 1x1 PNG: there is no renderer to take a real screenshot.
		static readonly byte[] blankPng = Convert.FromBase64String(
			"iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mP8/5+hHgAHggJ/PchI7wAAAABJRU5ErkJggg==");

		public static string loadedLevelName { get; internal set; } = string.Empty;

		/// <summary>
		/// Scenes are not written, so loading one at the end of the frame destroys every object not kept
		/// by DontDestroyOnLoad and takes the scene's name.
		/// </summary>
		public static void LoadLevel(string name) { Engine.pendingLevel = name; }

		public static void CaptureScreenshot(string filename) { File.WriteAllBytes(filename, blankPng); }
	}

	public static class Resources
	{
		/// <summary>No art ships: every path loads a blank Material named after it.</summary>
		public static Object Load(string path) { return new Material { name = path }; }
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random();

		public static int Range(int min, int max) { return max <= min ? min : random.Next(min, max); }
	}

	public static class Debug
	{
		static void Write(string line)
		{
			Engine.Logs.Add(line);
			Console.WriteLine(line);
		}

		public static void Log(object message) { Write(message == null ? "Null" : message.ToString()); }
		public static void LogWarning(object message) { Write("Warning: " + message); }
		public static void LogError(object message) { Write("Error: " + message); }
		public static void LogException(Exception exception) { Write("Error: " + exception); }
	}

	public static class GUI
	{
		public static bool Button(Rect position, string text)
		{
			Engine.Drawn.Add(new KeyValuePair<Rect, string>(position, text));
			return Engine.click.HasValue && position.Contains(Engine.click.Value);
		}

		public static void Label(Rect position, string text) { Engine.Drawn.Add(new KeyValuePair<Rect, string>(position, text)); }

		public static void DrawTexture(Rect position, Texture image)
		{
			Engine.Drawn.Add(new KeyValuePair<Rect, string>(position, image == null ? null : image.name));
		}
	}

	/// <summary>Saved settings, kept in memory.</summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public static int GetInt(string key, int defaultValue) { object v; return values.TryGetValue(key, out v) ? (int)v : defaultValue; }
		public static float GetFloat(string key, float defaultValue) { object v; return values.TryGetValue(key, out v) ? (float)v : defaultValue; }
		public static void SetInt(string key, int value) { values[key] = value; }
		public static void SetFloat(string key, float value) { values[key] = value; }
		public static void DeleteAll() { values.Clear(); }
	}

	public class AddComponentMenu : Attribute { public AddComponentMenu(string menuName) { } }

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute
	{
		public readonly Type type;
		public RequireComponent(Type requiredComponent) { type = requiredComponent; }
	}

	public class ExecuteInEditMode : Attribute { }
	public class HideInInspector : Attribute { }
	public class SerializeField : Attribute { }
	public class ContextMenu : Attribute { public ContextMenu(string itemName) { } }
}

using System;
using System.IO;
using UnityEngine;

/// <summary>
/// Plays Unity's part for the robot showcase scene: builds it as the scene would hold it, then reads lines of
/// input (a KeyCode name presses and releases that key; "click X Y" clicks the GUI there; other lines are
/// skipped), steps the frames after each, and prints what the scripts logged, the robots' animations and the
/// label that OnGUI drew.
/// </summary>
public static class Example
{
	static readonly string[] clips = { "idle", "walk", "jump", "shoot", "falldown" };
	static GameObject[] robots;

	public static void Main()
	{
		Run(Console.In, Console.Out);
	}

	public static void Run(TextReader input, TextWriter output)
	{
		Engine.Reset();
		robots = BuildScene();
		Frame(output);
		string line;
		while ((line = input.ReadLine()) != null)
		{
			string[] words = line.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			float x, y;
			KeyCode key;
			if (words.Length == 3 && words[0] == "click" && float.TryParse(words[1], out x) && float.TryParse(words[2], out y))
				Engine.Click(x, y);
			else if (words.Length == 1 && Enum.TryParse(words[0], out key))
			{
				Engine.PressKey(key);
				Engine.Step();
				Engine.ReleaseKey(key);
			}
			else continue;
			Frame(output);
		}
	}

	static void Frame(TextWriter output)
	{
		Engine.Step();
		foreach (GameObject robot in robots)
			foreach (string clip in clips)
				if (robot.animation.IsPlaying(clip))
					output.WriteLine(robot.name + " plays " + clip);
		output.WriteLine("label: " + Engine.Drawn.Find(d => d.Key.y == 10).Value);
	}

	/// <summary>
	/// The showcase scene: a camera tagged MainCamera with MouseOrbit, the four robots, and a RobotShowcase.
	/// </summary>
	public static GameObject[] BuildScene()
	{
		var cameraObject = new GameObject("Main Camera") { tag = "MainCamera" };
		cameraObject.SetActive(false);
		Camera camera = cameraObject.AddComponent<Camera>();
		cameraObject.AddComponent<MouseOrbit>();

		string[] names = { "eyebot", "4legbot", "legbot", "tankbot" };
		var robots = new GameObject[names.Length];
		for (int i = 0; i < names.Length; i++)
		{
			robots[i] = new GameObject(names[i]);
			robots[i].AddComponent<Animation>();
			var body = new GameObject(names[i] + "_body");
			body.AddComponent<MeshRenderer>();
			body.transform.parent = robots[i].transform;
		}
		var turret = new GameObject("turret");
		turret.AddComponent<MeshRenderer>();
		turret.transform.parent = robots[3].transform;

		var showcaseObject = new GameObject("RobotShowcase");
		showcaseObject.SetActive(false);
		RobotShowcase showcase = showcaseObject.AddComponent<RobotShowcase>();
		showcase.mainCameraObject = camera;
		showcase.robotObjects = robots;
		cameraObject.SetActive(true);
		showcaseObject.SetActive(true);
		return robots;
	}
}

/*
 * Builds the robot showcase scene with Example.BuildScene before each test and steps once so the
 * showcase's start-up and first GUI pass run. The tests then drive it with key taps and GUI
 * clicks. The selected robot's label is read from the GUI entry drawn at y 10, and materials from
 * the renderers of named children.
 */
using System.IO;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class ShowcaseTests
	{
		readonly GameObject[] robots;
		readonly MouseOrbit orbit;

		public ShowcaseTests()
		{
			Engine.Reset();
			robots = Example.BuildScene();
			orbit = Camera.main.GetComponent<MouseOrbit>();
			Engine.Step();
		}

		static void Tap(KeyCode key)
		{
			// A key has to stay down for a frame to be seen. The frame after the release lets the
			// GUI redraw.
			Engine.PressKey(key);
			Engine.Step();
			Engine.ReleaseKey(key);
			Engine.Step();
		}

		static string Label() { return Engine.Drawn.Find(d => d.Key.y == 10).Value; }

		static string Material(GameObject robot, string child) { return robot.transform.FindChild(child).renderer.material.name; }

		[Fact]
		public void KeysSelectRobotsWrappingAndTheCameraFollows()
		{
			Assert.Equal("Eye Robot", Label());
			// A on the first robot wraps round to the last one, D on the last wraps to the first,
			// and Space also moves forward.
			Tap(KeyCode.A);
			Assert.Equal("Hovertank Robot", Label());
			Assert.Same(robots[3].transform, orbit.target);
			Tap(KeyCode.D);
			Assert.Equal("Eye Robot", Label());
			Tap(KeyCode.Space);
			Assert.Equal("Four-Legged Robot", Label());
		}

		[Fact]
		public void KeysAndButtonsPlayAnimationsOnTheSelectedRobot()
		{
			Tap(KeyCode.Alpha2);
			Assert.True(robots[0].animation.IsPlaying("walk"));
			Tap(KeyCode.Keypad5);
			Assert.True(robots[0].animation.IsPlaying("falldown"));
			// "Jump (3)" sits 104.5 left of the centre of the 1024x768 screen.
			Engine.Click(512 - 104.5f + 50, 768 - 45);
			Engine.Step();
			Assert.True(robots[0].animation.IsPlaying("jump"));
		}

		[Fact]
		public void TextureToggleAlternatesTheMaterialsWithTheTurret()
		{
			Tap(KeyCode.A);
			Assert.Equal("tankbot-regular", Material(robots[3], "tankbot_body"));
			Assert.Equal("tankbot-regular", Material(robots[3], "turret"));
			// The button 225.5 right of centre switches both the body and the turret to the
			// alternate material. A second click returns them to the regular one.
			Engine.Click(512 + 225.5f + 50, 768 - 45);
			Engine.Step();
			Assert.Equal("tankbot-alternate", Material(robots[3], "tankbot_body"));
			Assert.Equal("tankbot-alternate", Material(robots[3], "turret"));
			Engine.Click(512 + 225.5f + 50, 768 - 45);
			Engine.Step();
			Assert.Equal("tankbot-regular", Material(robots[3], "tankbot_body"));
		}

		[Fact]
		public void AnUnknownRobotLeavesTheLabelEmpty()
		{
			// After one robot is renamed and the showcase rebuilt, selecting that robot draws the
			// entry at y 10 with null text.
			robots[1].name = "drone";
			Object.Destroy(GameObject.Find("RobotShowcase").GetComponent<RobotShowcase>());
			var showcase = GameObject.Find("RobotShowcase").AddComponent<RobotShowcase>();
			showcase.mainCameraObject = orbit.camera;
			showcase.robotObjects = robots;
			Engine.Step();
			Tap(KeyCode.D);
			Assert.Contains(Engine.Drawn, d => d.Key.y == 10 && d.Value == null);
		}

		[Fact]
		public void TheExamplePrintsTheSelectionAnimationsAndMaterials()
		{
			var output = new StringWriter();
			// "click x 7" fails to parse and is skipped without a frame. The two D taps reach
			// legbot, labelled Robo Walker, and Alpha2 makes it walk. A returns to the four-legged
			// robot, and the click at 780 switches it to its alternate material.
			Example.Run(new StringReader("Q\nclick x 7\nD\nD\nAlpha2\nA\nclick 780 720\nSpace\n"), output);
			string text = output.ToString();
			Assert.Contains("label: Eye Robot", text);
			Assert.Contains("legbot plays walk", text);
			Assert.Contains(Engine.Logs, line => line.Contains("4legbot-alternate"));
			Assert.True(text.IndexOf("label: Robo Walker") < text.LastIndexOf("label: Four-Legged Robot"));
		}
	}
}

/*
 * Tests small scene scripts one at a time, using the engine's frame stepping, input, screen and
 * file hooks. Each test runs in a new temporary folder set as the current directory, so the
 * screenshot files land there. Dispose moves back to the earlier directory and deletes the folder
 * with its contents. Make builds a component on an inactive object and runs setup before
 * activating it, so the fields are in place when the script's start-up code runs.
 */
using System;
using System.IO;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The scripts that need nothing but the engine.
	/// </summary>
	public class ScriptTests : IDisposable
	{
		/// <summary>
		/// A random name under the temp path, so each test gets its own empty folder.
		/// </summary>
		readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		/// <summary>
		/// Restored in Dispose before the folder is deleted.
		/// </summary>
		readonly string before = Directory.GetCurrentDirectory();

		public ScriptTests()
		{
			Engine.Reset();
			Directory.CreateDirectory(folder);
			Directory.SetCurrentDirectory(folder);
		}

		public void Dispose()
		{
			Directory.SetCurrentDirectory(before);
			Directory.Delete(folder, true);
		}

		static T Make<T>(string name, Action<T> setup = null) where T : Component
		{
			var go = new GameObject(name);
			go.SetActive(false);
			T c = go.AddComponent<T>();
			if (setup != null) setup(c);
			go.SetActive(true);
			return c;
		}

		[Fact]
		public void SkyStaysFiftyBelowItsTarget()
		{
			var target = new GameObject("target");
			var sky = Make<CalneniaSkyControl>("sky", s => s.target = target);
			// The target moves after start-up. One frame later the sky copies its x and z and sits
			// 50 below it, so y 10 gives -40.
			target.transform.position = new Vector3(3, 10, -2);
			Engine.Step();
			Assert.Equal(new Vector3(3, -40, -2), sky.transform.position);
		}

		[Fact]
		public void MouseOrbitKeepsItsDistanceAndClampsThePitch()
		{
			var target = new GameObject("target");
			target.transform.position = new Vector3(1, 2, 3);
			var orbit = Make<MouseOrbit>("camera", o => { o.target = target.transform; o.distance = 5; });
			// Mouse X of 10 and Mouse Y of -100 in one frame give a yaw of 50 and a pitch clamped
			// to 80, while the camera stays 5 from the target.
			Engine.SetAxis("Mouse X", 10);
			Engine.SetAxis("Mouse Y", -100);
			Engine.Step();
			Assert.Equal(5, (orbit.transform.position - target.transform.position).magnitude, 3);
			Assert.Equal(80, orbit.transform.eulerAngles.x, 2);
			Assert.Equal(50, orbit.transform.eulerAngles.y, 2);
		}

		[Fact]
		public void NextAnimPlayQueuesItsAnimation()
		{
			var next = Make<NextAnimPlay>("robot", n => { n.gameObject.AddComponent<Animation>(); n.nextAnim = "idle"; });
			Engine.Step();
			Assert.True(next.animation.IsPlaying("idle"));
		}

		[Fact]
		public void SetResolutionCapsTheWidthThenLoadsTheMenu()
		{
			// A screen 2048 wide is capped to 1024 by 768, keeping its 4:3 ratio, and then
			// menu_home loads. A width of 800 is already under the cap and stays as it is.
			Engine.SetScreen(2048, 1536);
			Make<FlexiSetResolution>("resolution");
			Engine.Step();
			Assert.Equal(1024, Screen.width);
			Assert.Equal(768, Screen.height);
			Assert.Equal("menu_home", Application.loadedLevelName);
			Engine.SetScreen(800, 600);
			Make<FlexiSetResolution>("resolution");
			Engine.Step();
			Assert.Equal(800, Screen.width);
		}

		[Fact]
		public void NextSceneLoadsOnlyAfterTheDelay()
		{
			var button = Make<UIButtonNextScene>("button", b => { b.delayTime = 1; b.sceneName = "stage"; });
			button.SendMessage("NextScene");
			// With delayTime 1, the scene must not load after 40 default frames but must load
			// after 52 frames. So one second of game time falls between those two counts.
			Engine.Step(40);
			Assert.Equal(string.Empty, Application.loadedLevelName);
			Engine.Step(12);
			Assert.Equal("stage", Application.loadedLevelName);
		}

		[Fact]
		public void BeltScrollsWithTime()
		{
			var belt = Make<calneniaBeltScroll>("belt", b => b.gameObject.AddComponent<MeshRenderer>());
			// Eleven frames of 0.1 seconds must leave the texture's x offset at -0.7, to four
			// places.
			Engine.Step(11, 0.1f);
			Assert.Equal(-0.7f, belt.renderer.material.mainTextureOffset.x, 4);
		}

		[Fact]
		public void ItemCaptureShowsEachItemAndSavesItsScreenshot()
		{
			var items = new[] { new GameObject("sword"), new GameObject("shield") };
			// The items start inactive. The first frame shows the first item and saves sword.png.
			// Fifty-five frames later the first item is hidden, the second is shown and its file
			// is saved.
			foreach (var item in items) item.SetActive(false);
			Make<calneniaItemCapture>("capture", c => c.captureItems = items);
			Engine.Step();
			Assert.True(items[0].activeSelf && File.Exists("sword.png") && !File.Exists("shield.png"));
			Engine.Step(55);
			Assert.True(!items[0].activeSelf && items[1].activeSelf && File.Exists("shield.png"));
		}

		[Fact]
		public void ScreenCaptureSavesOnCAndOutlivesSceneLoads()
		{
			var capture = Make<calneniaScreenCapture>("capture");
			Engine.Step();
			// Loading another level must not destroy the capture object, which the component's own
			// truth test confirms.
			Application.LoadLevel("next");
			Engine.Step();
			Assert.True(capture);
			// Each release of C writes one more png into the temporary folder.
			Engine.ReleaseKey(KeyCode.C);
			Engine.Step();
			Assert.Single(Directory.GetFiles(folder, "*.png"));
			Engine.ReleaseKey(KeyCode.C);
			Engine.Step();
			Assert.Equal(2, Directory.GetFiles(folder, "*.png").Length);
		}

		[Fact]
		public void CrossSpreadsItsLinesCappedAtSeven()
		{
			var lines = new GameObject[4];
			for (int i = 0; i < 4; i++) lines[i] = new GameObject("line");
			var cross = Make<flexi_dynamic_cross>("cross", c => { c.top_line = lines[0]; c.bottom_line = lines[1]; c.left_line = lines[2]; c.right_line = lines[3]; });
			Engine.Step();
			cross.SendMessage("set_accuracy", 2f);
			Assert.Equal(new Vector3(0, 22, 0), lines[0].transform.localPosition);
			Assert.Equal(new Vector3(-22, 0, 0), lines[2].transform.localPosition);
			cross.SendMessage("set_accuracy", 10f);
			Assert.Equal(new Vector3(0, -52, 0), lines[1].transform.localPosition);
			Assert.Equal(new Vector3(52, 0, 0), lines[3].transform.localPosition);
		}

		[Fact]
		public void ToggleShowsOrHidesItsObject()
		{
			var toggled = Make<ugui_toggle>("panel");
			var toggle = Make<Toggle>("toggle");
			// A new Toggle starts off, so the first message hides the object. Once isOn is set,
			// the same message shows it again.
			toggled.SendMessage("OnToggle", toggle);
			Assert.False(toggled.gameObject.activeSelf);
			toggle.isOn = true;
			toggled.SendMessage("OnToggle", toggle);
			Assert.True(toggled.gameObject.activeSelf);
		}

		[Fact]
		public void CheckPlatformSetsTheFlagsFromTheOs()
		{
			foreach (var os in new[] { "Android OS 4.4", "iPad OS 7", "Windows 7 64bit" })
			{
				// The flags are static, so they are reset before each OS string and the mobile
				// flag is put back at the end. Android and iPad count as mobile, and only iPad
				// sets both of the iOS flags.
				FmStatSharp.isMobile = FmStatSharp.isIOS = FmStatSharp.is_ipad = false;
				Engine.SetSystem(os, "device");
				FmStatSharp.check_platform();
				Assert.Equal(os.StartsWith("Android") || os.StartsWith("iPad"), FmStatSharp.isMobile);
				Assert.Equal(os.StartsWith("iPad"), FmStatSharp.isIOS && FmStatSharp.is_ipad);
			}
			FmStatSharp.isMobile = false;
		}

		[Fact]
		public void SettingsClearEmptiesTheTextsAndKeepsPortAndPlayers()
		{
			GameSettings.serverTitle = GameSettings.IP = GameSettings.motd = "x";
			GameSettings.isDedicatedServer = true;
			GameSettings.port = 20000;
			GameSettings.players = 5;
			// Clear empties the five texts and the dedicated-server flag but leaves the port and
			// player count as they were set.
			GameSettings.Clear();
			Assert.Equal(string.Empty, GameSettings.serverTitle + GameSettings.IP + GameSettings.motd + GameSettings.password + GameSettings.description);
			Assert.False(GameSettings.isDedicatedServer);
			Assert.Equal(20000, GameSettings.port);
			Assert.Equal(5, GameSettings.players);
		}

		[Fact]
		public void AdLoadFailureCarriesItsMessage()
		{
			// The args are held as EventArgs to show that the type derives from it and keeps its
			// message.
			EventArgs args = new AdFailedToLoadEventArgs { Message = "No fill" };
			Assert.Equal("No fill", ((AdFailedToLoadEventArgs)args).Message);
		}
	}
}

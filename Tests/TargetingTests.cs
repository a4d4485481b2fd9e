/*
 * Tests the targeting scripts against one scene built per test: a main and a HUD camera, and a
 * TargetService holding two indicator prefabs, a colour table and an object pool on the same
 * object. A Target that is activated gets clones of the indicator prefabs, found by their (Clone)
 * names, which follow it. TargetTrigger messages, health changes and Redraw then change what those
 * indicators and the mesh painters show. Objects stay inactive while fields are set, so start-up
 * code sees the finished setup.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
	public class TargetingTests
	{
		/// <summary>
		/// The first of the two colours listed for Friendly, and the one the painter test expects.
		/// </summary>
		static readonly Color Blue = new Color(0, 0, 1);

		readonly TargetService service;
		readonly Camera mainCamera, hudCamera;

		public TargetingTests()
		{
			Engine.Reset();
			mainCamera = new GameObject("main").AddComponent<Camera>();
			hudCamera = new GameObject("hud").AddComponent<Camera>();
			hudCamera.transform.position = new Vector3(100, 0, 0);

			var marker = new GameObject("marker");
			marker.SetActive(false);
			// The marker has no meshes and nothing else. The focus prefab also carries a name
			// visual and a health bar with an Image whose fill shows the health.
			marker.AddComponent<TargetIndicator>().Meshes = new MeshRenderer[0];
			var focus = new GameObject("focus");
			focus.SetActive(false);
			var indicator = focus.AddComponent<TargetIndicator>();
			indicator.Meshes = new MeshRenderer[0];
			indicator.NameVisual = Child(focus, "name");
			indicator.HealthBar = Child(focus, "health");
			indicator.HealthBarImage = indicator.HealthBar.AddComponent<Image>();

			var go = new GameObject("services");
			go.SetActive(false);
			service = go.AddComponent<TargetService>();
			service.IndicatorPrefabs = new[] { marker, focus };
			// Both entries share the Friendly code, so the painter test can show that the first
			// entry wins.
			service.Colors = new[] {
				new TargetService.TargetColor { Code = TargetCode.Friendly, Color = Blue },
				new TargetService.TargetColor { Code = TargetCode.Friendly, Color = new Color(1, 0, 0) },
			};
			service.main_camera = mainCamera;
			service.hud_camera = hudCamera;
			// The pool is added before the object is activated, so the service finds it when it
			// starts.
			go.AddComponent<ObjectPoolService>();
			go.SetActive(true);
		}

		static GameObject Child(GameObject parent, string name)
		{
			var child = new GameObject(name);
			child.transform.parent = parent.transform;
			return child;
		}

		/// <summary>
		/// Left inactive so that each test chooses when the target starts. The Collider lets
		/// trigger messages refer to it.
		/// </summary>
		static Target NewTarget(string name, TargetCode code)
		{
			var go = new GameObject(name);
			go.SetActive(false);
			go.AddComponent<Collider>();
			var target = go.AddComponent<Target>();
			target.Code = code;
			target.TargetName = name;
			return target;
		}

		static TargetIndicator Shown(string prefab)
		{
			var go = GameObject.Find(prefab + "(Clone)");
			return go == null ? null : go.GetComponent<TargetIndicator>();
		}

		[Fact]
		public void AFriendlyTargetGetsFollowingIndicatorsThatTheTriggerSelectsAndThePoolReuses()
		{
			var target = NewTarget("tank", TargetCode.Friendly);
			target.gameObject.SetActive(true);
			// Activating a friendly target shows both indicators, each pointing at it, and only
			// the second is focused.
			TargetIndicator marker = Shown("marker"), focus = Shown("focus");
			Assert.Same(target.transform, marker.Target);
			Assert.Same(target.transform, focus.Target);
			Assert.False(marker.is_focused);
			Assert.True(focus.is_focused);

			var scanner = new GameObject("scanner");
			scanner.SetActive(false);
			var trigger = scanner.AddComponent<TargetTrigger>();
			// The enter and exit messages carry +1 and -1 in their second field. Entering selects
			// the focus indicator and plays the NewTarget sound, and exiting clears the selection.
			trigger.EnterMessage = new TargetMessage(0, 1, 0);
			trigger.ExitMessage = new TargetMessage(0, -1, 0);
			trigger.NewTarget = scanner.AddComponent<AudioSource>();
			scanner.SetActive(true);
			scanner.SendMessage("OnTriggerEnter", target.collider);
			Assert.True(focus.IsSelected);
			Assert.True(trigger.NewTarget.isPlaying);
			scanner.SendMessage("OnTriggerExit", target.collider);
			Assert.False(focus.IsSelected);

			// A health of 0.5 fills the bar halfway and shows it.
			target.set_target_health(0.5f);
			Assert.Equal(0.5f, focus.HealthBarImage.fillAmount);
			Assert.True(focus.HealthBar.activeSelf);

			// Deactivating the target hides its indicators. The next target gets the same
			// instances back from the pool, now following the new target.
			target.gameObject.SetActive(false);
			Assert.False(marker.gameObject.activeSelf);
			Assert.False(focus.gameObject.activeSelf);
			var other = NewTarget("jeep", TargetCode.Friendly);
			other.gameObject.SetActive(true);
			Assert.Same(marker, Shown("marker"));
			Assert.Same(focus, Shown("focus"));
			Assert.Same(other.transform, focus.Target);
			Assert.DoesNotContain(Engine.Logs, l => l.StartsWith("Error:"));
		}

		[Fact]
		public void APlayerScannerSelectsATitanOrACarsGrandparentUntilAnExit()
		{
			var player = new GameObject("player").AddComponent<vp_FPSPlayer>();
			var scanner = Child(player.gameObject, "scanner");
			// A titan-tagged collider is selected itself, and an exit clears the selection. A
			// car-tagged collider two levels down selects its grandparent, the car root.
			scanner.AddComponent<TargetTrigger>().is_player_scanner = true;
			var titan = new GameObject("titan") { tag = "titan" }.AddComponent<Collider>();
			var car = new GameObject("car");
			var door = Child(Child(car, "body"), "door");
			door.tag = "car";
			scanner.SendMessage("OnTriggerEnter", titan);
			Assert.Same(titan.gameObject, player.selected_titan);
			scanner.SendMessage("OnTriggerExit", titan);
			Assert.Null(player.selected_titan);
			scanner.SendMessage("OnTriggerEnter", door.AddComponent<Collider>());
			Assert.Same(car, player.selected_titan);
			Assert.DoesNotContain(Engine.Logs, l => l.StartsWith("Error:"));
		}

		[Fact]
		public void ASelfTargetGetsOnlyTheFirstIndicator()
		{
			// A Self target gets a clone of the first prefab only.
			var target = NewTarget("me", TargetCode.Self);
			target.gameObject.SetActive(true);
			Assert.Same(target.transform, Shown("marker").Target);
			Assert.Null(Shown("focus"));
		}

		[Fact]
		public void TheHudMarkerIsPlacedThroughTheCamerasAndTheMapMarkerFollowsAbove()
		{
			var target = new GameObject("target").transform;
			target.position = new Vector3(0, 0, 10);
			var hud = new GameObject("hud marker").AddComponent<TargetIndicatorHud>();
			hud.Target = target;
			var map = new GameObject("map marker").AddComponent<TargetIndicatorMap>();
			map.Target = target;
			Engine.Step();
			// The expected HUD point is the main camera's viewport position of a point 1.9 above
			// the target, turned back into world space by the HUD camera. A target far to the side
			// at x 100 clamps the viewport x to 1. A target behind the camera at z -10 gives x 0.5
			// and y 5000. The map marker stays 10 above the target.
			Vector3 ahead = mainCamera.WorldToViewportPoint(new Vector3(0, 1.9f, 10));
			Assert.Equal(hudCamera.ViewportToWorldPoint(ahead), hud.transform.localPosition);
			Assert.Equal(new Vector3(0, 10, 10), map.transform.position);

			target.position = new Vector3(100, 0, 10);
			Engine.Step();
			Assert.Equal(hudCamera.ViewportToWorldPoint(new Vector3(1, ahead.y, 10)), hud.transform.localPosition);

			target.position = new Vector3(0, -1.9f, -10);
			Engine.Step();
			Assert.Equal(hudCamera.ViewportToWorldPoint(new Vector3(0.5f, 5000, -10)), hud.transform.localPosition);
		}

		[Fact]
		public void TheMeshPainterTakesTheFirstColourOfTheCodeOnEachRedrawElseTheDefault()
		{
			var target = NewTarget("tank", TargetCode.Friendly);
			var painter = Child(target.gameObject, "body").AddComponent<TargetMeshPainter>();
			target.gameObject.SetActive(true);
			// With the Friendly code, the painter takes the first matching entry, blue, for both
			// the material colour and _MainColor. After the code changes to Environment, which has
			// no entry, Redraw falls back to service.Default.
			Assert.Equal(Blue, painter.renderer.material.color);
			Assert.Equal(Blue, painter.renderer.material.GetColor("_MainColor"));

			target.Code = TargetCode.Environment;
			target.Redraw(-1);
			Assert.Equal(service.Default, painter.renderer.material.color);
		}
	}
}

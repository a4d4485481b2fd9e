/*
 * Exercises the two touch control schemes: a joystick controller that moves the player, or turns
 * the camera and fires, and a pad drawn through the GUI whose textures are found by name and
 * touched. Helpers build the player, gun and anchor, keeping the scripted object inactive until
 * its fields are set so that start-up code sees them, then step one frame. MobileMove keeps its
 * settings in static fields, so Dispose puts data_control and arrow_size back for the next test.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class ControlsTests : IDisposable
	{
		/// <summary>
		/// Saved when the test is built so that Dispose can restore the static size afterwards.
		/// </summary>
		readonly float arrowSize = MobileMove.arrow_size;
		GameObject player, anchor, stick;

		public ControlsTests()
		{
			Engine.Reset();
		}

		public void Dispose()
		{
			MobileMove.data_control = 0;
			MobileMove.arrow_size = arrowSize;
		}

		/// <summary>
		/// With aim set, the stick is built as the second stick and a vp_FPSCamera is created for
		/// it to turn. Without it, the stick drives the player's movement.
		/// </summary>
		FlexiJoystickController Stick(bool aim)
		{
			player = new GameObject("player");
			player.AddComponent<vp_FPSController>();
			player.AddComponent<vp_FPSPlayer>();
			var gun = new GameObject("gun");
			gun.AddComponent<vp_FPSShooter>();
			gun.transform.parent = player.transform;
			if (aim) new GameObject("FPSCamera").AddComponent<vp_FPSCamera>();
			anchor = new GameObject("anchor");
			anchor.AddComponent<UIAnchor>();
			stick = new GameObject("stick");
			stick.SetActive(false);
			stick.AddComponent<Joystick>();
			var c = stick.AddComponent<FlexiJoystickController>();
			c.player_obj = player;
			c.anchor_obj = anchor;
			c.is_second_stick = aim;
			stick.SetActive(true);
			Engine.Step();
			return c;
		}

		/// <summary>
		/// Presses and drags by the given offset in one go, then steps a frame so the controller
		/// applies it.
		/// </summary>
		void Drag(float x, float y)
		{
			stick.SendMessage("OnPress", true);
			stick.SendMessage("OnDrag", new Vector2(x, y));
			Engine.Step();
		}

		[Fact]
		public void MoveStickMovesThePlayerPastTheDeadZone()
		{
			var c = Stick(false);
			// Each frame with the stick held moves the player 0.1 along each deflected axis: the
			// drag's own frame plus four more give 0.5 on z. The later diagonal drag adds 0.1 on
			// both x and z.
			Drag(0, 40);
			Engine.Step(4);
			Assert.Equal(new Vector3(0, 0, 0.5f), player.transform.position);
			stick.SendMessage("OnPress", false);
			Engine.Step();
			Drag(40, 40);
			Assert.Equal(new Vector3(0.1f, 0, 0.6f), player.transform.position);
			stick.SendMessage("OnPress", false);
			// A deflection of 30 per axis leaves the position unchanged, as the check below shows.
			// With unable set, even a drag of 80 is ignored.
			Drag(30, -30);
			stick.SendMessage("OnPress", false);
			c.unable = true;
			Drag(-80, 0);
			Assert.Equal(new Vector3(0.1f, 0, 0.6f), player.transform.position);
			Assert.DoesNotContain(Engine.Logs, l => l.StartsWith("Error:"));
		}

		[Fact]
		public void AimStickTurnsAndSnapsTheYaw()
		{
			Stick(true);
			var cam = GameObject.Find("FPSCamera").GetComponent<vp_FPSCamera>();
			// After one frame of a sideways drag of 50, the yaw reads 0 to three decimals. It
			// still reads 0 after toggle_joy_direction, with a small vertical part added to the
			// drag.
			Drag(50, 0);
			Assert.Equal(0f, cam.m_Yaw, 3);
			stick.SendMessage("OnPress", false);
			stick.SendMessage("toggle_joy_direction");
			Drag(50, 10);
			Assert.Equal(0f, cam.m_Yaw, 3);
		}

		[Fact]
		public void AimStickFiresWhileHeldPastPointFour()
		{
			Stick(true);
			var gun = player.GetComponentInChildren<vp_FPSShooter>();
			// A drag of 35 stays below the firing point. The further drag of 15 crosses it, and
			// firing lasts only while the stick is pressed.
			Drag(35, 0);
			Engine.Step();
			Assert.False(gun.is_firing);
			stick.SendMessage("OnDrag", new Vector2(15, 0));
			Engine.Step();
			Assert.True(gun.is_firing);
			stick.SendMessage("OnPress", false);
			Engine.Step();
			Assert.False(gun.is_firing);
		}

		[Fact]
		public void SecondFireShootsOnTheFrameAfterReleasingAStrongDeflection()
		{
			Stick(true);
			var gun = player.GetComponentInChildren<vp_FPSShooter>();
			// With second fire, a press and release with no deflection does not shoot, and a
			// strong drag does not fire while held. Releasing it fires on the next frame only.
			gun.is_second_fire = true;
			stick.SendMessage("OnPress", true);
			Engine.Step();
			stick.SendMessage("OnPress", false);
			Engine.Step();
			Assert.False(gun.is_firing);
			Drag(50, 0);
			Engine.Step();
			Assert.False(gun.is_firing);
			stick.SendMessage("OnPress", false);
			Engine.Step();
			Assert.True(gun.is_firing);
			Engine.Step();
			Assert.False(gun.is_firing);
		}

		/// <summary>
		/// Each row gives the screen width at height 480, the stick role, and the expected anchor
		/// scale, horizontal anchor offset and stick scale. The aim stick mirrors the offset's
		/// sign, and at width 852 the stick scale is expected to be 200.
		/// </summary>
		[Theory]
		[InlineData(1024, false, 1.2f, 0.13f, 1f)]
		[InlineData(1024, true, 1.2f, -0.13f, 1f)]
		[InlineData(852, false, 1f, 0.08f, 200f)]
		[InlineData(800, false, 1f, 0.1f, 1f)]
		public void LayoutFollowsTheScreenWidth(int width, bool aim, float scale, float x, float stickScale)
		{
			Engine.SetScreen(width, 480);
			Stick(aim);
			Assert.Equal(new Vector3(scale, scale, scale), anchor.transform.localScale);
			Assert.Equal(new Vector2(x, 0.3f), anchor.GetComponent<UIAnchor>().relativeOffset);
			Assert.Equal(stickScale, stick.transform.localScale.x);
		}

		/// <summary>
		/// Builds the player inactive with the pad and its three named textures, so that Touch can
		/// find each drawn texture by name. notFire goes to the player's is_not_fire.
		/// </summary>
		MobileMove Pad(bool notFire = false)
		{
			player = new GameObject("player");
			player.SetActive(false);
			player.AddComponent<vp_FPSController>();
			player.AddComponent<vp_FPSPlayer>().is_not_fire = notFire;
			var gun = new GameObject("gun");
			gun.AddComponent<vp_FPSShooter>();
			gun.transform.parent = player.transform;
			anchor = new GameObject("joystick");
			var m = player.AddComponent<MobileMove>();
			m.joystick_anch = anchor;
			m.jumpicon = new Texture2D(1, 1) { name = "jump" };
			m.fireicon = new Texture2D(1, 1) { name = "fire" };
			m.arrowicon = new Texture2D(1, 1) { name = "arrow" };
			player.SetActive(true);
			Engine.Step();
			return m;
		}

		/// <summary>
		/// Touches a point inside the drawn rectangle, at fractions x and y of its size. GUI
		/// rectangles count y from the top and touches count from the bottom, so a rect at y 400
		/// and height 100 touched at 0.15 gives a touch y of Screen.height - 415. The touch lasts a
		/// single frame.
		/// </summary>
		void Touch(string texture, float x, float y)
		{
			Rect r = Engine.Drawn.First(d => d.Value == texture).Key;
			Engine.SetTouches(new Vector2(r.x + r.width * x, Screen.height - (r.y + r.height * y)));
			Engine.Step();
			Engine.SetTouches();
		}

		[Fact]
		public void DPadMovesJumpsAndFires()
		{
			Pad();
			// In the default mode the joystick anchor is hidden. A touch near the top of the arrow
			// moves the player 0.1 forward, jump raises y by 1, and fire sets is_firing unless the
			// player has is_not_fire.
			Assert.False(anchor.activeSelf);
			Touch("arrow", 0.5f, 0.15f);
			Assert.Equal(new Vector3(0, 0, 0.1f), player.transform.position);
			Touch("jump", 0.5f, 0.5f);
			Assert.Equal(new Vector3(0, 1, 0.1f), player.transform.position);
			Touch("fire", 0.5f, 0.5f);
			Assert.True(player.GetComponentInChildren<vp_FPSShooter>().is_firing);

			Engine.Reset();
			Pad(true);
			Touch("fire", 0.5f, 0.5f);
			Assert.False(player.GetComponentInChildren<vp_FPSShooter>().is_firing);
		}

		[Fact]
		public void JoystickModeKeepsTheAnchorAndSizesIt()
		{
			// The prefs must be in place before Pad builds the scene. data_control 1 keeps the
			// anchor shown and draws no arrow, and a size of 0.5 gives the anchor a scale of 130.
			PlayerPrefs.SetInt("data_control", 1);
			PlayerPrefs.SetFloat("data_control_size", 0.5f);
			Pad();
			Assert.True(anchor.activeSelf);
			Assert.Equal(new Vector3(130, 130, 130), anchor.transform.localScale);
			Assert.DoesNotContain(Engine.Drawn, d => d.Value == "arrow");
		}
	}
}

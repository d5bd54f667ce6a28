/*
 * Drives the car in each of the twenty levels and checks what the controls do to the wheels, the
 * smoke, the engine pitch and the movement flags. Each test starts a level through Keyboard, Play
 * or OnScreen. It then feeds input through Host (axis, keys, mouse, touches or fields set by name)
 * and advances with Frame or Run. Finally it reads the wheel rigidbodies, the smoke's
 * ParticleAnimator force, and values read through Static or Host.Get. An input stays in effect
 * over later frames until it is set again, and the Run calls in the pitch test rely on this.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class DrivingTests : Scene
{
	public static IEnumerable<object[]> Levels = Enumerable.Range(1, 20).Select(n => new object[] { n });

	/// <summary>A keyboard level: the touch buttons are not in the scene.</summary>
	static Level Keyboard (int n)
	{
		Host.Load("Level" + n);
		Level l = Scenes.current;
		// The three buttons are hidden before any frame runs. The single frame after that lets the
		// level take one step in this state before the test sets any input.
		l.forward.SetActive(false);
		l.reverse.SetActive(false);
		l.brake.SetActive(false);
		Host.Frame();
		return l;
	}

	[Theory, MemberData(nameof(Levels))]
	public void KeyboardAxisDrivesEveryWheelAndTheSmoke (int n)
	{
		Level l = Keyboard(n);
		Vector3 spin = l.wheelFront.rigidbody.angularVelocity;
		l.body.rigidbody.velocity = new Vector3(10.25f, 0, 0);
		Host.SetAxis("Horizontal", 1);
		Host.Frame();
		// Velocity 50 × 1 × 0.02 × 10 = 10; torque back × 10 / 0.5 × 10 = 200, over one 0.02 s step.
		Assert.Equal(new Vector3(0, 0, -4), l.wheelFront.rigidbody.angularVelocity - spin);
		Assert.Equal(new Vector3(0, 0, -4), l.wheelBack.rigidbody.angularVelocity);
		Assert.Equal(200, l.smoke.GetComponent<ParticleAnimator>().force.y, 3);
		Assert.Equal(true, Static(l.moveType, "CarMoveRight"));
		Assert.Equal(false, Static(l.moveType, "CarMoveLeft"));
		// 10.25 m/s is 36.9 km/h, cut to 36.
		Assert.Equal(36, Host.Get(l.move, "CurrentSpeedInKmph"));
		Assert.Equal(36, Static(l.moveType, "CurrentSpeed"));

		// One frame of full reverse after one of full forward is an equal and opposite step. It
		// takes the back wheel from -4 to 0 and the smoke force from 200 to -200.
		Host.SetAxis("Horizontal", -1);
		Host.Frame();
		Assert.Equal(new Vector3(0, 0, 0), l.wheelBack.rigidbody.angularVelocity);
		Assert.Equal(-200, l.smoke.GetComponent<ParticleAnimator>().force.y, 3);
		Assert.Equal(true, Static(l.moveType, "CarMoveLeft"));
		Assert.Equal(false, Static(l.moveType, "CarMoveRight"));

		Host.SetAxis("Horizontal", 0);
		Host.Frame();
		Assert.Equal(false, Static(l.moveType, "CarMoveLeft"));
		Assert.Equal(false, Static(l.moveType, "CarMoveRight"));
	}

	[Theory, MemberData(nameof(Levels))]
	public void HandbrakeFlipAndRestartKeys (int n)
	{
		Level l = Play(n);
		// Space freezes both wheels only while it is held. The CarHandbrake flag, set by name
		// afterwards, must freeze them with no key down.
		Host.SetKey(KeyCode.Space, true);
		Host.Frame();
		Assert.True(l.wheelFront.rigidbody.freezeRotation && l.wheelBack.rigidbody.freezeRotation);
		Host.SetKey(KeyCode.Space, false);
		Host.Frame();
		Assert.False(l.wheelFront.rigidbody.freezeRotation || l.wheelBack.rigidbody.freezeRotation);
		Host.Set(l.moveType, "CarHandbrake", true);
		Host.Frame();
		Assert.True(l.wheelFront.rigidbody.freezeRotation && l.wheelBack.rigidbody.freezeRotation);

		// Roll 180 with yaw 30 leaves the car upside down. Z must bring its up vector back while
		// keeping the forward heading read here.
		l.ensemble.transform.rotation = Quaternion.Euler(0, 30, 180);
		Vector3 heading = l.ensemble.transform.forward;
		Host.SetKey(KeyCode.Z, true);
		Host.Frame();
		Host.SetKey(KeyCode.Z, false);
		Assert.Equal(Vector3.up, l.ensemble.transform.rotation * Vector3.up);
		Assert.Equal(heading, l.ensemble.transform.forward);
		// Each flip also lifts the car by 0.2. The key flip leaves y at 0.2, and the CarFlip flag
		// adds a further 0.2, giving 0.4.
		Assert.Equal(0.2f, l.car.transform.position.y, 4);
		Host.Set(l.moveType, "CarFlip", true);
		Host.Frame();
		Host.Set(l.moveType, "CarFlip", false);
		Assert.Equal(0.4f, l.car.transform.position.y, 4);

		// R reloads the same level: the old car is gone, a new Level is current, and both the
		// loaded name and the loaded index are n.
		Host.SetKey(KeyCode.R, true);
		Host.Frame();
		Assert.False(l.car);
		Assert.NotSame(l, Scenes.current);
		Assert.Equal("Level" + n, Application.loadedLevelName);
		Assert.Equal(n, Application.loadedLevel);
	}

	/// <summary>Touch mode with the on-screen buttons drawn.</summary>
	static Level OnScreen (int n)
	{
		Level l = Play(n);
		Host.Set(l.touchGui, "TouchButtonsEnabledLocal", true);
		return l;
	}

	static Vector2 OnScreenButton (int right, int up)
	{
		// Positions count from the right edge, so on an 800-wide screen OnScreenButton(190, 110)
		// is (610, 110); up is used as given.
		return new Vector2(Screen.width - right, up);
	}

	[Theory, MemberData(nameof(Levels))]
	public void OnScreenButtonsDriveBrakeFlipAndPause (int n)
	{
		Level l = OnScreen(n);
		// Pressing left sets axisH to -1 and CarMoveLeft in the same frame. The spin it causes, +4
		// (the mirror of forward's -4), shows only after a second frame.
		Host.SetMouse(OnScreenButton(190, 110), true);
		Host.Frame();
		Assert.Equal(-1f, Static(l.moveType, "axisH"));
		Assert.Equal(true, Static(l.moveType, "CarMoveLeft"));
		Host.Frame();
		Assert.Equal(new Vector3(0, 0, 4), l.wheelFront.rigidbody.angularVelocity);

		Host.SetMouse(OnScreenButton(80, 110), true);
		Host.Frame();
		Assert.Equal(1f, Static(l.moveType, "axisH"));
		Assert.Equal(true, Static(l.moveType, "CarMoveRight"));
		Assert.Equal(false, Static(l.moveType, "CarMoveLeft"));

		Host.SetMouse(OnScreenButton(80, 210), true);
		Host.Frame();
		Assert.Equal(true, Static(l.moveType, "CarHandbrake"));
		Assert.Equal(0f, Static(l.moveType, "axisH"));
		Host.Frame();
		Assert.True(l.wheelBack.rigidbody.freezeRotation);

		Host.SetMouse(OnScreenButton(80, 340), true);
		Host.Frame();
		Assert.Equal(true, Static(l.moveType, "CarFlip"));
		Assert.False(l.menu.active);
		Host.Frame();
		Assert.Equal(0.2f, l.car.transform.position.y, 4);

		Host.SetMouse(OnScreenButton(80, 390), true);
		Host.Frame();
		Assert.True(l.menu.active);
		Assert.Equal(0, Time.timeScale);
		Assert.True(AudioListener.pause);
	}

	[Theory, MemberData(nameof(Levels))]
	public void TouchButtonsDriveBrakeAndRestoreOnRelease (int n)
	{
		Level l = OnScreen(n);
		// The GUITexture buttons take the drive when the on-screen ones have no textures.
		Host.Set(l.touchGui, "LeftBtnTexture", null);
		// The timer is hidden before each press, so finding it active afterwards shows that the
		// press switched it on.
		l.timer.SetActive(false);
		Touch(TouchPhase.Began, l.forward);
		Host.Frame();
		Assert.Equal(1f, Static(l.moveType, "axisH"));
		Assert.Equal(true, Static(l.moveType, "CarMoveRight"));
		Assert.Equal("ForwardActive", l.forward.guiTexture.texture.name);
		Assert.False(l.reverse.active);
		Assert.True(l.reverseDisabled.active && l.timer.active);
		Touch(TouchPhase.Stationary, l.forward);
		Host.Frame();
		Assert.Equal(new Vector3(0, 0, -4), l.wheelFront.rigidbody.angularVelocity);

		// SetTouches with no touches acts as the release: the textures, the hidden opposite button
		// and axisH all return to rest.
		Host.SetTouches();
		Host.Frame();
		Assert.Equal("Forward", l.forward.guiTexture.texture.name);
		Assert.True(l.reverse.active);
		Assert.False(l.reverseDisabled.active);
		Assert.Equal(0f, Static(l.moveType, "axisH"));
		Assert.Equal(false, Static(l.moveType, "CarMoveRight"));

		l.timer.SetActive(false);
		Touch(TouchPhase.Began, l.reverse);
		Host.Frame();
		Assert.Equal(-1f, Static(l.moveType, "axisH"));
		Assert.Equal(true, Static(l.moveType, "CarMoveLeft"));
		Assert.Equal("ReverseActive", l.reverse.guiTexture.texture.name);
		Assert.False(l.forward.active);
		Assert.True(l.forwardDisabled.active && l.timer.active);
		Host.SetTouches();
		Host.Frame();
		Assert.Equal("Reverse", l.reverse.guiTexture.texture.name);
		Assert.True(l.forward.active);
		Assert.False(l.forwardDisabled.active);
		Assert.Equal(false, Static(l.moveType, "CarMoveLeft"));

		Host.Set(l.moveType, "axisH", 1f);
		Touch(TouchPhase.Began, l.brake);
		Host.Frame();
		Assert.Equal(true, Static(l.moveType, "CarHandbrake"));
		Assert.Equal(0f, Static(l.moveType, "axisH"));
		Assert.Equal("BrakeActive", l.brake.guiTexture.texture.name);
		Assert.False(l.forward.active || l.reverse.active);
		Assert.True(l.forwardDisabled.active && l.reverseDisabled.active);
		Host.Frame();
		Assert.True(l.wheelFront.rigidbody.freezeRotation);
		Host.SetTouches();
		Host.Frame();
		Assert.Equal("Brake", l.brake.guiTexture.texture.name);
		Assert.True(l.forward.active && l.reverse.active);
		Assert.False(l.forwardDisabled.active || l.reverseDisabled.active);
		Assert.Equal(false, Static(l.moveType, "CarHandbrake"));
	}

	[Theory, MemberData(nameof(Levels))]
	public void EnginePitchRisesWhileMovingAndFallsWhenIdle (int n)
	{
		Level l = Keyboard(n);
		// StartingPitch goes through Convert.ToSingle, so it may be any numeric type, while
		// MaxPitch is cast straight to float.
		float start = System.Convert.ToSingle(Host.Get(l.sound, "StartingPitch"));
		float max = (float) Host.Get(l.sound, "MaxPitch");
		Assert.Equal(start, l.body.audio.pitch);
		Host.SetAxis("Horizontal", 1);
		Host.Frame();
		Assert.Equal(start + 0.02f, l.body.audio.pitch, 4);
		Host.Run(1);
		Assert.InRange(l.body.audio.pitch, max, max + 0.021f);
		Host.SetAxis("Horizontal", 0);
		Host.Run(1);
		Assert.InRange(l.body.audio.pitch, start - 0.03f, start);
		float idle = l.body.audio.pitch;
		Host.SetAxis("Horizontal", -1);
		Host.Run(0.1f);
		// Reverse raises the pitch too: 0.1 s is five 0.02 s frames, each adding 0.02, for 0.1 in
		// all.
		Assert.Equal(idle + 0.1f, l.body.audio.pitch, 3);
	}

	[Theory, MemberData(nameof(Levels))]
	public void VelocityIsClampedToMaxSpeedBothWays (int n)
	{
		Level l = Keyboard(n);
		Host.Set(l.move, "Acceleration", 1000f);
		Host.SetAxis("Horizontal", 1);
		Host.Frame();
		// 1000 × 0.02 × 10 = 200 is clamped to 130: torque 130 / 0.5 × 10 = 2600 over 0.02 s.
		Assert.Equal(new Vector3(0, 0, -52), l.wheelFront.rigidbody.angularVelocity);
		// The reverse frame is clamped the same way, to -130, so it cancels the -52 exactly. The
		// smoke force is 20 times the clamped value, -2600.
		Host.SetAxis("Horizontal", -1);
		Host.Frame();
		Assert.Equal(new Vector3(0, 0, 0), l.wheelFront.rigidbody.angularVelocity);
		Assert.Equal(130 * 20, l.smoke.GetComponent<ParticleAnimator>().force.y * -1, 2);
	}

	[Theory, MemberData(nameof(Levels))]
	public void TouchModeReadsTheDeviceAxisOnlyOutsideTheDeadZone (int n)
	{
		Level l = OnScreen(n);
		Host.Set(l.touchGui, "LeftBtnTexture", null);
		l.forward.SetActive(false);
		l.reverse.SetActive(false);
		Host.Frame();
		// The preset axisH of 1 survives a device reading of 0.005, so the front wheel spins -4 as
		// at full forward. A reading of -0.5 does replace it and adds +2, half a full step,
		// leaving -2.
		Host.Set(l.moveType, "axisH", 1f);
		Host.SetAxis("Horizontal", 0.005f);
		Host.Frame();
		Assert.Equal(-4, l.wheelFront.rigidbody.angularVelocity.z, 4);
		Host.SetAxis("Horizontal", -0.5f);
		Host.Frame();
		Assert.Equal(-2, l.wheelFront.rigidbody.angularVelocity.z, 4);
	}

	[Theory, MemberData(nameof(Levels))]
	public void OnScreenButtonsNeedEveryButtonTexture (int n)
	{
		// Each pass clears one of the five textures. After that, neither the left button nor the
		// pause button may act: axisH keeps its preset 0.5 and the menu stays hidden.
		foreach (string texture in new[] { "LeftBtnTexture", "RightBtnTexture", "HandbrakeBtnTexture", "FlipBtnTexture", "ResetBtnTexture" })
		{
			Level l = OnScreen(n);
			Host.Set(l.touchGui, texture, null);
			l.forward.SetActive(false);
			l.reverse.SetActive(false);
			Host.Set(l.moveType, "axisH", 0.5f);
			Host.SetMouse(OnScreenButton(190, 110), true);
			Host.Frame();
			Assert.Equal(0.5f, Static(l.moveType, "axisH"));
			Host.SetMouse(OnScreenButton(80, 390), true);
			Host.Frame();
			Assert.False(l.menu.active);
			Host.Reset();
			Scenes.Register();
		}
	}
}

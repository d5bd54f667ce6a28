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
		l.body.rigidbody.velocity = new Vector3(10, 0, 0);
		Host.SetAxis("Horizontal", 1);
		Host.Frame();
		// Velocity 50 × 1 × 0.02 × 10 = 10; torque back × 10 / 0.5 × 10 = 200, over one 0.02 s step.
		Assert.Equal(new Vector3(0, 0, -4), l.wheelFront.rigidbody.angularVelocity - spin);
		Assert.Equal(new Vector3(0, 0, -4), l.wheelBack.rigidbody.angularVelocity);
		Assert.Equal(200, l.smoke.GetComponent<ParticleAnimator>().force.y, 3);
		Assert.Equal(true, Static(l.moveType, "CarMoveRight"));
		Assert.Equal(false, Static(l.moveType, "CarMoveLeft"));
		Assert.Equal(36, Host.Get(l.move, "CurrentSpeedInKmph"));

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
}

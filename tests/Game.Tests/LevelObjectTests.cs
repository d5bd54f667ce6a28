/*
 * Tests the level's single-purpose scripts on objects built by hand rather than on a loaded level.
 * Each test adds bare objects through Host, attaches a script and fills its public fields. It then
 * fires trigger, collision or touch events and runs frames before checking positions, velocities,
 * scales and which objects are active. Most steps pair a contact from Stranger, which must change
 * nothing, with one from Player, which must act. Body gives a car body with a rigidbody for the
 * scripts that push or measure it.
 */
using UnityEngine;
using Xunit;

public class LevelObjectTests : Scene
{
	static GameObject Stranger ()
	{
		return Host.Add("Crate");
	}

	static GameObject Body ()
	{
		GameObject body = Host.Add("Body", "Truck");
		body.AddComponent<Rigidbody>();
		return body;
	}

	[Fact]
	public void BoostsPushTheCarAndTriggersGoAway ()
	{
		GameObject body = Body();
		// The boost starts inactive. The pad switches it on and hides the pad's graphic, but only
		// for the player.
		GameObject boost = Host.Add("Boost", active: false);
		ForwardBoost forward = boost.AddComponent<ForwardBoost>();
		forward.Carbody = body;
		forward.BoostAmount = 500;
		GameObject graphic = Host.Add("BoostGraphic");
		GameObject pad = Host.Add("BoostPad");
		BoostObjectTrigger trigger = pad.AddComponent<BoostObjectTrigger>();
		trigger.BoostObject = boost;
		trigger.BoostGraphic = graphic;
		Host.Frame();
		Host.TriggerEnter(pad, Stranger());
		Assert.False(boost.active);
		Host.TriggerEnter(pad, Player());
		Assert.True(boost.active);
		Assert.False(graphic.active);
		Host.Run(0.1f);
		// 500 × 0.02 / mass 1 × 0.02 s per step, five steps.
		Assert.Equal(1, body.rigidbody.velocity.x, 3);
		Assert.True(body.transform.position.x > 0);

		GameObject ramp = Host.Add("Ramp");
		UpBoostTrigger up = ramp.AddComponent<UpBoostTrigger>();
		up.Carbody = body;
		up.BoostAmount = 100;
		Host.TriggerEnter(ramp, Player());
		// The ramp pushes once on entry, 100 × 0.02 / mass 1 = 2 upward, and a stranger entering
		// adds nothing more.
		Assert.Equal(2, body.rigidbody.velocity.y, 3);
		Host.TriggerEnter(ramp, Stranger());
		Assert.Equal(2, body.rigidbody.velocity.y, 3);

		GameObject horn = Host.Add("Horn");
		horn.AddComponent<AudioSource>();
		TriggerSoundPlayer sound = horn.AddComponent<TriggerSoundPlayer>();
		sound.Sound = new AudioClip();
		Host.TriggerEnter(horn, Player());
		// The clip is recorded on the horn's own AudioSource, so one is added before the script.
		Assert.Contains(sound.Sound, horn.audio.played);

		TriggerRemover remover = Host.Add("Remover").AddComponent<TriggerRemover>();
		remover.SoundTrigger = horn;
		remover.BoostTrigger = ramp;
		// The remover destroys both triggers for the player only, and a destroyed object reads as
		// false through the implicit bool.
		Host.TriggerEnter(remover.gameObject, Stranger());
		Assert.True(horn && ramp);
		Host.TriggerEnter(remover.gameObject, Player());
		Assert.False(horn || ramp);
	}

	[Fact]
	public void GrowAndShrinkPickupsScaleBothTargets ()
	{
		GameObject a = Host.Add("Wheel1"), b = Host.Add("Wheel2");
		GameObject grow = Host.Add("Grow"), shrink = Host.Add("Shrink");
		GrowPickup g = grow.AddComponent<GrowPickup>();
		ShrinkPickup s = shrink.AddComponent<ShrinkPickup>();
		g.ScaleTarget1 = s.ScaleTarget1 = a;
		g.ScaleTarget2 = s.ScaleTarget2 = b;
		g.PickupObject = grow;
		s.PickupObject = shrink;
		g.collectSound = new AudioClip();
		// A stranger leaves the scale at one. The player's contact sets both targets to 4, plays
		// the clip at a point and destroys the pickup. Shrink uses the same targets and brings
		// them back to 1.
		Host.TriggerEnter(grow, Stranger());
		Assert.Equal(Vector3.one, a.transform.localScale);
		Host.TriggerEnter(grow, Player());
		Assert.Equal(new Vector3(4, 4, 4), a.transform.localScale);
		Assert.Equal(new Vector3(4, 4, 4), b.transform.localScale);
		Assert.Contains(g.collectSound, AudioSource.playedAtPoint);
		Assert.False(grow);
		Host.TriggerEnter(shrink, Player());
		Assert.Equal(Vector3.one, b.transform.localScale);
		Assert.False(shrink);
	}

	[Fact]
	public void PlatformsMoveTurnPhaseSwitchAndLift ()
	{
		GameObject platform = Host.Add("Platform");
		platform.AddComponent<Rigidbody>();
		GameObject start = Host.Add("Start"), end = Host.Add("End");
		end.transform.position = new Vector3(1, 0, 0);
		MovingPlatform moving = platform.AddComponent<MovingPlatform>();
		moving.platform = platform.transform;
		moving.startTransform = start.transform;
		moving.endTransform = end.transform;
		moving.platformSpeed = 5;
		// Speed 5 covers the 1-unit span in 0.2 s, after which the destination turns to the start.
		// Another 0.1 s at the same speed takes the platform back to 0.5.
		Host.Frame();
		Assert.Equal(end.transform, moving.destination);
		Host.Run(0.2f);
		Assert.Equal(1, platform.transform.position.x, 3);
		Assert.Equal(start.transform, moving.destination);
		Host.Run(0.1f);
		Assert.Equal(0.5f, platform.transform.position.x, 3);

		RotatingPlatform wheel = Host.Add("Wheel").AddComponent<RotatingPlatform>();
		Host.Frame();
		// A fresh RotatingPlatform with no fields set turns -50 degrees about z in its first
		// frame.
		Assert.Equal(Quaternion.Euler(0, 0, -50) * Vector3.up, wheel.transform.rotation * Vector3.up);

		GameObject solid = Host.Add("Solid"), phased = Host.Add("Phased", active: false);
		PhasingPlatform1 phase = Host.Add("Phaser").AddComponent<PhasingPlatform1>();
		phase.SolidPlatform = solid;
		phase.PhasedPlatform1 = phased;
		phase.PhaseTime = 1;
		Host.Frame();
		// With PhaseTime 1, the solid platform lasts through 0.9 s and the phased one has taken
		// over by 1.1 s.
		Host.Run(0.9f);
		Assert.True(solid.active);
		Host.Run(0.2f);
		Assert.True(phased.active);
		Assert.False(solid.active);
		// At timeScale 0, two seconds pass with no swap, so the phase clock runs on scaled time.
		// Back at scale 1, one second swaps to solid again.
		Time.timeScale = 0;
		Host.Run(2);
		Assert.True(phased.active);
		Time.timeScale = 1;
		Host.Run(1);
		Assert.True(solid.active);

		GameObject[] group = { Host.Add("P1"), Host.Add("S2"), Host.Add("PH1", active: false), Host.Add("PH2", active: false) };
		PhasingPlatform2 phase2 = Host.Add("Phaser2").AddComponent<PhasingPlatform2>();
		phase2.PhasingPlatform1 = group[0];
		phase2.SolidPlatform2 = group[1];
		phase2.PhasedPlatform1 = group[2];
		phase2.PhasedPlatform2 = group[3];
		phase2.PhaseTime = 0.5f;
		// 0.6 s passes PhaseTime 0.5 once, switching off both first objects and switching on both
		// phased ones together.
		Host.Run(0.6f);
		Assert.True(!group[0].active && !group[1].active && group[2].active && group[3].active);

		GameObject box = Host.Add("Box", active: false), ghost = Host.Add("Ghost"), floor = Host.Add("Floor", active: false);
		PlatformSwitch lever = Host.Add("Lever").AddComponent<PlatformSwitch>();
		lever.ColliderBox = box;
		lever.PhasedPlatform = ghost;
		lever.SolidPlatform = floor;
		// The lever shows the box and the solid floor and hides the ghost, but only for the
		// player.
		Host.TriggerEnter(lever.gameObject, Stranger());
		Assert.True(ghost.active);
		Host.TriggerEnter(lever.gameObject, Player());
		Assert.True(box.active && floor.active);
		Assert.False(ghost.active);

		GameObject elevator = Host.Add("Elevator", active: false);
		ElevatorTrigger zone = Host.Add("Zone").AddComponent<ElevatorTrigger>();
		zone.Elevator = elevator;
		GameObject player = Player();
		// The elevator comes on as the player enters. It goes off only when that player leaves,
		// not on a stranger's exit.
		Host.TriggerEnter(zone.gameObject, player);
		Assert.True(elevator.active);
		Host.TriggerExit(zone.gameObject, Stranger());
		Assert.True(elevator.active);
		Host.TriggerExit(zone.gameObject, player);
		Assert.False(elevator.active);

		// Both lift button scripts run the same checks. Speed 10 over one 0.02 s frame lifts the
		// platform 0.2 on Began, and a Stationary touch adds nothing. The texture is the active
		// one while touched and the normal one after release.
		foreach (System.Type type in new[] { typeof(PlatformLiftButton), typeof(PlatformLiftTouchButton) })
		{
			GameObject lift = Host.Add("Lift");
			GameObject button = Host.Add("LiftButton");
			button.AddComponent<GUITexture>().pixelInset = new Rect(500, 20, 60, 60);
			MonoBehaviour script = (MonoBehaviour) button.AddComponent(type);
			Host.Set(script, "PlatformControl", lift);
			Host.Set(script, "Speed", 10f);
			Host.Set(script, "normalTexture", new Texture2D());
			Host.Set(script, "activeTexture", new Texture2D());
			Host.Frame();
			Touch(TouchPhase.Began, button);
			Host.Frame();
			Assert.Equal(0.2f, lift.transform.position.y, 4);
			Assert.Same(Host.Get(script, "activeTexture"), button.guiTexture.texture);
			Touch(TouchPhase.Stationary, button);
			Host.Frame();
			Assert.Equal(0.2f, lift.transform.position.y, 4);
			Host.SetTouches();
			Host.Frame();
			Assert.Same(Host.Get(script, "normalTexture"), button.guiTexture.texture);
		}
	}

	[Fact]
	public void TriggersShowAndHideTheirObjects ()
	{
		GameObject[] objects = { Host.Add("A", active: false), Host.Add("B", active: false), Host.Add("C", active: false) };
		ObjectTrigger one = Host.Add("T1").AddComponent<ObjectTrigger>();
		one.TriggerObject = objects[0];
		ObjectTrigger2 two = Host.Add("T2").AddComponent<ObjectTrigger2>();
		two.TriggerObject1 = objects[0];
		two.TriggerObject2 = objects[1];
		ObjectTrigger3 three = Host.Add("T3").AddComponent<ObjectTrigger3>();
		three.TriggerObject1 = objects[0];
		three.TriggerObject2 = objects[1];
		three.TriggerObject3 = objects[2];
		ObjectDisabler d1 = Host.Add("D1").AddComponent<ObjectDisabler>();
		d1.TriggerObject1 = objects[0];
		ObjectDisabler2 d2 = Host.Add("D2").AddComponent<ObjectDisabler2>();
		d2.TriggerObject1 = objects[0];
		d2.TriggerObject2 = objects[1];
		ObjectDisabler3 d3 = Host.Add("D3").AddComponent<ObjectDisabler3>();
		d3.TriggerObject1 = objects[0];
		d3.TriggerObject2 = objects[1];
		d3.TriggerObject3 = objects[2];
		PlayerTriggerActivator boxes = Host.Add("Boxes").AddComponent<PlayerTriggerActivator>();
		boxes.TriggeredBoxes = objects[2];
		GameObject wheel = Host.Add("SpareWheel", active: false);
		Host.Add("WheelSlot").AddComponent<WheelActivator>().wheel = wheel;

		// Stranger contacts on the three showing triggers and on the box activator leave all three
		// objects hidden.
		foreach (MonoBehaviour show in new MonoBehaviour[] { one, two, three })
			Host.TriggerEnter(show.gameObject, Stranger());
		Host.TriggerEnter(boxes.gameObject, Stranger());
		Assert.False(objects[0].active || objects[1].active || objects[2].active);
		// Each showing trigger is followed by its matching disabler on the same objects, so each
		// disabler is tested against exactly the objects just shown.
		Host.TriggerEnter(one.gameObject, Player());
		Assert.True(objects[0].active);
		Host.TriggerEnter(d1.gameObject, Stranger());
		Assert.True(objects[0].active);
		Host.TriggerEnter(d1.gameObject, Player());
		Assert.False(objects[0].active);
		Host.TriggerEnter(two.gameObject, Player());
		Assert.True(objects[0].active && objects[1].active);
		Host.TriggerEnter(d2.gameObject, Player());
		Assert.False(objects[0].active || objects[1].active);
		Host.TriggerEnter(three.gameObject, Player());
		Assert.True(objects[0].active && objects[1].active && objects[2].active);
		Host.TriggerEnter(d3.gameObject, Player());
		Assert.False(objects[0].active || objects[1].active || objects[2].active);
		Host.TriggerEnter(boxes.gameObject, Player());
		Assert.True(objects[2].active);
		// The wheel activator needs no contact: one frame is enough to show the spare wheel.
		Host.Frame();
		Assert.True(wheel.active);
	}

	[Fact]
	public void FlipButtonShowsAfterContactAndRightsTheCar ()
	{
		GameObject car = Host.Add("Car"), ensemble = Host.Add("Ensemble");
		// Roll 170 leaves the ensemble close to upside down, which is the state the flip button
		// rights.
		ensemble.transform.rotation = Quaternion.Euler(0, 0, 170);
		GameObject flip = Host.Add("FlipButton", active: false);
		flip.AddComponent<GUITexture>().pixelInset = new Rect(300, 300, 80, 80);
		Flip righting = flip.AddComponent<Flip>();
		righting.Car = car;
		righting.FlipButton = flip;
		Flipbuttontrigger roof = Host.Add("Roof").AddComponent<Flipbuttontrigger>();
		roof.Flip = flip;
		roof.TimeToShowFlip = 1;
		GameObject ground = Host.Add("Ground");
		// No frames run in these loops, so the roof's own count of collision stays is what shows
		// the button with TimeToShowFlip 1: 45 are not enough and 55 are.
		for (int i = 0; i < 45; i++)
			Host.CollisionStay(roof.gameObject, ground);
		Assert.False(flip.active);
		for (int i = 0; i < 10; i++)
			Host.CollisionStay(roof.gameObject, ground);
		Assert.True(flip.active && roof.IsFlip);
		Assert.True(roof.CollisionDuration < 0.25f);

		Host.Frame();
		// A Began touch on the button rights the ensemble, lifts the car 0.2 and hides the button
		// itself.
		Touch(TouchPhase.Began, flip);
		Host.Frame();
		Assert.Equal(Vector3.up, ensemble.transform.rotation * Vector3.up);
		Assert.Equal(0.2f, car.transform.position.y, 4);
		Assert.False(flip.active);

		GameObject shown = Host.Add("ShownFlip");
		GameObject hide = Host.Add("HideFlip");
		hide.AddComponent<GUITexture>().pixelInset = new Rect(600, 300, 80, 80);
		hide.AddComponent<FlipButton>().Flip = shown;
		Host.Frame();
		// A Moved touch leaves the target shown; only Began hides it.
		Touch(TouchPhase.Moved, hide);
		Host.Frame();
		Assert.True(shown.active);
		Touch(TouchPhase.Began, hide);
		Host.Frame();
		Assert.False(shown.active);
	}

	[Fact]
	public void CameraFollowsAndZonesSetItsSize ()
	{
		GameObject camera = Host.Add("Main Camera", "MainCamera");
		Camera view = camera.AddComponent<Camera>();
		GameObject target = Host.Add("Car");
		target.transform.position = new Vector3(3, 2, 0);
		CameraS follow = Host.Add("Rig").AddComponent<CameraS>();
		follow.CameraTarget = target.transform;
		follow.FollowCamera = camera.transform;
		Host.Frame();
		// Here the target at (3, 2, 0) puts the camera at (10.5, 1.5, -10), an offset of (7.5,
		// -0.5) with z held at -10.
		Assert.Equal(new Vector3(10.5f, 1.5f, -10), camera.transform.position);

		GameObject zone = Host.Add("Wide");
		zone.AddComponent<CameraSize>();
		Host.TriggerEnter(zone, Stranger());
		Assert.False(view.orthographic);
		// Entering switches the main camera to orthographic size 10, and leaving sets it to 6.
		// CameraSizeStatic uses its own field instead, 8 here.
		Host.TriggerEnter(zone, Player());
		Assert.True(view.orthographic);
		Assert.Equal(10, view.orthographicSize);
		Host.TriggerExit(zone, Player());
		Assert.Equal(6, view.orthographicSize);
		GameObject fixedZone = Host.Add("Fixed");
		fixedZone.AddComponent<CameraSizeStatic>().orthographicSize = 8;
		Host.TriggerEnter(fixedZone, Player());
		Assert.Equal(8, view.orthographicSize);
	}

	[Fact]
	public void HudTextsFadesAndSpin ()
	{
		GameObject body = Body();
		body.rigidbody.velocity = new Vector3(3, 4, 0);
		GUIText speedText = Host.Add("Speed").AddComponent<GUIText>();
		body.AddComponent<CurrentSpeed>().mphDisplay = speedText;
		GameObject goal = Host.Add("Goal");
		goal.transform.position = new Vector3(0, 0, 0);
		GUIText distanceText = Host.Add("DistanceText").AddComponent<GUIText>();
		Distance distance = body.AddComponent<Distance>();
		distance.other = goal.transform;
		distance.DistanceText = distanceText;
		Host.Frame();
		// Velocity (3, 4, 0) has magnitude 5 and is shown as 18, which is 5 × 3.6.
		Assert.Equal("18", speedText.text);
		Assert.Equal("0", distanceText.text);
		Host.Run(0.5f);
		Assert.Equal("3", distanceText.text);

		GameObject label = Host.Add("Label");
		label.AddComponent<GUIText>();
		label.AddComponent<TextFadeout>();
		Host.Run(0.2f);
		// After 0.2 s the alpha has started to fall but stays between 0 and just under 1.
		Assert.InRange(label.guiText.material.color.a, 0, 0.99999f);

		GameObject splash = Host.Add("Splash");
		FadeInOut fade = splash.AddComponent<FadeInOut>();
		fade.myGUItexture = splash.AddComponent<GUITexture>();
		Host.Frame();
		// The splash fades in from 0 over two seconds, passing 0.5 at one second, then fades back
		// down at the same rate.
		Assert.Equal(0, fade.myGUItexture.color.a, 2);
		Host.Run(1);
		Assert.Equal(0.5f, fade.myGUItexture.color.a, 1);
		Host.Run(1);
		Assert.Equal(1, fade.myGUItexture.color.a, 1);
		Host.Run(1);
		Assert.Equal(0.5f, fade.myGUItexture.color.a, 1);

		CoinSpin coin = Host.Add("Coin").AddComponent<CoinSpin>();
		Host.Frame();
		Assert.Equal(Quaternion.Euler(0, -50, 0) * Vector3.forward, coin.transform.forward);
	}

	[Fact]
	public void BulletFliesLeftAndGoesBackToItsStart ()
	{
		GameObject shot = Host.Add("Bullet", "CBullet");
		shot.AddComponent<Rigidbody>();
		Bullet bullet = shot.AddComponent<Bullet>();
		bullet.Projectile = shot;
		bullet.Speed = 50;
		bullet.Xpos = 20;
		bullet.Ypos = 1;
		// Speed 50 sends the shot toward negative x. Xpos and Ypos are where it is put back.
		Host.Run(0.2f);
		Assert.True(shot.rigidbody.velocity.x < 0);
		Assert.True(shot.transform.position.x < 0);
		shot.transform.rotation = Quaternion.Euler(0, 0, 30);
		shot.rigidbody.angularVelocity = new Vector3(0, 0, 3);
		// The player does not stop the shot. The object added with BulletKiller zeroes both
		// velocities, moves the shot back to (20, 1, 0) and turns it upright.
		Host.TriggerEnter(shot, Player());
		Assert.True(shot.rigidbody.velocity.x < 0);
		Host.TriggerEnter(shot, Host.Add("Wall", "BulletKiller"));
		Assert.Equal(Vector3.zero, shot.rigidbody.velocity);
		Assert.Equal(Vector3.zero, shot.rigidbody.angularVelocity);
		Assert.Equal(new Vector3(20, 1, 0), shot.transform.position);
		Assert.Equal(Vector3.up, shot.transform.rotation * Vector3.up);
	}
}

/*
 * Drives the level 6 car by spinning its wheel rigidbodies. Each physics step, FixedUpdate turns
 * keyboard or touch input into a clamped Velocity, then handles handbrake, reset and flip, records
 * speed in km/h, and applies torque per wheel. Touch scripts talk to it through static fields such
 * as axisH, CarMoveLeft/Right, CarHandbrake and CarFlip, and Level6CarSoundController reads the
 * move flags.
 */
using System;
using UnityEngine;

[Serializable]
[RequireComponent(typeof(Rigidbody))]
public class Level6Move : MonoBehaviour
{
	public GameObject Car;
	public GameObject CarBody;
	public GameObject CenterOfMass;
	public GameObject Smoke;
	public GameObject Ensemble;
	public bool UserControlled = true;
	public int MaxSpeed = 130;
	[NonSerialized]
	public static int CurrentSpeed;
	public int CurrentSpeedInKmph;
	public float Acceleration = 50F;
	private float Velocity;
	private ParticleAnimator SmokeEmmiter;
	private float CurrentVelocity;
	[NonSerialized]
	public static bool CarMoveLeft;
	[NonSerialized]
	public static bool CarMoveRight;
	[NonSerialized]
	public static bool CarHandbrake;
	[NonSerialized]
	public static bool CarFlip;
	public GameObject[] Wheels;
	public float[] WheelRadius;
	public float[] WheelTorqueAmount;
	[NonSerialized]
	public static float axisH;
	[NonSerialized]
	public static float axisV;

	public virtual void Awake()
	{
		SmokeEmmiter = (ParticleAnimator) Smoke.GetComponent(typeof(ParticleAnimator));
		// This replaces any inspector array with one sized to Wheels. Start then fills it from
		// each wheel's SphereCollider.
		WheelRadius = new float[Wheels.Length];
	}

	public virtual void Start()
	{
		// The static flags outlive scene reloads, so they are reset here.
		CarMoveLeft = false;
		CarMoveRight = false;
		CarHandbrake = false;
		CarFlip = false;
		axisH = 0;
		CarBody.rigidbody.centerOfMass = CenterOfMass.transform.localPosition;
		for (int i = 0; i <= Wheels.Length - 1; i++) {
			WheelRadius[i] = ((SphereCollider) Wheels[i].GetComponent(typeof(SphereCollider))).radius;
		}
		CalculateVelocity();
	}

	public virtual void FixedUpdate()
	{
		CalculateVelocity();
		GetUserInput();
		GetCurrentspeed();
		if (UserControlled) {
			for (int i = 0; i <= Wheels.Length - 1; i++) {
				// Example: Acceleration 50, full axis and a 0.02 s step give Velocity 10. A wheel
				// of radius 0.5 then gets torque 10 / 0.5 * 10 = 200 about Vector3.back, so
				// smaller wheels get more torque.
				Wheels[i].rigidbody.AddTorque(Vector3.back * (Velocity / WheelRadius[i]) * 10);
			}
		}
	}

	public virtual void Update()
	{
		// The smoke's upward force follows Velocity, so it reverses sign when the car reverses.
		float smokeForceY = Velocity * 20;
		Vector3 vec = SmokeEmmiter.force;
		vec.y = smokeForceY;
		SmokeEmmiter.force = vec;
	}

	public virtual float InputGetAxis(string axis)
	{
		float value = Input.GetAxis(axis);
		// A real axis reading within ±0.005 counts as no input. The method then falls back to the
		// touch values axisH or axisV, and any other axis name gives 0.
		return Mathf.Abs(value) <= 0.005F ? axis == "Horizontal" ? axisH : axis == "Vertical" ? axisV : 0 : value;
	}

	public virtual void CalculateVelocity()
	{
		// In touch mode the move flags are left to the touch buttons. Only keyboard mode derives
		// them from the sign of the axis.
		if (Level6GUI.TouchButtonsEnabledGlobal) {
			CurrentVelocity = Acceleration * InputGetAxis("Horizontal") * Time.deltaTime * 10;
			Velocity = Mathf.Clamp(CurrentVelocity, -MaxSpeed, MaxSpeed);
		}
		if (!Level6GUI.TouchButtonsEnabledGlobal) {
			CurrentVelocity = Acceleration * Input.GetAxis("Horizontal") * Time.deltaTime * 10;
			Velocity = Mathf.Clamp(CurrentVelocity, -MaxSpeed, MaxSpeed);
			if (!(Input.GetAxis("Horizontal") >= 0)) {
				CarMoveLeft = true;
				CarMoveRight = false;
			} else if (!(Input.GetAxis("Horizontal") <= 0)) {
				CarMoveLeft = false;
				CarMoveRight = true;
			} else {
				CarMoveLeft = false;
				CarMoveRight = false;
			}
		}
	}

	public virtual void GetUserInput()
	{
		// Freezing rotation locks the wheels while Space or the handbrake flag is held. Releasing
		// both clears CarHandbrake, so a touch handbrake must be set again on each step.
		if ((Input.GetKey(KeyCode.Space) || CarHandbrake)) {
			for (int i = 0; i <= Wheels.Length - 1; i++) {
				Wheels[i].rigidbody.freezeRotation = true;
			}
		} else {
				CarHandbrake = false;
			for (int i = 0; i <= Wheels.Length - 1; i++) {
				Wheels[i].rigidbody.freezeRotation = false;
			}
			}
			if (Input.GetKey(KeyCode.R)) {
				Application.LoadLevel(Application.loadedLevel);
			}
			// FlipCar runs on every physics step while Z or CarFlip is held, so the car keeps
			// rising 0.2 units per step.
			if ((Input.GetKey(KeyCode.Z) || CarFlip)) {
				FlipCar();
			}
		}

	public virtual void FlipCar()
	{
		// LookRotation with the current forward vector keeps the heading but takes world up, so it
		// removes any roll or tilt around that axis.
		Ensemble.transform.rotation = Quaternion.LookRotation(Ensemble.transform.forward);
		Vector3 vec = Car.transform.position;
		vec.y = Car.transform.position.y + 0.2F;
		Car.transform.position = vec;
	}

	public virtual void GetCurrentspeed()
	{
		// Multiplying m/s by 3.6 gives km/h, cast down to an integer: 10 m/s gives 36.
		CurrentSpeed = (int) (CarBody.rigidbody.velocity.magnitude * 3.6F);
		CurrentSpeedInKmph = CurrentSpeed;
	}

	public virtual void Main()
	{
		// When called, these name lookups overwrite the inspector references.
		CarBody = GameObject.Find("Body");
		CenterOfMass = GameObject.Find("CoM");
		Smoke = GameObject.Find("Smoke");
		Ensemble = GameObject.Find("Ensemble");
	}
}

/*
 * Drives the level 1 car by spinning its wheel rigidbodies. It exposes static flags and axes that
 * the touch and GUI buttons write and the sound controller reads. Each physics step computes a
 * clamped velocity from keyboard or button input, applies the handbrake, reload and flip keys,
 * updates the speed readout and torques every wheel. Update feeds the same velocity into the smoke
 * particles.
 */
using System;
using UnityEngine;

[System.Serializable]
[RequireComponent(typeof(Rigidbody))]
public class Level1Move : MonoBehaviour
{
	public GameObject Car;
	public GameObject CarBody;
	public GameObject CenterOfMass;
	public GameObject Smoke;
	public GameObject Ensemble;
	public bool UserControlled;
	public int MaxSpeed;
	[System.NonSerialized]
	public static int CurrentSpeed;
	public int CurrentSpeedInKmph;
	public float Acceleration;
	float Velocity;
	ParticleAnimator SmokeEmmiter;
	float CurrentVelocity;
	[System.NonSerialized]
	public static bool CarMoveLeft;
	[System.NonSerialized]
	public static bool CarMoveRight;
	[System.NonSerialized]
	public static bool CarHandbrake;
	[System.NonSerialized]
	public static bool CarFlip;
	public GameObject[] Wheels;
	public float[] WheelRadius;
	public float[] WheelTorqueAmount;
	[System.NonSerialized]
	public static float axisH;
	[System.NonSerialized]
	public static float axisV;
	
	public Level1Move (){
		UserControlled = true;
		MaxSpeed = 130;
		Acceleration = 50.0f;
	}
	
	public virtual void  Awake (){
		// This replaces any inspector-set radii with an array sized to Wheels, which Start fills
		// from each wheel's SphereCollider, so every wheel needs one.
		SmokeEmmiter = ((ParticleAnimator)(Smoke.GetComponent(typeof(ParticleAnimator))));
		WheelRadius = new float[Wheels.Length];
	}
	
	public virtual void  Start (){
		CarMoveLeft = false;
		CarMoveRight = false;
		CarHandbrake = false;
		CarFlip = false;
		axisH = 0;
		CarBody.rigidbody.centerOfMass = CenterOfMass.transform.localPosition;
		for (int i = 0; i <= Wheels.Length - 1; i++)
			WheelRadius[i] = ((SphereCollider)(Wheels[i].GetComponent(typeof(SphereCollider)))).radius;
		CalculateVelocity();
	}
	
	public virtual void  FixedUpdate (){
		CalculateVelocity();
		GetUserInput();
		GetCurrentspeed();
		if (UserControlled)
		{
			for (int i = 0; i <= Wheels.Length - 1; i++)
				Wheels[i].rigidbody.AddTorque(Vector3.back * (Velocity / WheelRadius[i]) * 10);
		}
	}
	
	public virtual void  Update (){
		float smokeForceY = Velocity * 20;
		Vector3 smokeForce = SmokeEmmiter.force;
		smokeForce.y = smokeForceY;
		SmokeEmmiter.force = smokeForce;
	}
	
	public virtual float  InputGetAxis ( string axis  ){
		float value = Input.GetAxis(axis);
		// Inside the 0.005 dead zone, the button-set static axis stands in for the real axis, so
		// keyboard input wins whenever it is nonzero.
		if (Mathf.Abs(value) <= 0.005f)
		return axis == "Horizontal" ? axisH : axis == "Vertical" ? axisV : 0;
		return value;
	}
	
	public virtual void  CalculateVelocity (){
		if (Level1GUI.TouchButtonsEnabledGlobal)
		{
			CurrentVelocity = Acceleration * InputGetAxis("Horizontal") * Time.deltaTime * 10;
			Velocity = Mathf.Clamp(CurrentVelocity, -MaxSpeed, MaxSpeed);
		}
		if (!Level1GUI.TouchButtonsEnabledGlobal)
		{
			CurrentVelocity = Acceleration * Input.GetAxis("Horizontal") * Time.deltaTime * 10;
			Velocity = Mathf.Clamp(CurrentVelocity, -MaxSpeed, MaxSpeed);
			// In keyboard mode the sign of the axis overwrites the left and right flags on every
			// step.
			if (!(Input.GetAxis("Horizontal") >= 0))
			{
				CarMoveLeft = true;
				CarMoveRight = false;
			}
			else 
			if (!(Input.GetAxis("Horizontal") <= 0))
			{
				CarMoveLeft = false;
				CarMoveRight = true;
			}
			else 
			{
				CarMoveLeft = false;
				CarMoveRight = false;
			}
		}
	}
	
	public virtual void  GetUserInput (){
		if (Input.GetKey(KeyCode.Space) || CarHandbrake)
		{
			for (int i = 0; i <= Wheels.Length - 1; i++)
				Wheels[i].rigidbody.freezeRotation = true;
		}
		else 
		{
			CarHandbrake = false;
			for (int i = 0; i <= Wheels.Length - 1; i++)
				Wheels[i].rigidbody.freezeRotation = false;
		}
		if (Input.GetKey(KeyCode.R))
		Application.LoadLevel(Application.loadedLevel);
		if (Input.GetKey(KeyCode.Z) || CarFlip)
		FlipCar();
	}
	
	public virtual void  FlipCar (){
		// LookRotation with only a forward vector keeps the heading and rebuilds the up axis from
		// world up, removing roll.
		Ensemble.transform.rotation = Quaternion.LookRotation(Ensemble.transform.forward);
		float raisedY = Car.transform.position.y + 0.2f;
		Vector3 carPosition = Car.transform.position;
		carPosition.y = raisedY;
		Car.transform.position = carPosition;
	}
	
	public virtual void  GetCurrentspeed (){
		// Rigidbody speed is in metres per second; multiplying by 3.6 gives km/h, truncated, so 10
		// m/s reads 36.
		CurrentSpeed = (int) (CarBody.rigidbody.velocity.magnitude * 3.6f);
		CurrentSpeedInKmph = CurrentSpeed;
	}
	
	public virtual void  Main (){
		CarBody = GameObject.Find("Body");
		CenterOfMass = GameObject.Find("CoM");
		Smoke = GameObject.Find("Smoke");
		Ensemble = GameObject.Find("Ensemble");
	}
}

/*
 * Drives a wheeled car body. Each physics step turns the horizontal axis, from the keyboard or
 * from the touch-set statics, into a clamped velocity and applies it as torque on every wheel. It
 * also handles the handbrake, reload and flip inputs and stores the speed in km/h. The static
 * flags are shared with the touch buttons, the GUI and the sound controller.
 */
using System;
using UnityEngine;

[Serializable][RequireComponent(typeof(Rigidbody))]
public class Level18Move : MonoBehaviour
{
	public GameObject Car;
	public GameObject CarBody;
	public GameObject CenterOfMass;
	public GameObject Smoke;
	public GameObject Ensemble;
	public bool UserControlled;
	public int MaxSpeed;
	[NonSerialized]
	public static int CurrentSpeed;
	public int CurrentSpeedInKmph;
	public float Acceleration;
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

	public Level18Move()
	{
		UserControlled = true;
		MaxSpeed = 130;
		Acceleration = 50f;
	}
	
	public void Awake()
	{
		SmokeEmmiter = (ParticleAnimator)Smoke.GetComponent(typeof(ParticleAnimator));
		// Replaces any inspector array with one sized to Wheels. Start fills it from each wheel's
		// SphereCollider radius, so Awake must run first.
		WheelRadius = new float[Wheels.Length];
	}

	public void Start()
	{
		// Statics outlive a scene reload, so they are cleared here; otherwise a flag left held
		// before a reload would persist.
		CarMoveLeft = false;
		CarMoveRight = false;
		CarHandbrake = false;
		CarFlip = false;
		axisH = 0;
		CarBody.rigidbody.centerOfMass = CenterOfMass.transform.localPosition;
		for (int i = 0; i <= Wheels.Length - 1; i++)
		{
			WheelRadius[i] = ((SphereCollider)Wheels[i].GetComponent(typeof(SphereCollider))).radius;
		}
		CalculateVelocity();
	}

	public void FixedUpdate()
	{
		int i;

		CalculateVelocity();
		GetUserInput();
		GetCurrentspeed();
		if (UserControlled)
		{
			for (i = 0; i <= Wheels.Length - 1; i++)
			{
				// Torque scales inversely with radius: a Velocity of 10 and a radius of 0.5 give
				// 200 along Vector3.back.
				Wheels[i].rigidbody.AddTorque(Vector3.back*(Velocity/WheelRadius[i])*10);
			}
		}
	}

	public void Update()
	{
		float vel;
		Vector3 force;

		vel = Velocity*20;
		force = this.SmokeEmmiter.force;
		force.y = vel;
		SmokeEmmiter.force = force;
	}

	public virtual float InputGetAxis(string axis)
	{
		float value;
		
		value = Input.GetAxis(axis);
		// Real input wins when its magnitude exceeds 0.005. Otherwise Horizontal falls back to
		// axisH, Vertical to axisV, and any other axis to 0.
		return Mathf.Abs(value) <= 0.005f ? axis != "Horizontal" ? axis != "Vertical" ? 0 : axisV : axisH : value;
	}

	public virtual void CalculateVelocity()
	{
		
		if (Level18GUI.TouchButtonsEnabledGlobal)
		{
			// For example, Acceleration 50, axis 1 and a 0.02 s step give 50*1*0.02*10 = 10, well
			// inside the MaxSpeed clamp of 130.
			CurrentVelocity = Acceleration*InputGetAxis("Horizontal")*Time.deltaTime*10;
			Velocity = Mathf.Clamp(this.CurrentVelocity, -MaxSpeed, MaxSpeed);
		}
		
		if (!Level18GUI.TouchButtonsEnabledGlobal)
		{
			CurrentVelocity = Acceleration*Input.GetAxis("Horizontal")*Time.deltaTime*10;
			Velocity = Mathf.Clamp(this.CurrentVelocity, -MaxSpeed, MaxSpeed);
			
			// In keyboard mode the move flags follow the sign of the axis, with negative meaning
			// left; in touch mode they are left to the buttons.
			if (!(Input.GetAxis("Horizontal") >= 0))
			{
				CarMoveLeft = true;
				CarMoveRight = false;
			}
			else
			{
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
	}

	public virtual void GetUserInput()
	{
		int i;

		if (Input.GetKey(KeyCode.Space) || CarHandbrake)
		{
			for (i = 0; i <= Wheels.Length - 1; i++)
			{
				this.Wheels[i].rigidbody.freezeRotation = true;
			}
		}
		else
		{
			CarHandbrake = false;
			for (i = 0; i <= Wheels.Length - 1; i++)
			{
				this.Wheels[i].rigidbody.freezeRotation = false;
			}
		}
		
		if (Input.GetKey(KeyCode.R))
		{
			Application.LoadLevel(Application.loadedLevel);
		}
		
		if (Input.GetKey(KeyCode.Z) || CarFlip)
		{
			FlipCar();
		}
	}

	public virtual void FlipCar()
	{
		float y;
		Vector3 pos;

		// Keeps the current heading but rebuilds the rotation with world up, which removes roll.
		// The car is raised 0.2 units per call, so holding flip keeps lifting it each step.
		this.Ensemble.transform.rotation = Quaternion.LookRotation(this.Ensemble.transform.forward);
		y = this.Car.transform.position.y + 0.2f;
		pos = this.Car.transform.position;
		pos.y = y;
		this.Car.transform.position = pos;
	}

	public virtual void GetCurrentspeed()
	{
		// Converts m/s to km/h and truncates the result: 10 m/s gives 36.
		CurrentSpeed = (int)(CarBody.rigidbody.velocity.magnitude*3.6f);
		CurrentSpeedInKmph = CurrentSpeed;
	}

	public void Main()
	{
		CarBody = GameObject.Find("Body");
		CenterOfMass = GameObject.Find("CoM");
		Smoke = GameObject.Find("Smoke");
		Ensemble = GameObject.Find("Ensemble");
	}
}

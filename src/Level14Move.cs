/*
 * Drives the level 14 car by spinning wheel rigidbodies. Each physics step turns the steering axis
 * into a velocity, applies handbrake, reload and flip input, records speed in km/h and adds torque
 * to every wheel. Steering comes from the keyboard axis or, when Level14GUI enables touch, from
 * the static axisH that the touch button scripts write.
 */
using System;
using UnityEngine;

[Serializable]
[RequireComponent(typeof(Rigidbody))]
public class Level14Move : MonoBehaviour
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

	public Level14Move()
	{
		this.UserControlled = true;
		this.MaxSpeed = 130;
		this.Acceleration = 50f;
	}

	public virtual void Awake()
	{
		this.SmokeEmmiter = (this.Smoke.GetComponent(typeof(ParticleAnimator)) as ParticleAnimator);
		// Replaces any inspector array with one sized to Wheels; Start fills it from each wheel's
		// SphereCollider.
		this.WheelRadius = new float[this.Wheels.Length];
	}

	public virtual void Start()
	{
		// Static fields outlive a scene reload, such as the one the R key triggers, so they are
		// cleared here.
		Level14Move.CarMoveLeft = false;
		Level14Move.CarMoveRight = false;
		Level14Move.CarHandbrake = false;
		Level14Move.CarFlip = false;
		Level14Move.axisH = 0;
		this.CarBody.rigidbody.centerOfMass = this.CenterOfMass.transform.localPosition;
		for (int i = 0; (i <= (this.Wheels.Length - 1)); i++)
		{
			this.WheelRadius[i] = (this.Wheels[i].GetComponent(typeof(SphereCollider)) as SphereCollider).radius;
		}
		this.CalculateVelocity();
	}

	public virtual void FixedUpdate()
	{
		this.CalculateVelocity();
		this.GetUserInput();
		this.GetCurrentspeed();
		if (this.UserControlled)
		{
			for (int i = 0; (i <= (this.Wheels.Length - 1)); i++)
			{
				// Torque is velocity over radius, times 10, about the back axis: a Velocity of 10
				// on a 0.5 radius wheel gives 200.
				this.Wheels[i].rigidbody.AddTorque(((Vector3.back * (this.Velocity / this.WheelRadius[i])) * 10f));
			}
		}
	}

	public virtual void Update()
	{
		// Velocity is set in FixedUpdate. Smoke force rises by 20 per unit of it, so a Velocity of
		// 10 gives an upward force of 200.
		float smokeForceY = (this.Velocity * 20f);
		Vector3 force = this.SmokeEmmiter.force;
		force.y = smokeForceY;
		this.SmokeEmmiter.force = force;
	}

	public virtual float InputGetAxis(string axis)
	{
		float value = Input.GetAxis(axis);
		// A real axis value beyond 0.005 wins; otherwise Horizontal falls back to axisH, Vertical
		// to axisV, and any other name gives 0.
		return ((Mathf.Abs(value) <= 0.005f) ? ((!(axis == "Horizontal")) ? ((!(axis == "Vertical")) ? 0 : Level14Move.axisV) : Level14Move.axisH) : value);
	}

	public virtual void CalculateVelocity()
	{
		if (Level14GUI.TouchButtonsEnabledGlobal)
		{
			// With Acceleration 50, axis 1 and a 0.02 s step, this gives 50 × 0.02 × 10 = 10, well
			// inside the ±MaxSpeed clamp. In touch mode the move flags are left to the button
			// scripts.
			this.CurrentVelocity = (((this.Acceleration * this.InputGetAxis("Horizontal")) * Time.deltaTime) * 10f);
			this.Velocity = Mathf.Clamp(this.CurrentVelocity, -this.MaxSpeed, this.MaxSpeed);
		}
		if (!Level14GUI.TouchButtonsEnabledGlobal)
		{
			this.CurrentVelocity = (((this.Acceleration * Input.GetAxis("Horizontal")) * Time.deltaTime) * 10f);
			this.Velocity = Mathf.Clamp(this.CurrentVelocity, -this.MaxSpeed, this.MaxSpeed);
			// In keyboard mode the move flags follow the axis sign: negative means left, positive
			// means right, and zero means neither.
			if (!(Input.GetAxis("Horizontal") >= 0))
			{
				Level14Move.CarMoveLeft = true;
				Level14Move.CarMoveRight = false;
			}
			else if (!(Input.GetAxis("Horizontal") <= 0))
			{
				Level14Move.CarMoveLeft = false;
				Level14Move.CarMoveRight = true;
			}
			else
			{
				Level14Move.CarMoveLeft = false;
				Level14Move.CarMoveRight = false;
			}
		}
	}

	public virtual void GetUserInput()
	{
		if ((Input.GetKey(KeyCode.Space) || Level14Move.CarHandbrake))
		{
			for (int i = 0; (i <= (this.Wheels.Length - 1)); i++)
			{
				this.Wheels[i].rigidbody.freezeRotation = true;
			}
		}
		else
		{
			Level14Move.CarHandbrake = false;
			for (int i = 0; (i <= (this.Wheels.Length - 1)); i++)
			{
				this.Wheels[i].rigidbody.freezeRotation = false;
			}
		}
		if (Input.GetKey(KeyCode.R))
		{
			Application.LoadLevel(Application.loadedLevel);
		}
		if ((Input.GetKey(KeyCode.Z) || Level14Move.CarFlip))
		{
			this.FlipCar();
		}
	}

	public virtual void FlipCar()
	{
		// Keeps the facing direction with up toward world up, then lifts the car 0.2 units per
		// call, so holding flip for 10 steps raises it 2 units.
		this.Ensemble.transform.rotation = Quaternion.LookRotation(this.Ensemble.transform.forward);
		float raisedY = (this.Car.transform.position.y + 0.2f);
		Vector3 position = this.Car.transform.position;
		position.y = raisedY;
		this.Car.transform.position = position;
	}

	public virtual void GetCurrentspeed()
	{
		// Metres per second times 3.6 gives km/h, truncated to an int, so 10 m/s reads 36.
		Level14Move.CurrentSpeed = (int)(this.CarBody.rigidbody.velocity.magnitude * 3.6f);
		this.CurrentSpeedInKmph = Level14Move.CurrentSpeed;
	}

	public virtual void Main()
	{
		this.CarBody = GameObject.Find("Body");
		this.CenterOfMass = GameObject.Find("CoM");
		this.Smoke = GameObject.Find("Smoke");
		this.Ensemble = GameObject.Find("Ensemble");
	}
}

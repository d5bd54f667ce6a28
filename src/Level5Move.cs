/*
 * Drives the car by applying torque to each wheel's rigidbody about the back axis. Horizontal
 * input comes either from the keyboard axis or, when Level5GUI's touch flag is set, from static
 * fields that the touch scripts write. Each physics step turns that input into a clamped Velocity,
 * applies the handbrake, reload and flip keys, refreshes the speed readout, then spins the wheels.
 * Update feeds Velocity into the smoke's upward force.
 */
using UnityEngine;

[RequireComponent(typeof(Rigidbody))]

public class Level5Move : MonoBehaviour
{
	public GameObject Car;
	public GameObject CarBody;
	public GameObject CenterOfMass;
    public GameObject Smoke;
	public GameObject Ensemble;

	public bool UserControlled = true;

	public int MaxSpeed = 130;
	[HideInInspector] public static int CurrentSpeed;
	[HideInInspector] public int CurrentSpeedInKmph;
	public float Acceleration = 50;
	private float Velocity;
	private ParticleAnimator SmokeEmmiter;
	private float CurrentVelocity;
	[HideInInspector] public static bool CarMoveLeft;
	[HideInInspector] public static bool CarMoveRight;
	[HideInInspector] public static bool CarHandbrake;
	[HideInInspector] public static bool CarFlip;
	public GameObject[] Wheels;
	public float[] WheelRadius;
	public float[] WheelTorqueAmount;
	[HideInInspector] public static float axisH = 0;
	[HideInInspector] public static float axisV = 0;

	void Awake()
	{
		SmokeEmmiter = (ParticleAnimator)Smoke.GetComponent(typeof(ParticleAnimator));
		
		// Assaigno a ogni array il numero di volte che voglio che sia "stampato" lo script
		WheelRadius = new float[Wheels.Length];
	}

	/// <summary>
	/// The statics survive scene reloads, so Start clears them before any input is read.
	/// </summary>
	void Start()
	{
		CarMoveLeft = false;
		CarMoveRight = false;
		CarHandbrake = false;
		CarFlip = false;
		axisH = 0;
		
		//Imposto il CenterOfMass
		CarBody.rigidbody.centerOfMass = CenterOfMass.transform.localPosition;
		
		// A wheel lacking a SphereCollider fails here with a null reference.
		for (var i = 0; i <= Wheels.Length - 1; i++)
			WheelRadius[i] = ((SphereCollider)Wheels[i].GetComponent(typeof(SphereCollider))).radius;

		CalculateVelocity();
	}

	void FixedUpdate()
	{
		CalculateVelocity();
		GetUserInput();
		GetCurrentspeed();

		if (UserControlled)
		{
			for (var i = 0; i <= Wheels.Length - 1; i++)
				Wheels[i].rigidbody.AddTorque(Vector3.back * (Velocity / WheelRadius[i]) * 10);
		}
	}

	void Update()
	{
		float _rate = Velocity * 20;
        Vector3 _emitforce = SmokeEmmiter.force;
        _emitforce.y = _rate;
        SmokeEmmiter.force = _emitforce;

	}

	public float InputGetAxis(string axis)
	{
		float _rtn = Input.GetAxis(axis);

		// Real axis input past a 0.005 dead zone takes precedence over the touch statics.
		if (Mathf.Abs(_rtn) > 0.005f)
			return _rtn;

		switch (axis)
		{
			case "Horizontal":
				return axisH;
			case "Vertical":
				return axisV;
			default:
				return 0;
		}
	}

	public void CalculateVelocity()
	{
		if (Level5GUI.TouchButtonsEnabledGlobal)
		{	
		CurrentVelocity = Acceleration * InputGetAxis("Horizontal") * Time.deltaTime * 10;
		Velocity = Mathf.Clamp(CurrentVelocity, -MaxSpeed, MaxSpeed);
		}
		
		// The keyboard path also derives the move flags from the axis sign, and the engine sound
		// reads them. On the touch path, the button scripts set those flags.
		if (!Level5GUI.TouchButtonsEnabledGlobal)
		{	
		
		CurrentVelocity = Acceleration * Input.GetAxis("Horizontal") * Time.deltaTime * 10;
		Velocity = Mathf.Clamp(CurrentVelocity, -MaxSpeed, MaxSpeed);
		
		if (Input.GetAxis("Horizontal") < 0)
		{
			CarMoveLeft = true;
			CarMoveRight = false;
		}
		
		else if (Input.GetAxis("Horizontal") > 0)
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

	public void GetUserInput()
	{
		if (Input.GetKey(KeyCode.Space) || CarHandbrake)
		{
			for (var i = 0; i <= Wheels.Length - 1; i++)
				Wheels[i].rigidbody.freezeRotation = true;
		}
		else
		{
			CarHandbrake = false;
			for (var i = 0; i <= Wheels.Length - 1; i++)
				Wheels[i].rigidbody.freezeRotation = false;

		}
		if (Input.GetKey(KeyCode.R))
			Application.LoadLevel(Application.loadedLevel);

		if (Input.GetKey(KeyCode.Z) || CarFlip)
			FlipCar();
	}

	public void FlipCar()
	{
		// LookRotation keeps the facing direction but rights the car to world up. The 0.2 lift
		// repeats every step while Z or the flip flag stays on.
		Ensemble.transform.rotation = Quaternion.LookRotation(Ensemble.transform.forward);
		Vector3 _position = Car.transform.position;
		_position.y = _position.y + 0.2f;
		Car.transform.position = _position;
	}
	public void GetCurrentspeed()
	{
		// Metres per second × 3.6 gives km/h, truncated: 10.9 m/s gives 39.
		CurrentSpeed = (int)(CarBody.rigidbody.velocity.magnitude * 3.6f);
		CurrentSpeedInKmph = CurrentSpeed;
	}
	
		public void Main () 
	{
		CarBody = GameObject.Find ("Body");
		CenterOfMass = GameObject.Find ("CoM");
		Smoke = GameObject.Find ("Smoke");
		Ensemble = GameObject.Find ("Ensemble");
	}
}

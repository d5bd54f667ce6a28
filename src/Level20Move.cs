/*
 * Drives a physics car from either keyboard axes or static flags written by Level20GUI. Each
 * physics step it turns horizontal input into a clamped Velocity, applies the handbrake, reload
 * and flip keys, records speed in km/h, and then spins each wheel's Rigidbody. The torque is
 * proportional to Velocity divided by that wheel's radius. Smoke force follows Velocity every
 * frame.
 */
using UnityEngine;

[RequireComponent (typeof(Rigidbody))]
public class Level20Move : MonoBehaviour {
	
	public GameObject Car;
	public GameObject CarBody;
	public GameObject CenterOfMass;
	public GameObject Smoke;
	public GameObject Ensemble;
	
	public bool UserControlled = true;
	
	public int MaxSpeed = 130;
	/// <summary>
	/// Rigidbody speed in km/h, truncated to a whole number; being static, one value is shared by
	/// all instances.
	/// </summary>
	public static int CurrentSpeed;
	
	public int CurrentSpeedInKmph;
	
	public float Acceleration = 50.0f;
	private float Velocity;
	
	ParticleAnimator SmokeEmmiter;
	private float CurrentVelocity;
	
	/// <summary>
	/// Statics outlive a scene reload, so Start clears them each time a car starts.
	/// </summary>
	public static bool CarMoveLeft  = false;
	public static bool CarMoveRight = false;
	public static bool CarHandbrake = false;
	public static bool CarFlip      = false;
	
	public GameObject[] Wheels;
	public float[] WheelRadius;
	public float[] WheelTorqueAmount;
	
	public static float axisH;
	public static  float axisV;
	
	void Awake () {
		
		SmokeEmmiter = (ParticleAnimator)Smoke.GetComponent(typeof(ParticleAnimator));
		// Sized to Wheels here so Start can fill it; any radii set in the Inspector are replaced.
		WheelRadius = new float[Wheels.Length];
	}
	
	// Use this for initialization
	void Start () {
		
		CarMoveLeft  = false;
		CarMoveRight = false;
		CarHandbrake = false;
		CarFlip      = false;
		axisH = 0;
		
		CarBody.rigidbody.centerOfMass = CenterOfMass.transform.localPosition;
		for(var i =0; i<=Wheels.Length-1; i++)
		{
			// Each wheel needs a SphereCollider; otherwise the as cast yields null and reading
			// radius throws.
			WheelRadius[i] = (Wheels[i].GetComponent(typeof(SphereCollider)) as SphereCollider).radius;
		}
		
		CalculateVelocity();
	}
	
	
	// Update is called once per physics frame
	void FixedUpdate () {
		
		CalculateVelocity();
		GetUserInput();
		GetCurrentspeed();
		
		
		// Add torque if User Controles The Car
		if( UserControlled == true)
		{
			for(var i =0; i<=Wheels.Length-1; i++)
			{
				// Torque is Velocity / radius * 10 along Vector3.back; e.g. Velocity 10 on a 0.5
				// radius wheel gives 200, and a negative Velocity reverses the spin.
				Wheels[i].rigidbody.AddTorque(Vector3.back*(Velocity/WheelRadius[i])*10);
			}
		}
		
	}
	
	// Update is called once per frame
	void Update () {
		Vector3 force = SmokeEmmiter.force;
		// Smoke's upward force is Velocity times 20, so Velocity 10 gives 200.
		force.y = Velocity*20;
		SmokeEmmiter.force = force;
	}
	
	/*
	 * load virtual axis
	 * Input.GetAxis is ignored if it's very low to avoid trolling of the game
	 */
	float InputGetAxis(string axis)
	{
		float value = Input.GetAxis(axis);
		// Below the 0.005 dead zone the real axis counts as idle and the static value set by the
		// touch buttons is returned instead; other axis names yield 0.
		if(Mathf.Abs(value) >0.005f)
		{
			return value;
		}
		else{
			
			if(axis == "Horizontal")
				return axisH;
			
			else if(axis == "Vertical")
				return axisV;
			else
				return 0;
		}
	}
	
	// This will calculate the velocity wrt the floor friction
	void CalculateVelocity(){
		
		if(Level20GUI.TouchButtonsEnabledGlobal == true)
		{
			// Inside FixedUpdate Time.deltaTime is the fixed step, so with Acceleration 50, axis 1
			// and a 0.02 step this gives 50*1*0.02*10 = 10, well inside the MaxSpeed clamp.
			CurrentVelocity = Acceleration * InputGetAxis("Horizontal") * Time.deltaTime * 10;
			Velocity = Mathf.Clamp(CurrentVelocity, -MaxSpeed, MaxSpeed);
		}
		
		if(Level20GUI.TouchButtonsEnabledGlobal == false)
		{
			CurrentVelocity = Acceleration * Input.GetAxis("Horizontal") * Time.deltaTime * 10;
			Velocity = Mathf.Clamp(CurrentVelocity, -MaxSpeed, MaxSpeed);
			
			// Only the keyboard path derives the direction flags; with touch enabled they stay as
			// Level20GUI wrote them.
			if (Input.GetAxis ("Horizontal") < 0) {
				CarMoveLeft = true;
				CarMoveRight = false;
			}
			else if (Input.GetAxis ("Horizontal") > 0){
				
				CarMoveLeft = false;
				CarMoveRight = true;
			}
			else{
				CarMoveLeft = false;
				CarMoveRight = false;
			}
		}
		
	}
	
	void GetUserInput(){
		
		// Freezing the wheels' rotation locks them while Space or the handbrake button is held.
		if(Input.GetKey(KeyCode.Space) || CarHandbrake == true)
		{
			for(var i =0; i<=Wheels.Length-1; i++)
			{
				Wheels[i].rigidbody.freezeRotation = true;
			}
		}
		else{
			CarHandbrake = false;
			for(var j =0; j<=Wheels.Length-1; j++)
			{
				Wheels[j].rigidbody.freezeRotation = false;
			}
		}
		
		// GetKey is true on every step while R is held, so the reload is requested repeatedly.
		if(Input.GetKey(KeyCode.R))
			Application.LoadLevel(Application.loadedLevel);
		
		if(Input.GetKey(KeyCode.Z) || CarFlip == true)
			FlipCar();
	}
	
	void FlipCar(){
		// LookRotation with the current forward and the default up keeps the heading but removes
		// roll. It runs every step while the key or CarFlip stays set, and each call lifts the car
		// another 0.2 units.
		Ensemble.transform.rotation = Quaternion.LookRotation(Ensemble.transform.forward);
		Vector3 position = Car.transform.position;
		position.y = (position.y + 0.2f);
		Car.transform.position = position;
	}
	
	void GetCurrentspeed(){
		// Multiplying by 3.6 converts metres per second to km/h; 10 m/s gives 36.
		CurrentSpeed = (int)(CarBody.rigidbody.velocity.magnitude *3.6f);
		CurrentSpeedInKmph = CurrentSpeed;
	}
	
	// Find the car parts in the scene
	void Main () {
		CarBody = GameObject.Find("Body");
		CenterOfMass = GameObject.Find("CoM");
		Smoke = GameObject.Find("Smoke");
		Ensemble = GameObject.Find("Ensemble");
	}
}

/*
 * Drives the level 19 car by spinning each wheel rigidbody with a torque built from the horizontal
 * axis. That axis comes from the keyboard or from the statics written by the touch buttons. Each
 * FixedUpdate recomputes the drive value, handles brake, reload and flip input, updates the speed
 * reading, and then adds wheel torque. Update passes the same value to the smoke particles.
 */
using UnityEngine;

[RequireComponent(typeof (Rigidbody))]

public class Level19Move : MonoBehaviour {

	public GameObject Car;
	public GameObject CarBody;
	public GameObject CenterOfMass;
	public GameObject Smoke;		
	public GameObject Ensemble;
	
	public bool UserControlled 	= true;

	public int MaxSpeed			= 130;
	public static int CurrentSpeed;
	public int CurrentSpeedInKmph;
	public float Acceleration 		= 50.0f; 	
	private float Velocity;

	private ParticleAnimator SmokeEmmiter;
	
	private float CurrentVelocity;

	public static bool CarMoveLeft;
	public static bool CarMoveRight;
	public static bool CarHandbrake;
	public static bool CarFlip;

	public GameObject[] Wheels;
	public float[] WheelRadius;
	public float[] WheelTorqueAmount;

	public static float axisH;
    public static float axisV;	
	
	void Awake(){
		SmokeEmmiter = Smoke.GetComponent(typeof(ParticleAnimator)) as ParticleAnimator;
		// Sized to Wheels here so that Start can fill it from each wheel's SphereCollider.
		WheelRadius = new float[Wheels.Length];
	}
	
	void Start () {
		// Static fields survive a scene reload, so any held input is cleared here.
		CarMoveLeft = false;
		CarMoveRight = false;
		CarHandbrake = false;
		CarFlip = false;

		axisH = 0;

		CarBody.rigidbody.centerOfMass = 	CenterOfMass.transform.localPosition;

		for(var i = 0;i <= Wheels.Length-1;i++){					
			WheelRadius[i] = (Wheels[i].GetComponent(typeof(SphereCollider)) as SphereCollider).radius;
		}

		CalculateVelocity();
	}
	
	void FixedUpdate () {

		CalculateVelocity();
		GetUserInput();
		GetCurrentspeed();

		if(UserControlled == true){
			for(var i = 0;i <= Wheels.Length-1;i++){
				// Torque scales inversely with radius: a drive value of 10 on a wheel of radius
				// 0.5 gives 10/0.5*10 = 200 about Vector3.back.
				Wheels[i].rigidbody.AddTorque(Vector3.back * (Velocity/WheelRadius[i])*10);
			}
		}		
	}
		
	void Update()
	{
		var vel = Velocity * 20 ;
		Vector3 Force;
		Force = SmokeEmmiter.force;
		Force.y = vel;
		SmokeEmmiter.force = Force;
	}
	
	public float InputGetAxis(string axis){
		float val;	
		val = Input.GetAxis(axis);
			
		// The real input axis wins once it moves past 0.005; otherwise the value the touch buttons
		// wrote is used.
		if(Mathf.Abs(val) > 0.005f)
			return val;
		
		else if(axis == "Horizontal")
			return axisH;		
		
		else if (axis == "Vertical")
			return axisV;
		
		else
			return 0.0f;
	}
	
	public void CalculateVelocity(){	
		
		if(Level19GUI.TouchButtonsEnabledGlobal == true){						// Buttons enabled
			
			// Not accumulated; it is rebuilt every step, e.g. Acceleration 50, axis 1 and step
			// 0.02 give 50*1*0.02*10 = 10, well inside ±130.
			CurrentVelocity = Acceleration * InputGetAxis("Horizontal")*Time.deltaTime * 10;
			Velocity =  Mathf.Clamp(CurrentVelocity, -MaxSpeed, MaxSpeed);
		
		}
		
		if(!Level19GUI.TouchButtonsEnabledGlobal){			
	
			CurrentVelocity = Acceleration * Input.GetAxis("Horizontal") * Time.deltaTime * 10;
			Velocity =  Mathf.Clamp(CurrentVelocity, -MaxSpeed, MaxSpeed);
			
			if(Input.GetAxis("Horizontal") < 0){
				CarMoveLeft = true;
				CarMoveRight = false;
			}
			
			else if(Input.GetAxis("Horizontal") > 0){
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
	
	public void GetUserInput(){
			
		if( Input.GetKey(KeyCode.Space) || CarHandbrake == true){
			for(var i = 0;i <= Wheels.Length-1;i++){
				Wheels[i].rigidbody.freezeRotation	 = true;
			}
		}
		
		else
		{
			CarHandbrake = false;
			for(var j = 0;j <= Wheels.Length-1;j++){
				Wheels[j].rigidbody.freezeRotation	 = false;
			}
		}		
		
		if(Input.GetKey(KeyCode.R))
			Application.LoadLevel (Application.loadedLevel);		
		
		if(Input.GetKey(KeyCode.Z) || CarFlip == true)
            FlipCar();
	}
	
	public void FlipCar(){		
		// LookRotation with the default up vector keeps the facing direction but rights the roll.
		// The car is lifted 0.2 units on each call, so holding Z raises it every step.
		Ensemble.transform.rotation = Quaternion.LookRotation(Ensemble.transform.forward); 
		
		var Position  = Car.transform.position;
		Position.y = Car.transform.position.y + 0.2f;
		
		Car.transform.position = Position;
	}
	
	public void GetCurrentspeed(){
		// Converts m/s to km/h and truncates, so 10 m/s reads 36.
		CurrentSpeed = (int)(CarBody.rigidbody.velocity.magnitude * 3.6f);
		CurrentSpeedInKmph = CurrentSpeed;
	}

	public void Main () {		
		CarBody = GameObject.Find("Body");
		CenterOfMass  = GameObject.Find("CoM");
		Smoke = GameObject.Find("Smoke");
		Ensemble = GameObject.Find("Ensemble");
	}
}

/*
 * Drives a physics car from keyboard or on-screen input. Each physics step derives a frame-local
 * Velocity from the horizontal axis, handles the handbrake, reload and flip keys, records speed,
 * then spins every wheel with torque scaled by its radius. Other code can steer, brake or flip the
 * car through the static flags and axes. Awake sizes WheelRadius and Start fills it, so both must
 * run before FixedUpdate divides by it.
 */
using System;
using UnityEngine;

[Serializable]
[RequireComponent (typeof (Rigidbody))]
public class Level9Move : MonoBehaviour {

	public GameObject Car;
	public GameObject CarBody; 
	public GameObject CenterOfMass; 
	public GameObject Smoke; 
	public GameObject Ensemble; 

	public bool UserControlled = true; //drive car manually
	public int MaxSpeed = 130;
	
	[NonSerialized]
	public static int CurrentSpeed;
	public int CurrentSpeedInKmph;
	
	public float Acceleration = 50.0f;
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

	public virtual void  Awake (){
		SmokeEmmiter = (ParticleAnimator)Smoke.GetComponent( typeof(ParticleAnimator) );
		
		WheelRadius =  new float [Wheels.Length];
	}

	public virtual void  Start (){
		CarMoveLeft = false;
		CarMoveRight = false;
		CarHandbrake = false;
		CarFlip = false;
		axisH = 0;
		
		CarBody.rigidbody.centerOfMass = CenterOfMass.transform.localPosition;
		
		// Each wheel needs a SphereCollider, because its radius later converts Velocity into
		// torque.
		for (var i=0; i<= Wheels.Length-1; i++)
		      WheelRadius[i]= ((SphereCollider)Wheels[i].GetComponent( typeof(SphereCollider) )).radius;
		CalculateVelocity();
	}

	public virtual void  FixedUpdate (){
		CalculateVelocity();
		GetUserInput();

		GetCurrentspeed();
		
		if(UserControlled){
			for (var i=0; i<= Wheels.Length-1; i++)
		     	Wheels[i].rigidbody.AddTorque(Vector3.back * (Velocity/WheelRadius[i])*10);
		} 

	}

	public virtual void  Update (){
		var smokeForce = Velocity * 20;
		var tempVector3 = SmokeEmmiter.force;
		tempVector3.y = smokeForce;
		SmokeEmmiter.force = tempVector3;	
	}

	public virtual float  InputGetAxis ( string axis  ){
		var value = Input.GetAxis(axis);
		// Real input above the 0.005 dead zone wins; otherwise the static axisH or axisV is used.
		if( Mathf.Abs(value) > 0.005f)
			return value;
		if (axis == "Horizontal") return axisH;
		if (axis == "Vertical") return axisV;
		   
		return 0;
	}		  

	public virtual void  CalculateVelocity (){
		if (Level9GUI.TouchButtonsEnabledGlobal) { 
			// Velocity is recomputed each step, not accumulated: Acceleration 50, axis 1 and a
			// 0.02 step give 10, well under MaxSpeed.
			CurrentVelocity = Acceleration*InputGetAxis("Horizontal") * Time.deltaTime * 10.0f;	
			Velocity = Mathf.Clamp(CurrentVelocity, -MaxSpeed, MaxSpeed);
			   
		}
		
		if (!Level9GUI.TouchButtonsEnabledGlobal) {
			
			CurrentVelocity = Acceleration*Input.GetAxis("Horizontal") * Time.deltaTime * 10.0f;	
			Velocity = Mathf.Clamp(CurrentVelocity, -MaxSpeed, MaxSpeed);
			   
			// Set car animation direction flag
			if (Input.GetAxis("Horizontal") < 0) {
				CarMoveLeft = true;
				CarMoveRight = false;
			} else if (Input.GetAxis("Horizontal") > 0) {
				CarMoveLeft = false;
				CarMoveRight = true;
			} else {
				CarMoveLeft = false;
				CarMoveRight = false;
			}
		}
		
		   
	}

	public virtual void  GetUserInput (){
		// Freezing wheel rotation acts as a handbrake while Space is held or CarHandbrake is set.
		if (Input.GetKey(KeyCode.Space) || CarHandbrake) {
			for (var i=0; i<= Wheels.Length-1; i++)
			Wheels[i].rigidbody.freezeRotation = true;
		} else {
			CarHandbrake = false;
			for (var i=0; i<= Wheels.Length-1; i++)
			Wheels[i].rigidbody.freezeRotation = false;
		}
		
		if (Input.GetKey("r")) Application.LoadLevel(Application.loadedLevel);
		if (Input.GetKey("z") || CarFlip) FlipCar();
	}

	public virtual void  FlipCar (){
		// Keeps the heading but rights the roll, then lifts the car by 0.2 on each call, so
		// holding z keeps raising it.
		Ensemble.transform.rotation = Quaternion.LookRotation(Ensemble.transform.forward);
		var tempPosition = Car.transform.position;
		tempPosition.y = Car.transform.position.y + .2f;
		Car.transform.position = tempPosition;
	}

	public virtual void  GetCurrentspeed (){
		// Metres per second times 3.6 gives km/h, truncated, so 10 m/s becomes 36.
		CurrentSpeed = (int) ( CarBody.rigidbody.velocity.magnitude * 3.6f );
		CurrentSpeedInKmph = CurrentSpeed;
	}

	public virtual void  Main (){
		CarBody = GameObject.Find("Body");
		CenterOfMass = GameObject.Find("CoM");
		Smoke = GameObject.Find("Smoke");
		Ensemble = GameObject.Find("Ensemble");
	}

}

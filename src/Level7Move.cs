/*
 * Drives the level 7 car by applying torque to each wheel rigidbody. The horizontal input comes
 * from the keyboard axis or from the static axisH set by touch buttons. Static flags shared with
 * the button, GUI and sound scripts carry direction, handbrake and flip requests. Awake fetches
 * the smoke animator and sizes WheelRadius before Start fills it. Each FixedUpdate computes
 * velocity, applies handbrake, reload and flip input, and updates speed before adding torque.
 */
using UnityEngine;

[RequireComponent(typeof(Rigidbody))]

public class Level7Move : MonoBehaviour {

	public GameObject Car;
	public GameObject CarBody;
	public GameObject CenterOfMass;
	public GameObject Smoke;
	public GameObject Ensemble;
	public bool UserControlled;
	public int MaxSpeed;
	public static int CurrentSpeed;
	public int CurrentSpeedInKmph;
	public float Acceleration;
	float Velocity;
	
	ParticleAnimator SmokeEmmiter;
	float CurrentVelocity;

	public static bool CarMoveLeft;
	public static bool CarMoveRight;
	public static bool CarHandbrake;
	public static bool CarFlip;
	public GameObject[] Wheels;
	public float[] WheelRadius;
	public float[] WheelTorqueAmount;
	
	public static float axisH;
	public static float axisV;
	
	public Level7Move(){
		  UserControlled = true;
		  MaxSpeed = 130;
		  Acceleration = 50;
		
	}
	
	void  Main (){
		CarBody = GameObject.Find("Body");
		CenterOfMass = GameObject.Find("CoM");
		Smoke = GameObject.Find("Smoke");
		Ensemble = GameObject.Find("Ensemble");
	}
	
	public void  Awake (){        
		SmokeEmmiter = (ParticleAnimator)Smoke.GetComponent(typeof(ParticleAnimator));
		WheelRadius = new float[Wheels.Length];
	}


	
	/// <summary>
	/// Statics outlive a scene reload, so they are cleared here before play.
	/// </summary>
	public void  Start (){
		CarMoveLeft = false;
		CarMoveRight = false;
		CarHandbrake = false;
		CarFlip = false;
		
		axisH = 0;
		
		CarBody.rigidbody.centerOfMass = CenterOfMass.transform.localPosition;

		for(int i=0; i <= Wheels.Length-1; i++)
			WheelRadius[i] = ((SphereCollider)Wheels[i].GetComponent(typeof(SphereCollider))).radius;
		
		CalculateVelocity();

	}
	
	void  FixedUpdate (){
		CalculateVelocity();
		GetUserInput();
		GetCurrentspeed();
		
		// Torque is Velocity over wheel radius, times 10. Acceleration 50, axis 1 and a 0.02 s
		// step give Velocity 10, so a wheel of radius 0.5 gets 200 units about the back axis.
		if(UserControlled == true)
		
			for(var i=0; i <= Wheels.Length-1; i++)		
				Wheels[i].rigidbody.AddTorque(Vector3.back*(Velocity/WheelRadius[i])*10);
	}
	
	
	void  Update (){
		Vector3 smokeForce = SmokeEmmiter.force;
		smokeForce.y = Velocity*20;
		SmokeEmmiter.force = smokeForce;
	}
	
	public float InputGetAxis (string axis){
		float val = Input.GetAxis(axis);

		// A keyboard axis beyond 0.005 takes priority. Otherwise the touch value stored in axisH
		// or axisV is used, and any other axis name gives 0.
		return (Mathf.Abs(val) > 0.005f)? val: ((axis=="Horizontal")? axisH : ((axis == "Vertical")? axisV : 0));
	}
	
	public void  CalculateVelocity (){
		
		if(Level7GUI.TouchButtonsEnabledGlobal == true){
			CurrentVelocity = Acceleration * InputGetAxis("Horizontal")  * Time.deltaTime * 10;
		
			Velocity = Mathf.Clamp(CurrentVelocity, -MaxSpeed, MaxSpeed);
		}
		
		
		
		// Keyboard mode sets the move flags itself, since in touch mode only the buttons set them.
		if(Level7GUI.TouchButtonsEnabledGlobal == false){
			
			CurrentVelocity = Acceleration  * Input.GetAxis("Horizontal") * Time.deltaTime * 10;
		
			Velocity = Mathf.Clamp(CurrentVelocity, -MaxSpeed, MaxSpeed);
			
			if(Input.GetAxis("Horizontal") < 0){
				CarMoveLeft = true;
				CarMoveRight = false;
			}
			
			else if(Input.GetAxis("Horizontal") > 0){
				CarMoveLeft = false;
				CarMoveRight = true;
			}
			
			else{
				CarMoveLeft = false;
				CarMoveRight = false;
			}
			
		
		}


	}
	public void  GetUserInput (){
		
		if(Input.GetKey(KeyCode.Space) || CarHandbrake == true)
			for(var i=0; i <= Wheels.Length-1; i++){
				Wheels[i].rigidbody.freezeRotation = true;
			}
		else{
			CarHandbrake = false;
			for(var i=0; i <= Wheels.Length-1; i++){
				Wheels[i].rigidbody.freezeRotation = false;
			}
		}
			
		if (Input.GetKey(KeyCode.R)) 
			Application.LoadLevel(Application.loadedLevel);
		
		if(Input.GetKey(KeyCode.Z) || CarFlip == true)
			FlipCar();
			
		
	}
	
	public void  FlipCar (){
		// LookRotation with the current forward keeps the heading but brings the up direction back
		// toward world up. Each call also lifts the car by 0.2, so holding Z raises it on every
		// fixed step.
		Ensemble.transform.rotation = Quaternion.LookRotation(Ensemble.transform.forward);
		float tempY = Car.transform.position.y + 0.2f;
		Vector3 tempV3 = Car.transform.position;
		tempV3.y = tempY;
		Car.transform.position = tempV3;	
	}
	
	public void  GetCurrentspeed (){
		// Speed in m/s times 3.6 gives km/h, truncated by the cast: 10 m/s becomes 36.
		CurrentSpeed = (int)(CarBody.rigidbody.velocity.magnitude * 3.6f); 
		CurrentSpeedInKmph = CurrentSpeed;
	}
		

}

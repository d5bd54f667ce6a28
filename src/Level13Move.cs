/*
 * Drives a wheeled car for level 13 by adding torque to each wheel every physics step. Input comes
 * from the keyboard axis or, when Level13GUI enables touch buttons, from the static axisH set by
 * the on-screen controls. The static move, handbrake and flip flags are shared with those buttons
 * and the sound controller. Update reuses the Velocity computed in FixedUpdate to drive the smoke.
 */
using UnityEngine;

[RequireComponent(typeof(Rigidbody))]
public class Level13Move : MonoBehaviour {

	public GameObject Car;
	public GameObject CarBody;
	public GameObject CenterOfMass;
	public GameObject Smoke;
	public GameObject Ensemble;
	public bool  UserControlled = true;
	
	public int MaxSpeed = 130;
	public static int CurrentSpeed;
	public int CurrentSpeedInKmph;
	
	public float Acceleration = 50f;
	private float Velocity;
	
	private ParticleAnimator SmokeEmmiter;
	private float CurrentVelocity;
	
	public static bool  CarMoveLeft;
	public static bool  CarMoveRight;
	public static bool  CarHandbrake;
	public  static bool CarFlip;
	
	public GameObject[] Wheels;
	public float[] WheelRadius;
	public float[] WheelTorqueAmount;
	
	public static float axisH;
	public static float axisV;	
	
	public void  Awake (){
		SmokeEmmiter = (ParticleAnimator)Smoke.GetComponent(typeof(ParticleAnimator));
		WheelRadius = new float[Wheels.Length];	
	}
	
	public void  Start (){
		// Static fields outlive scene reloads, so they are cleared here to drop state left from
		// the previous run.
		CarMoveLeft = false;
		CarMoveRight = false;
		CarHandbrake = false;
		CarFlip = false;
		axisH = 0;
		
		CarBody.rigidbody.centerOfMass = CenterOfMass.transform.localPosition;
		
		for(var i=0; i<= Wheels.Length-1;i++)
			WheelRadius[i] = ((SphereCollider)Wheels[i].GetComponent(typeof(SphereCollider))).radius;
		
		CalculateVelocity();
	}
	
	public void  FixedUpdate (){
		
		CalculateVelocity();
		GetUserInput();
		GetCurrentspeed();
		
		if(UserControlled){
			for(var i=0; i<=Wheels.Length-1;i++){
				// Torque is Velocity divided by wheel radius, times 10. For example, Velocity 10
				// on a 0.5 radius wheel gives 200 about the back axis.
				Wheels[i].rigidbody.AddTorque(Vector3.back*(Velocity / WheelRadius[i])*10);
			}
		}
	}
	
	public void  Update (){
		var temp = SmokeEmmiter.force;
		temp.y = Velocity * 20;
		SmokeEmmiter.force = temp;
	}
	
	
	public float InputGetAxis (string axis){
		var getKeyInput = Input.GetAxis(axis);
		// Keyboard input within 0.005 of zero counts as idle, so the touch value axisH or axisV is
		// used instead. Any other axis name yields 0.
		return  Mathf.Abs(getKeyInput) <= 0.005f ? axis == "Horizontal" ? axisH :  axis == "Vertical" ? axisV : 0 : getKeyInput;

	}
	
	public void CalculateVelocity (){
		if (Level13GUI.TouchButtonsEnabledGlobal) {
			// With Acceleration 50, full input and a 0.02 s step, Velocity is 50*1*0.02*10 = 10,
			// well inside the MaxSpeed clamp of 130.
			CurrentVelocity = Acceleration * InputGetAxis ("Horizontal") * Time.deltaTime * 10;
			Velocity = Mathf.Clamp (CurrentVelocity, -MaxSpeed, MaxSpeed);
		}	

		if (!Level13GUI.TouchButtonsEnabledGlobal) {
			CurrentVelocity = Acceleration * Input.GetAxis ("Horizontal") * Time.deltaTime * 10;
			Velocity = Mathf.Clamp (CurrentVelocity, -MaxSpeed, MaxSpeed);

			if(Input.GetAxis ("Horizontal") < 0){
				CarMoveLeft = true;
				CarMoveRight = false;
			}else if(Input.GetAxis ("Horizontal") > 0){	
				CarMoveLeft = false;
				CarMoveRight = true;
			}else{
				CarMoveLeft = false;
				CarMoveRight = false;
			}
		}
	}
	
	public void GetUserInput(){
		if(Input.GetKey(KeyCode.Space) || CarHandbrake){
			for(var i=0; i <= Wheels.Length-1; i++){
				Wheels[i].rigidbody.freezeRotation = true;
			}
		}else{
			CarHandbrake = false;
			for(var j=0; j<= Wheels.Length-1; j++){
				Wheels[j].rigidbody.freezeRotation = false;
			}
		}
			
		if(Input.GetKey(KeyCode.R)) 
			Application.LoadLevel(Application.loadedLevel);

		if(Input.GetKey(KeyCode.Z) || CarFlip) FlipCar();
	}
	
	public void  FlipCar (){
		
		// LookRotation with the default world up keeps the facing direction and turns the car's up
		// back toward world up. The car then rises 0.2 units on every call made while flip is
		// held.
		Ensemble.transform.rotation = Quaternion.LookRotation(Ensemble.transform.forward);
		var changeY = Car.transform.position.y + .2f;
		var position = Car.transform.position;
		position.y = changeY;
		Car.transform.position = position;
	}
	
	public void GetCurrentspeed (){
		
		// Speed in m/s times 3.6 gives km/h, and the int cast truncates it: 10 m/s becomes 36.
		CurrentSpeed = (int)(CarBody.rigidbody.velocity.magnitude*3.6f);
		CurrentSpeedInKmph = CurrentSpeed;
	}
	
	public void Main (){
		CarBody = GameObject.Find("Body");
		CenterOfMass = GameObject.Find("CoM");
		Smoke = GameObject.Find("Smoke");
		Ensemble = GameObject.Find("Ensemble");
	}
}

/*
 * Drives the level 8 car through physics. Each FixedUpdate turns horizontal input into a clamped
 * Velocity, handles the handbrake, reload and flip keys, and records the body speed in km/h. When
 * UserControlled is set, it also spins every wheel. In touch mode, when
 * Level8GUI.TouchButtonsEnabledGlobal is set, input falls back to the static axisH written by the
 * touch scripts.
 */
using UnityEngine;

[System.Serializable]
[RequireComponent(typeof(Rigidbody))]
public class Level8Move : MonoBehaviour {

	public GameObject Car;
	public GameObject CarBody;
	public GameObject CenterOfMass;
	public GameObject Smoke;
	public GameObject Ensemble;
	public bool UserControlled = true;
	public int MaxSpeed = 130;
	[System.NonSerialized]
	public static int CurrentSpeed = 0; //from other scripts we use CurrentSpeed
	public int CurrentSpeedInKmph = 0; //in the editor you can see the CurrentSpeedInKmph
	public float Acceleration = 50f;
	private float Velocity= 0f;  
	private ParticleAnimator SmokeEmmiter;
	private float CurrentVelocity;
	[System.NonSerialized]
	public static bool CarMoveLeft = false;
	[System.NonSerialized]
	public static bool CarMoveRight = false;
	[System.NonSerialized]
	public static bool CarHandbrake = false;
	[System.NonSerialized]
	public static bool CarFlip = false;
	public GameObject[] Wheels;
	public float[] WheelRadius;
	public float[] WheelTorqueAmount;
	
	//skrypt gui strzałki
	[System.NonSerialized]
	public static float axisH = 0.0f;
	[System.NonSerialized]
	public static float axisV = 0.0f;
	
	public virtual void  Awake (){//here we initialize everything
		SmokeEmmiter = (ParticleAnimator)Smoke.GetComponent(typeof(ParticleAnimator));
		// Replaces any inspector radii with an array sized to Wheels. Start fills it from each
		// wheel's SphereCollider, so Awake has to run first.
		WheelRadius = new float[Wheels.Length];
	}
	
	public virtual void  Start (){
		// Statics survive the scene reload done by the R key, so they are cleared here and each
		// load starts with no input held.
		CarMoveLeft = false;
		CarMoveRight = false;
		CarHandbrake = false;
		CarFlip = false;
		//skrypt gui strzałki
		axisH = 0.0f;
		CarBody.rigidbody.centerOfMass = CenterOfMass.transform.localPosition;
		for (var i = 0; i <= Wheels.Length - 1; i++) {
						WheelRadius [i] = ((SphereCollider)Wheels [i].GetComponent (typeof(SphereCollider))).radius;
				}
				CalculateVelocity ();
		}
	
	
	
	public virtual void  FixedUpdate (){
		CalculateVelocity ();
		GetUserInput ();
		GetCurrentspeed ();
		if (UserControlled) {
						//here we add the torque to the wheels
						for (var i = 0; i <= Wheels.Length - 1; i ++) {
				
								// Smaller wheels get more torque: a Velocity of 10 on a wheel of
								// radius 0.5 gives 200 along -z.
								Wheels [i].rigidbody.AddTorque (Vector3.back * (Velocity / WheelRadius [i]) * 10);
						}
				}
	}

	
	public virtual void  Update (){
		var force = SmokeEmmiter.force;
		// Smoke force follows Velocity's sign, so reversing pushes it downward.
		force.y = Velocity * 20;
		SmokeEmmiter.force = force;
	}
	
	public virtual float InputGetAxis ( string axis  ){
		var value = Input.GetAxis (axis);
		// A real axis value within ±0.005 counts as no input. In that case, axisH is returned for
		// "Horizontal", axisV for "Vertical" and 0 for any other name.
		return Mathf.Abs (value) <= 0.005f ? axis == "Horizontal" ? axisH : axis == "Vertical" ? axisV : 0 : value;
	}



	public virtual void  CalculateVelocity (){
		
		if (Level8GUI.TouchButtonsEnabledGlobal) {
			// For example, with Acceleration 50, full input and a 0.02 s step: 50 × 1 × 0.02 × 10
			// = 10, well inside the ±130 clamp.
			CurrentVelocity = Acceleration * InputGetAxis ("Horizontal") * Time.deltaTime * 10;		
			Velocity = Mathf.Clamp (CurrentVelocity, -MaxSpeed, MaxSpeed);
					} 
	
	
		if (!Level8GUI.TouchButtonsEnabledGlobal) {

				CurrentVelocity = Acceleration * Input.GetAxis ("Horizontal") * Time.deltaTime * 10;		
				Velocity = Mathf.Clamp (CurrentVelocity, -MaxSpeed, MaxSpeed);

				// In keyboard mode, the move flags come from the axis sign, which is what
				// L8CarSoundController reads.
				if (Input.GetAxis ("Horizontal") < 0) {
						CarMoveLeft = true;
						CarMoveRight = false;
				} else if (Input.GetAxis ("Horizontal") > 0) {
						CarMoveLeft = false;
						CarMoveRight = true;
				} else {
						CarMoveLeft = false;
						CarMoveRight = false;
				}
		}


	}

	public virtual void  GetUserInput (){
		// Freezing wheel rotation acts as the brake. The else branch clears CarHandbrake, so a
		// touch handbrake lasts only while something keeps setting it.
		if (Input.GetKey (KeyCode.Space) || CarHandbrake) {
			for (var i = 0; i <= Wheels.Length - 1; i ++) {
						Wheels [i].rigidbody.freezeRotation = true;
				}
				} else {
						CarHandbrake = false;
						for (var i = 0; i <= Wheels.Length - 1; i ++) {
								Wheels [i].rigidbody.freezeRotation = false;
						}
				}

		if (Input.GetKey (KeyCode.R)) {
			Application.LoadLevel (	Application.loadedLevel );
		}

		// The flip runs on every physics step while Z or the flip button is held.
		if (Input.GetKey (KeyCode.Z) || CarFlip) {
						FlipCar ();
				}



	}


	public virtual void  FlipCar (){
		// LookRotation keeps the facing direction and turns the up axis toward world up, removing
		// roll. Each call also lifts Car by 0.2.
		Ensemble.transform.rotation = Quaternion.LookRotation (Ensemble.transform.forward);
		var position = Car.transform.position;
		position.y = Car.transform.position.y + 0.2f;
		Car.transform.position = position;
	}
	
	public virtual void  GetCurrentspeed (){
		// Converts m/s to km/h and truncates; for example, 10 m/s becomes 36.
		CurrentSpeed = (int)(CarBody.rigidbody.velocity.magnitude * 3.6f);
		CurrentSpeedInKmph = CurrentSpeed;
	}
	public virtual void Main (){
		CarBody = GameObject.Find("Body");
		CenterOfMass = GameObject.Find("CoM");
		Smoke = GameObject.Find("Smoke");
		Ensemble = GameObject.Find("Ensemble");
	}

}

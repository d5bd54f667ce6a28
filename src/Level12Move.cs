/*
 * Drives a physics car by applying torque to each wheel Rigidbody on every physics step. Steering
 * comes from the Horizontal axis, or, when Level12GUI enables touch buttons, from the static axisH
 * that the touch scripts write. Shared static flags carry handbrake and flip requests in: Space or
 * the handbrake flag locks wheel rotation, R reloads the level, and Z or the flip flag rights the
 * car.
 */
using UnityEngine;

[System.Serializable]
[RequireComponent(typeof(Rigidbody))]

public class Level12Move : MonoBehaviour {
	public GameObject Car,CarBody,CenterOfMass,Smoke,Ensemble;
	public bool UserControlled=true;
	public int MaxSpeed = 130;
	[System.NonSerialized]
	public static int CurrentSpeed;
	public int CurrentSpeedInKmph;
	public float Acceleration = 50f;
	private float Velocity;
	private ParticleAnimator SmokeEmmiter;
	private float CurrentVelocity;
	[System.NonSerialized]
	public static bool CarMoveLeft, CarMoveRight, CarHandbrake, CarFlip;
	public GameObject[] Wheels;
	public float[] WheelRadius;
	public float[] WheelTorqueAmount;
	[System.NonSerialized]
	public static float axisH;
	[System.NonSerialized]
	public static float axisV;
	
	static Level12Move()
{
CarMoveLeft=false;
CarMoveRight=false;
CarHandbrake=false;
CarFlip=false;
}
	public virtual void Awake () {

			SmokeEmmiter = Smoke.GetComponent<ParticleAnimator> ();
			// This replaces any inspector-set radii with a fresh array sized to Wheels; Start then
			// fills it from each wheel's SphereCollider.
			WheelRadius = new float[Wheels.Length];


	}
	
	public virtual void Start () {

			// Statics outlive a scene reload and the static constructor runs only once, so they
			// are cleared here on each load, such as the R reload.
			CarMoveLeft = false;
			CarMoveRight = false;
			CarHandbrake = false;
			CarFlip = false;
			axisH = 0;

			CarBody.rigidbody.centerOfMass = CenterOfMass.transform.localPosition;

			for (var counter = 0; counter <=  Wheels.Length - 1; counter++) {
						WheelRadius [counter] = Wheels [counter].GetComponent<SphereCollider> ().radius;
			}

			CalculateVelocity ();
	}

	public virtual void FixedUpdate () {

			CalculateVelocity ();
			GetUserInput ();
			GetCurrentspeed ();
	 
			if (UserControlled) {

					for (var counter = 0; counter <=  Wheels.Length - 1; counter++) {

							// Torque scales inversely with wheel radius: Velocity 10 on a 0.5
							// radius gives 10 / 0.5 * 10 = 200 along -z.
							Wheels [counter].rigidbody.AddTorque ((Vector3.back * (Velocity / WheelRadius [counter])) * 10);
					}
			}
			
			
	}

	public virtual void Update () {

			var force = SmokeEmmiter.force;
			force.y = Velocity * 20;
			SmokeEmmiter.force = force;

	}

	public virtual float InputGetAxis (string axis) {


			var value = Input.GetAxis (axis);
			// Axis input wins unless it sits inside a 0.005 dead zone; then Horizontal falls back
			// to axisH, Vertical to axisV, and any other axis to 0.
			return (Mathf.Abs(value) <= 0.005f) ? ((axis == "Horizontal") ? axisH : ((axis == "Vertical") ? axisV : 0)) : value;

	}

public virtual void CalculateVelocity () {

			if (Level12GUI.TouchButtonsEnabledGlobal) {


					// Velocity follows current input only and is not accumulated: Acceleration 50,
					// axis 1 and a 0.02 s step give 50 * 0.02 * 10 = 10, well inside the ±130
					// clamp.
					CurrentVelocity = (Acceleration * (InputGetAxis ("Horizontal"))) * Time.deltaTime * 10;
					Velocity = Mathf.Clamp (CurrentVelocity, -MaxSpeed, MaxSpeed);
			}

			if (Level12GUI.TouchButtonsEnabledGlobal == false) {

					CurrentVelocity = (Acceleration * (Input.GetAxis ("Horizontal"))) * Time.deltaTime * 10;
					Velocity = Mathf.Clamp (CurrentVelocity, -MaxSpeed, MaxSpeed);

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


	
	public virtual void GetUserInput () {
			if (Input.GetKey(KeyCode.Space) || CarHandbrake) {
					for (var counter = 0; counter <=  Wheels.Length - 1; counter++) {
								Wheels [counter].GetComponent<Rigidbody>().freezeRotation = true;
					}
			} else {
					CarHandbrake = false;
					for (var counter = 0; counter <=  Wheels.Length - 1; counter++) {
								Wheels [counter].GetComponent<Rigidbody>().freezeRotation = false;
					}
			}			
			
			if (Input.GetKey (KeyCode.R)) {
				Application.LoadLevel(Application.loadedLevel); 
			}

			if (Input.GetKey (KeyCode.Z) || CarFlip) {
					FlipCar ();
			}


	}

	public virtual void FlipCar () {

			// Keeps the current facing but turns up as close to world up as that allows; since
			// this runs every physics step while requested, the car also rises 0.2 units per step.
			Ensemble.transform.rotation = Quaternion.LookRotation (Ensemble.transform.forward);
			var pos = Car.transform.position;
			pos.y = Car.transform.position.y + 0.2f;
			Car.transform.position = pos;


}

	public virtual void GetCurrentspeed () {

			// Metres per second times 3.6 gives km/h, floored: 10.5 m/s gives 37.
			CurrentSpeed = Mathf.FloorToInt(CarBody.rigidbody.velocity.magnitude*3.6f);
			CurrentSpeedInKmph = CurrentSpeed;

	}
	
	public virtual void Main () {

		CarBody = GameObject.Find ("Body");
		CenterOfMass = GameObject.Find ("CoM");
		Smoke = GameObject.Find ("Smoke");
		Ensemble = GameObject.Find ("Ensemble");
	}
}

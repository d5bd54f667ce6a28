/*
 * Drives a physics car by spinning its wheel rigidbodies. Each physics step computes a velocity
 * from the horizontal axis, applies handbrake, reset and flip input, records speed in km/h, and
 * then adds torque to every wheel. The static flags and axisH/axisV are shared with the touch GUI,
 * which writes them. Start clears them so they do not carry over from an earlier scene.
 */
using UnityEngine;
using System;

[Serializable]
[RequireComponent (typeof(Rigidbody))]
public class Level15Move : MonoBehaviour
{
		public GameObject Car;
		public GameObject CarBody;
		public GameObject CenterOfMass;
		public GameObject Smoke;
		public GameObject Ensemble;
		public bool UserControlled = true;
		public int MaxSpeed = 130;
		public static int CurrentSpeed;
		public int CurrentSpeedInKmph;
		public float Acceleration = 50.0f;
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
		
		public virtual void Awake ()
		{
				SmokeEmmiter = Smoke.GetComponent (typeof(ParticleAnimator)) as ParticleAnimator;
				// Start rereads each radius from the wheel's SphereCollider, so every wheel needs
				// one and any inspector values here are replaced.
				WheelRadius = new float[Wheels.Length];
		}
		
		public virtual void Start ()
		{
				CarMoveLeft = false;
				CarMoveRight = false;
				CarHandbrake = false;
				CarFlip = false;
				axisH = 0;
				CarBody.GetComponent<Rigidbody>().centerOfMass = CenterOfMass.transform.localPosition;
				for (int i = 0; i <= Wheels.Length - 1; i++) {
						WheelRadius [i] = (Wheels [i].GetComponent (typeof(SphereCollider)) as SphereCollider).radius;
				}
				CalculateVelocity ();
		}
		
		public virtual void FixedUpdate ()
		{
				CalculateVelocity ();
				GetUserInput ();
				GetCurrentspeed ();
				if (UserControlled) {
						for (int i = 0; i <= Wheels.Length - 1; i++) {
								// Torque scales inversely with wheel radius. Example: Acceleration
								// 50, axis 1 and a 0.02 s step give Velocity 50 × 1 × 0.02 × 10 =
								// 10, so a wheel of radius 0.5 gets 10 / 0.5 × 10 = 200 around the
								// back axis.
								Wheels [i].GetComponent<Rigidbody>().AddTorque (Vector3.back * (Velocity / WheelRadius [i]) * 10);
						}
				}
		}
		
		public virtual void Update ()
		{
				// Smoke particles are pushed upward in proportion to velocity; reversing gives a
				// downward force.
				float velocity = Velocity * 20f;
				Vector3 force;
				force = SmokeEmmiter.force;
				force.y = velocity;
				SmokeEmmiter.force = force;
		}
		
		public virtual float InputGetAxis (string axis)
		{
				float val = Input.GetAxis (axis);
				// A hardware axis within ±0.005 counts as idle, so the touch values in axisH/axisV
				// are used only while there is no keyboard or stick input.
				if (Mathf.Abs (val) <= 0.005f) {
						if (axis == "Horizontal")
								return axisH;
						else
								return(axis == "Vertical") ? axisV : 0;
				} else {
						return val;
				}
		}
		public static float axisH;
		public static float axisV;
		
		public virtual void CalculateVelocity ()
		{
				if (Level15GUI.TouchButtonsEnabledGlobal) {
						CurrentVelocity = (Acceleration * InputGetAxis ("Horizontal")) * Time.deltaTime * 10.0f;
						Velocity = Mathf.Clamp (CurrentVelocity, -MaxSpeed, MaxSpeed);
				}
				// Without touch buttons, CarMoveLeft and CarMoveRight follow the sign of the
				// hardware axis here instead of being set by the GUI.
				if (!Level15GUI.TouchButtonsEnabledGlobal) {
						CurrentVelocity = (Acceleration * Input.GetAxis ("Horizontal")) * Time.deltaTime * 10f;
						Velocity = Mathf.Clamp (CurrentVelocity, -MaxSpeed, MaxSpeed);
						if (Input.GetAxis ("Horizontal") < 0) {
								CarMoveLeft = true;
								CarMoveRight = false;
						} else
								if (Input.GetAxis ("Horizontal") > 0) {
										CarMoveLeft = false;
										CarMoveRight = true;
								} else {
										CarMoveLeft = false;
										CarMoveRight = false;
								}
				}
		}
		
		public virtual void GetUserInput ()
		{
				if ((Input.GetKey (KeyCode.Space)) || CarHandbrake) {
						for (int i = 0; i <= Wheels.Length - 1; i++) {
								Wheels [i].GetComponent<Rigidbody>().freezeRotation = true;
						}
				} else {
						CarHandbrake = false;
						for (int i = 0; i <= Wheels.Length - 1; i++) {
								Wheels [i].GetComponent<Rigidbody>().freezeRotation = false;
						}
				}
				if (Input.GetKey (KeyCode.R))
						Application.LoadLevel (Application.loadedLevel);
				// While held, flip repeats on every physics step and lifts the car another 0.2
				// units each time.
				if ((Input.GetKey (KeyCode.Z)) || CarFlip)
						FlipCar ();
		}
		
		public virtual void FlipCar ()
		{
				// LookRotation with the default up vector keeps the facing direction but removes
				// roll, which rights the ensemble.
				Ensemble.transform.rotation = Quaternion.LookRotation (Ensemble.transform.forward);
				Vector3 position;
				position = Car.transform.position;
				position.y = Car.transform.position.y + 0.2f;
				Car.transform.position = position;
		}
		
		public virtual void GetCurrentspeed ()
		{
				// Speed in m/s times 3.6 gives km/h, truncated to an integer: 10 m/s gives 36.
				CurrentSpeed = (int)(CarBody.GetComponent<Rigidbody>().velocity.magnitude * 3.6f);
				CurrentSpeedInKmph = CurrentSpeed;
		}
		
		public virtual void Main ()
		{
				// Looks up these objects by name, replacing the inspector references whenever it
				// is called.
				CarBody = GameObject.Find ("Body");
				CenterOfMass = GameObject.Find ("CoM");
				Smoke = GameObject.Find ("Smoke");
				Ensemble = GameObject.Find ("Ensemble");
		} 
}

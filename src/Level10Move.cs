/*
 * Drives a physics car by applying torque to each wheel rigidbody from a horizontal input, and
 * holds the static steering, handbrake and flip flags that the touch buttons and GUI write. Each
 * physics step computes Velocity, handles handbrake, reload and flip input, records body speed,
 * then spins the wheels if UserControlled. Update tilts the smoke emitter by the same Velocity.
 */
using UnityEngine;
using System;

[Serializable]
[RequireComponent(typeof(Rigidbody))]
public class Level10Move : MonoBehaviour
{
	public GameObject Car;
	public GameObject CarBody;
	public GameObject CenterOfMass;
	public GameObject Smoke;
    public GameObject Ensemble;
	
    public bool UserControlled = true ;
    public int MaxSpeed = 130;
    [NonSerialized]
    public static int CurrentSpeed;
    public int CurrentSpeedInKmph;

    public float Acceleration = 50;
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

    public virtual void Awake()
    {
        SmokeEmmiter = (ParticleAnimator)Smoke.GetComponent(typeof(ParticleAnimator));
        // Sizing the array here discards any inspector values; Start then fills each entry from
        // the wheel's SphereCollider, so every wheel needs one, plus a Rigidbody.
        WheelRadius = new float[Wheels.Length];
    }

    public virtual void Start()
    {
		CarMoveLeft = false;
		CarMoveRight = false;
		CarHandbrake = false;
		CarFlip = false;

        axisH = 0;        
        CarBody.rigidbody.centerOfMass = CenterOfMass.transform.localPosition;

        for (int i = 0; i <= Wheels.Length - 1; i++) WheelRadius[i] = ((SphereCollider)Wheels[i].GetComponent(typeof(SphereCollider))).radius;
        CalculateVelocity();
    }

    public virtual void FixedUpdate()
    {
        CalculateVelocity();
        GetUserInput();
        GetCurrentspeed();
        

        if (UserControlled)
        {
            // Torque is Velocity / radius * 10 about Vector3.back; for example Velocity 10 on a
            // 0.5 radius wheel gives 200, so smaller wheels spin harder.
            for (int i = 0; i <= Wheels.Length - 1; i++)
                Wheels[i].rigidbody.AddTorque(Vector3.back * Velocity / WheelRadius[i] * 10 );
        }
    }
    

    public virtual void Update()
    {
        Vector3 force = SmokeEmmiter.force;
        force.y = Velocity * 20;
        SmokeEmmiter.force = force;
    }


    public virtual float InputGetAxis(String axis)
    {
        float value = Input.GetAxis(axis);
        // Real axis input wins; only near zero (|value| ≤ 0.005) does it fall back to the static
        // axisH or axisV set by the touch controls, and other axis names give 0.
        if (Mathf.Abs(value) <= 0.005f)
        {
            switch (axis)
            {
                case "Horizontal":
                    {
                        return axisH;
                    }
                case "Vertical":
                    {
                        return axisV ;
                    }
                default:
                    {
                        return 0;
                    }
            }
        }
        return value;
    }

    public virtual void CalculateVelocity()
    {
		if(Level10GUI.TouchButtonsEnabledGlobal)
		{
	        // With Acceleration 50, full input and a 0.02 s step, this gives 50 × 1 × 0.02 × 10 =
	        // 10, well under the default MaxSpeed clamp of 130.
	        CurrentVelocity = Acceleration * InputGetAxis("Horizontal") * Time.deltaTime * 10;     
	        Velocity = Mathf.Clamp(CurrentVelocity, -MaxSpeed, MaxSpeed);

		}
		if(!Level10GUI.TouchButtonsEnabledGlobal)
		{
	        CurrentVelocity = Acceleration * Input.GetAxis("Horizontal") * Time.deltaTime * 10;
	        Velocity = Mathf.Clamp(CurrentVelocity, -MaxSpeed, MaxSpeed);

			// In keyboard mode the direction flags follow the sign of the axis, and
			// L10CarSoundController reads them to raise the engine pitch.
			if(Input.GetAxis("Horizontal") < 0.0)
			{
				 CarMoveLeft = true;
				 CarMoveRight = false;
			} 
			
			else if(Input.GetAxis("Horizontal") > 0.0)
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

    public virtual void GetUserInput()
    {
        if (Input.GetKey(KeyCode.Space) || CarHandbrake )
			{
				for (int i = 0; i <= Wheels.Length - 1; i++) {
					// Freezing rotation locks every wheel while Space or CarHandbrake is held.
					Wheels[i].rigidbody.freezeRotation = true;
				}
            }
            else
			{
            	CarHandbrake=false;
				for (int i = 0; i <= Wheels.Length - 1; i++) {
					Wheels[i].rigidbody.freezeRotation = false;
				}
			}
        if (Input.GetKey(KeyCode.R))  Application.LoadLevel(Application.loadedLevel) ;
        if (Input.GetKey(KeyCode.Z) || CarFlip ) FlipCar();
    }

    public virtual void FlipCar() 
    {  
        // LookRotation keeps the current forward direction but rebuilds up from world up, righting
        // a roll. The car is also lifted 0.2 units, and this repeats every physics step while the
        // flip input stays on.
        Ensemble.transform.rotation = Quaternion.LookRotation(Ensemble.transform.forward);
        Vector3 position = Car.transform.position;
        position.y = Car.transform.position.y + 0.2f;
        Car.transform.position = position;
    }

    public virtual void GetCurrentspeed()
    {
        // Metres per second times 3.6 gives km/h, truncated toward zero; for example 10 m/s gives
        // 36.
        CurrentSpeed = (int)(CarBody.rigidbody.velocity.magnitude * 3.6f);
        CurrentSpeedInKmph = CurrentSpeed;
    }
    
	public virtual void Main()
	{
		CarBody = GameObject.Find("Body");
		CenterOfMass = GameObject.Find("CoM");
		Smoke = GameObject.Find("Smoke");
		Ensemble = GameObject.Find("Ensemble");
	}
}

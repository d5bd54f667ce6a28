/*
 * Drives a physics car. Each FixedUpdate turns horizontal input, taken from keys or from the
 * static flags the touch buttons write, into a clamped velocity. It then applies the handbrake,
 * reload and flip commands, records the speed in km/h, and spins every wheel rigidbody with torque
 * scaled by that velocity over the wheel's radius. Update feeds the same velocity into the smoke's
 * upward force.
 */
using UnityEngine;

[RequireComponent (typeof(Rigidbody))]

public class Level11Move : MonoBehaviour 
{
	public GameObject Car;			//Empty gameobject of entire car	
	public GameObject CarBody;		//Car body object	
	public GameObject CenterOfMass;	//balance object
	public GameObject Smoke;		//Smoke object
	public GameObject Ensemble;
	public bool UserControlled=true;	// player input or not 
	public int MaxSpeed=130; 				//maximum speed of vehicle
	public static int CurrentSpeed; 				//current speed of vehicle
	public int CurrentSpeedInKmph;
	public float Acceleration=50; 		//acceleration of vehicle
	private float Velocity; 				//calculated maximum acceleration of the car
	private ParticleAnimator SmokeEmmiter; 
	private float CurrentVelocity;
	public static bool CarMoveLeft;
	public static bool CarMoveRight;
	public static bool CarHandbrake;
	public static bool CarFlip;
	public GameObject[] Wheels;		// vehicle wheels
	public float[] WheelRadius;		//filled by the Start() function at the beginning
	public float[] WheelTorqueAmount;	// Set the Wheel Spin rate 
	public static float axisH;
	public static float axisV;

	public virtual void  Awake ()
	{
		SmokeEmmiter = (ParticleAnimator)Smoke.GetComponent(typeof(ParticleAnimator));
		// Sized here so that Start can fill it with each wheel's SphereCollider radius; Wheels and
		// WheelRadius must stay index-aligned.
		WheelRadius=new float [Wheels.Length];
	}

	public virtual void  Start ()
	{
		// Static flags outlive a scene reload, so they are cleared on each start.
		CarMoveLeft=false;
		CarMoveRight=false;
		CarHandbrake=false;
		CarFlip=false;
		axisH=0;
		CarBody.rigidbody.centerOfMass=CenterOfMass.transform.localPosition;
		for(int i=0;i<= Wheels.Length-1;i++)
			WheelRadius[i]=((SphereCollider)Wheels[i].GetComponent(typeof(SphereCollider))).radius; 
		CalculateVelocity();
	}

	public virtual void  FixedUpdate ()
	{
		CalculateVelocity();
		GetUserInput ();
		GetCurrentspeed ();
		
		if(UserControlled){
			for(int j=0;j<= Wheels.Length-1;j++)
				Wheels[j].rigidbody.AddTorque(Vector3.back *(Velocity / WheelRadius[j])*10);
		}
	}

	public virtual void  Update ()
	{
		float smokeForce = Velocity* 20;
		Vector3 force = SmokeEmmiter.force;
		force.y=smokeForce;
		SmokeEmmiter.force=force;				
	}

	public virtual float  InputGetAxis ( string  axis )
	{
		float value=Input.GetAxis(axis);
		// Keyboard input within ±0.005 counts as idle and falls back to the touch value: axisH for
		// Horizontal, axisV for Vertical, and 0 for any other axis.
		return Mathf.Abs(value)<=0.005f ? axis=="Horizontal" ? axisH : axis=="Vertical" ? axisV : 0 : value;
	}

	public virtual void  CalculateVelocity ()
	{
		if(Level11GUI.TouchButtonsEnabledGlobal)
		{
			CurrentVelocity = Acceleration * InputGetAxis("Horizontal") * Time.deltaTime * 10;
			Velocity = Mathf.Clamp(CurrentVelocity,-MaxSpeed,MaxSpeed );
			
		}
		if(!Level11GUI.TouchButtonsEnabledGlobal)
		{
			CurrentVelocity = Acceleration * Input.GetAxis("Horizontal") * Time.deltaTime * 10;
			Velocity = Mathf.Clamp(CurrentVelocity,-MaxSpeed,MaxSpeed );
			if(Input.GetAxis("Horizontal")<0)
			{
				CarMoveLeft=true;
				CarMoveRight=false;
			}
			else if(Input.GetAxis("Horizontal")>0)
			{
				CarMoveLeft=false;
				CarMoveRight=true;
			}
			else
			{
				CarMoveLeft=false;
				CarMoveRight=false;
			}
		}
	}

	public virtual void  GetUserInput ()
	{
		if(Input.GetKey(KeyCode.Space) || CarHandbrake)
		{
			for(int j=0;j<= Wheels.Length-1;j++)
				Wheels[j].rigidbody.freezeRotation=true;
		}
		else
		{
			CarHandbrake=false;
			for(int j=0;j<= Wheels.Length-1;j++)
				Wheels[j].rigidbody.freezeRotation=false;
		}
		
		
		if(Input.GetKey(KeyCode.R))
		{
			Application.LoadLevel(Application.loadedLevel);
		}
		
		if(Input.GetKey(KeyCode.Z) || CarFlip)	FlipCar();
	}
	
	public virtual void  FlipCar ()
	{
		// Rebuilding the rotation from the forward vector with world up drops roll; each call also
		// lifts the car 0.2 units, so holding flip for ten physics steps raises it 2 units.
		Ensemble.transform.rotation=Quaternion.LookRotation(Ensemble.transform.forward);
		float raisedHeight = Car.transform.position.y + 0.2f;
		Vector3 position = Car.transform.position;
		position.y=raisedHeight;
		Car.transform.position = position;
	}
	
	public virtual void  GetCurrentspeed ()
	{
		// Metres per second times 3.6 gives km/h, truncated, so 10.9 m/s gives 39.
		CurrentSpeed=(int)(CarBody.rigidbody.velocity.magnitude*3.6f);
		CurrentSpeedInKmph=CurrentSpeed;
	}

	public virtual void  Main ()
	{
		CarBody = GameObject.Find("Body");
		CenterOfMass = GameObject.Find("CoM");
		Smoke = GameObject.Find("Smoke");
		Ensemble = GameObject.Find("Ensemble");
	}
}

using UnityEngine;
/// <summary>
/// Same wiring as Level3Move, but driven by Level4GUI and the Level4 buttons.
/// </summary>
[RequireComponent (typeof(Rigidbody))]




public class Level4Move : MonoBehaviour 
{

public GameObject Car;
public GameObject CarBody;
public GameObject CenterOfMass;
public GameObject Smoke;
public GameObject Ensemble;

//this makes the car controllable by the player
public bool UserControlled = true;

//use MaxSpeed to set how fast your car goes
public int MaxSpeed = 130;

//use CurrentSpeed to use in a different script - i.e. use it as a variable in a different part of your game.
public static int CurrentSpeed;

//CurrentSpeedInKmph will show on screen how many kilometers per hour you are currently going
public int CurrentSpeedInKmph;

//use Acceleration to set how fast your car accelerates
public float Acceleration = 50.0f;


private float Velocity;
private ParticleAnimator SmokeEmmiter;
private float CurrentVelocity;

//these control the steering of the front wheels of the car
public static bool CarMoveLeft = false;
public static bool CarMoveRight = false;
public static bool CarHandbrake = false;
public static bool CarFlip = false;

//create a list of all the wheels your car has
public GameObject[] Wheels;

//these inputs make driving work when pressing the GUI buttons
public static float axisH = 0f;
public static float axisV = 0f;


public void Awake () 
{
	
	SmokeEmmiter = Smoke.GetComponent(typeof(ParticleAnimator)) as ParticleAnimator;
	
	// Requires Wheels set before Awake; Start then reads each wheel's SphereCollider radius into
	// this array.
	WheelRadius = new float[Wheels.Length];
	
}

public float[] WheelRadius;
public float[] WheelTorqueAmount;


public void Start () 
{

	//here we set the variables to the starting state. false means that the statement is not true. In the case below, CarMoveLeft == false means that CarMoveLeft is not true
	// and the state of the wheels is not turned to the left
	CarMoveLeft = false;
	CarMoveRight = false;
	CarHandbrake = false;
	CarFlip = false;
	axisH = 0;

	//makes the car more likely to not turn over
	CarBody.rigidbody.centerOfMass = CenterOfMass.transform.localPosition;
		
	//get the wheel radius of each wheel
	for (int i=0;i <= Wheels.Length-1; i++)
	WheelRadius[i] = (Wheels[i].GetComponent(typeof(SphereCollider)) as SphereCollider).radius;

	//call the function CalculateVelocity
	CalculateVelocity();
}


//fixed update is guaranteed to be called the same amount of times per second as the physics engine, unlike update which
//may be called more or less times dependent on the speed of the cpu.
public void FixedUpdate () 
{

	//call the function CalculateVelocity
	CalculateVelocity();
	GetUserInput();
	GetCurrentspeed();

	//if UserControlled is true, then add torque to all wheels
	if(UserControlled)
	{
		for (int i=0;i <= Wheels.Length-1; i++)
		{
		// The wheel rigidbodies push the body; Vector3.back sets the spin axis and the sign of
		// Velocity sets the direction.
		Wheels[i].rigidbody.AddTorque(Vector3.back * (Velocity/WheelRadius[i])*10);
		}
	}
	
}

public void Update () 
{

	//update the smoke in the update function

	float VelocityToHeight = Velocity * 20;
	Vector3 vectorForce = SmokeEmmiter.force;
	vectorForce.y =  VelocityToHeight;
	SmokeEmmiter.force = vectorForce;


}

//this function falls back to the values set by the GUI buttons when the input axis is (almost) zero
public float InputGetAxis (string axis) 
{

	float val = Input.GetAxis(axis);
	
	// A small analogue reading under 0.005 is treated as none so the on-screen buttons can steer.
	if (Mathf.Abs(val) <= 0.005) 
	switch (axis) 
	{
		case "Horizontal":
		return axisH;
		
		case "Vertical":
		return axisV;
		
		default:
		return 0;
		
	}
	else return val;

}


public void CalculateVelocity () 
{
	//GUI buttons
	if (Level4GUI.TouchButtonsEnabledGlobal)
	{
	
	//InputGetAxis says to use the function above. Time.deltaTime makes the movement independent of the frame rate of the game, meaning that it always runs at
	//exactly the same speed on all platforms
	CurrentVelocity = Acceleration * InputGetAxis("Horizontal") * Time.deltaTime * 10;
	
	//Mathf.clamp forces the CurrentVelocity to stay between -MaxSpeed and MaxSpeed.
	Velocity = Mathf.Clamp(CurrentVelocity, -MaxSpeed, MaxSpeed);
	}

	//Keyboard controls
	if (Level4GUI.TouchButtonsEnabledGlobal == false)
	{

	//Time.deltaTime makes the movement independent of the frame rate of the game, meaning that it always runs at
	//exactly the same speed on all platforms
	CurrentVelocity = Acceleration * Input.GetAxis("Horizontal") * Time.deltaTime * 10;	
	
	//Mathf.clamp forces the CurrentVelocity to stay between -MaxSpeed and MaxSpeed.
	Velocity = Mathf.Clamp(CurrentVelocity, -MaxSpeed, MaxSpeed);

	//makes the car more or less go to the left or right
	//CarMoveLeft becomes true when Input.GetAxis("Horizontal") is less than 0, and CarMoveRight becomes true when Input.GetAxis("Horizontal") is greater than 0

		if (Input.GetAxis ("Horizontal") < 0)
		{
		CarMoveLeft = true;
		CarMoveRight = false;
		}
			else if (Input.GetAxis ("Horizontal") > 0)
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


public void GetUserInput () 
{

	//The space button acts as the car's handbrake, as does the GUI handbrake button.
		if(Input.GetKey(KeyCode.Space) || CarHandbrake)
		{
			for (int i=0;i <= Wheels.Length-1; i++)
			{		
			
			//freezeRotation means that all rotation of the object's rigidbody will be stopped when the space key is hit
			Wheels[i].rigidbody.freezeRotation = true;
			
			}		
	
		}
		else
		{
		//sets CarHandbrake to false when the user isn't pressing the space key. just to make sure that freezeRotation wont
		//be stuck because CarHandbrake is stuck on true when the user has pressed the GUI button
		CarHandbrake = false;
				
			for (int i=0;i <= Wheels.Length-1; i++)
			{

			//This update is called when the Input.GetKey(KeyCode.Space) function isn't active, i.e. the space key is released.
			//It disables the effect of the space key keeping the wheels in their rotations
			Wheels[i].rigidbody.freezeRotation = false;			

			}
		}



	//press r to make your car restart/reload the level
 	//this loads the level by its number, i.e. the level that is currently loaded
 	if(Input.GetKey(KeyCode.R))
	Application.LoadLevel(Application.loadedLevel);
	
	
	
	//press z to flip the car if it's turned its roof to the ground
	if(Input.GetKey(KeyCode.Z) || CarFlip)
	FlipCar();
	

}


public void FlipCar () 
{

	//turn the ensemble upright, keeping the direction it is facing
	Ensemble.transform.rotation = Quaternion.LookRotation(Ensemble.transform.forward);
	
	//get the current position of the car
	Vector3 NewCarPosition = Car.transform.position;
	
	//this adds 0.2 meters to the y-axis position of the car and puts it in NewCarPosition
	NewCarPosition.y = Car.transform.position.y + 0.2f;
	
	//this stores the new car position to the car's game object position
	Car.transform.position = NewCarPosition;
	
}


public void GetCurrentspeed ()
{

	//get the speed of the car
	CurrentSpeed = (int)(CarBody.rigidbody.velocity.magnitude*3.6f);

	//CurrentSpeedInKmph is assigned value of CurrentSpeed so that the current speed of the car is outputted to the GUI
	CurrentSpeedInKmph = CurrentSpeed;


}

//main finds and populates the appropriate gameobjects
public void Main()
	{ 
	
	//the car body is where everything is connected so it's important to have this. Find connects this class
	//to the game object "Body"
	CarBody = GameObject.Find("Body");
	
	//this is the center of mass, making the car's center of mass lower and between its wheels makes it harder for
	//the car to flip during collisions
	CenterOfMass = GameObject.Find("CoM");
	
	//called smoke so it's easy to identify this gameobject
	Smoke = GameObject.Find("Smoke");

	//this is the ensemble game object where the steering wheel is
	Ensemble = GameObject.Find("Ensemble");

	}

	
	
}

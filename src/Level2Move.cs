/*
 * Drives the level 2 car by spinning each wheel rigidbody with torque proportional to a horizontal
 * input, and exposes static flags that the touch buttons, GUI and sound scripts read and write.
 * Each fixed step computes Velocity from the keyboard axis or the touch value in axisH, applies
 * handbrake, reload and flip input, updates the km/h speed, and then adds wheel torque. Update
 * scales the smoke force from the same Velocity. Start needs the WheelRadius array that Awake
 * allocates.
 */
using System;
using UnityEngine;

[Serializable]
[RequireComponent(typeof(Rigidbody))]
public class Level2Move : MonoBehaviour
{
    public GameObject Car;
    public GameObject CarBody;
    public GameObject CenterOfMass;
    public GameObject Smoke;
    public GameObject Ensemble;
    public bool UserControlled;
    public int MaxSpeed;
    [NonSerialized]
    public static int CurrentSpeed;
    public int CurrentSpeedInKmph;
    public float Acceleration;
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

    public Level2Move()
    {
        UserControlled = true;
        MaxSpeed = 130;
        Acceleration = 50f;
    }

    public virtual void Awake()
    {
        // Cached once, because Update writes its force every frame.
        SmokeEmmiter = (ParticleAnimator)Smoke.GetComponent(typeof(ParticleAnimator));
        // Replaces any inspector values with an array sized to Wheels, which Start fills in.
        WheelRadius = new float[Wheels.Length];
    }

    public virtual void Start()
    {
        // Static fields survive scene reloads, so they are cleared here. This includes after the
        // R-key reload.
        CarMoveLeft = false;
        CarMoveRight = false;
        CarHandbrake = false;
        CarFlip = false;
        axisH = 0;
        // The rigidbody's centerOfMass is in the body's local space, so this matches only when the
        // marker is a direct child of CarBody.
        CarBody.rigidbody.centerOfMass = CenterOfMass.transform.localPosition;
        for (int i = 0; i <= Wheels.Length - 1; i++)
        {
            // Each wheel needs a SphereCollider, whose radius divides the torque in FixedUpdate.
            WheelRadius[i] = ((SphereCollider)Wheels[i].GetComponent(typeof(SphereCollider))).radius;
        }

        CalculateVelocity();
    }

    public virtual void FixedUpdate()
    {
        CalculateVelocity();
        GetUserInput();
        GetCurrentspeed();
        if (UserControlled)
        {
            for (int i = 0; i <= Wheels.Length - 1; i++)
            {
                // The torque scales inversely with wheel radius. For example, Velocity 10 on a
                // wheel of radius 0.5 gives 10 / 0.5 × 10 = 200 along the back axis.
                Wheels[i].rigidbody.AddTorque(Vector3.back * (Velocity / WheelRadius[i]) * 10);
            }
        }
    }

    public virtual void Update()
    {
        // Velocity 10 gives an upward smoke force of 200, and reversing makes the force negative.
        float smokeAmount = Velocity * 20;
        Vector3 tempVect = SmokeEmmiter.force;
        tempVect.y = smokeAmount;
        SmokeEmmiter.force = tempVect;
    }

    /// <summary>
    /// Uses the real input axis unless it is within 0.005 of zero; only then does it fall back to
    /// the touch values. A keyboard press therefore overrides a held touch button, and any other
    /// axis name gives 0.
    /// </summary>
    public virtual float InputGetAxis( string axis)
    {
        float returnValue = Input.GetAxis(axis);
        if (Mathf.Abs(returnValue) <= 0.005f)
        {
            if (axis == "Horizontal")
            {
                return axisH;
            }
            else
            {
                if (axis == "Vertical")
                {
                    return axisV;
                }
                else
                {
                    return 0;
                }
            }
        }
        else
        {
            return returnValue;
        }
    }

    public virtual void CalculateVelocity()
    {
        if (Level2GUI.TouchButtonsEnabledGlobal)
        {
            // With Acceleration 50, a full axis of 1 and a 0.02 s step, this gives 50 × 1 × 0.02 ×
            // 10 = 10, well inside the ±130 clamp.
            CurrentVelocity = Acceleration * InputGetAxis("Horizontal") * Time.deltaTime * 10;
            Velocity = Mathf.Clamp(CurrentVelocity, -MaxSpeed, MaxSpeed);
        }

        if (Level2GUI.TouchButtonsEnabledGlobal == false)
        {
            CurrentVelocity = Acceleration * Input.GetAxis("Horizontal") * Time.deltaTime * 10;
            Velocity = Mathf.Clamp(CurrentVelocity, -MaxSpeed, MaxSpeed);
            // The direction flags are derived here only in keyboard mode; in touch mode the
            // buttons set them.
            if (Input.GetAxis("Horizontal") < 0)
            {
                CarMoveLeft = true;
                CarMoveRight = false;
            }
            else
            {
                if (Input.GetAxis("Horizontal") > 0)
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
    }

    public virtual void GetUserInput()
    {
        // Freezing rotation locks every wheel while Space or the touch handbrake is held.
        if (Input.GetKey(KeyCode.Space) || CarHandbrake)
        {
            for (int i = 0; i <= Wheels.Length - 1; i++)
            {
                Wheels[i].rigidbody.freezeRotation = true;
            }
        }
        else
        {
            CarHandbrake = false;
            for (int j = 0; j <= Wheels.Length - 1; j++)
            {
                Wheels[j].rigidbody.freezeRotation = false;
            }
        }

        // Reloads the current scene while R is held.
        if (Input.GetKey(KeyCode.R))
        {
            Application.LoadLevel(Application.loadedLevel);
        }

        // Runs on every fixed step while held, so the car rises another 0.2 units each step.
        if (Input.GetKey(KeyCode.Z) || CarFlip)
        {
            FlipCar();
        }
    }

    public virtual void FlipCar()
    {
        // Looking along the current forward direction with the default world up removes any roll,
        // which turns an upside-down car upright.
        Ensemble.transform.rotation = Quaternion.LookRotation(Ensemble.transform.forward);
        float temp = Car.transform.position.y + 0.2f;
        Vector3 tempVect = Car.transform.position;
        tempVect.y = temp;
        Car.transform.position = tempVect;
    }

    public virtual void GetCurrentspeed()
    {
        // Rigidbody speed in m/s times 3.6 gives km/h, truncated toward zero, so 10.9 m/s gives
        // 39.
        CurrentSpeed = (int)(CarBody.rigidbody.velocity.magnitude * 3.6f);
        CurrentSpeedInKmph = CurrentSpeed;
    }

    /// <summary>
    /// Finds the parts by scene object name; GameObject.Find gives null when no active object has
    /// that name.
    /// </summary>
    public virtual void Main()
    {
        CarBody = GameObject.Find("Body");
        CenterOfMass = GameObject.Find("CoM");
        Smoke = GameObject.Find("Smoke");
        Ensemble = GameObject.Find("Ensemble");
    }
}

/*
 * Moves the level 17 car with torque on each wheel rigidbody. Its static fields are the shared
 * input channel for the level: the forward, reverse and brake buttons and Level17GUI write them,
 * and the sound controller reads the move flags. Each physics step turns the horizontal axis into
 * a clamped Velocity, applies handbrake, reload and flip, and records the body speed. It then
 * spins every wheel by Velocity over its radius. Update scales the smoke emitter's upward force by
 * the same Velocity.
 */
using System;
using UnityEngine;

[Serializable]
[RequireComponent(typeof(Rigidbody))]
public class Level17Move : MonoBehaviour
{
    public GameObject Car;
    public GameObject CarBody;
    public GameObject CenterOfMass;
    public GameObject Smoke;
    public GameObject Ensemble;
    public bool UserControlled = true;
    public int MaxSpeed = 130;
    [NonSerialized]
    public static int CurrentSpeed;
    public int CurrentSpeedInKmph;
    public float Acceleration = 50f;
    /// <summary>
    /// Set by CalculateVelocity and used for wheel torque and for the smoke force, which is
    /// Velocity times 20.
    /// </summary>
    float Velocity;
    ParticleAnimator SmokeEmmiter;
    float CurrentVelocity;
    [NonSerialized]
    public static bool CarMoveLeft = false;
    [NonSerialized]
    public static bool CarMoveRight = false;
    [NonSerialized]
    public static bool CarHandbrake = false;
    [NonSerialized]
    public static bool CarFlip = false;
    public GameObject[] Wheels = new GameObject[0];
    public float[] WheelRadius = new float[0];
    public float[] WheelTorqueAmount = new float[0];
    [NonSerialized]
    public static float axisH = 0;
    [NonSerialized]
    public static float axisV = 0;
    public virtual void Awake()
    {
        SmokeEmmiter = (ParticleAnimator)this.Smoke.GetComponent(typeof(ParticleAnimator));
        // Sized to Wheels before Start fills it, so a WheelRadius array set in the Inspector is
        // replaced.
        WheelRadius = new float[this.Wheels.Length];
    }
    public virtual void Start()
    {
        Level17Move.CarMoveLeft = false;
        Level17Move.CarMoveRight = false;
        Level17Move.CarHandbrake = false;
        Level17Move.CarFlip = false;
        Level17Move.axisH = 0;
        // The marker's localPosition is applied in the body's local space, which lines up only if
        // the marker is a direct child of CarBody.
        CarBody.rigidbody.centerOfMass = CenterOfMass.transform.localPosition;
        {
            int i = 0;
            while (i <= this.Wheels.Length - 1)
            {
                // Reads each wheel's SphereCollider radius. A wheel without one fails the cast,
                // and the radius must be nonzero for the torque division.
                WheelRadius[i] = ((SphereCollider)this.Wheels[i].GetComponent(typeof(SphereCollider))).radius;
                i++;
            }
        }
        CalculateVelocity();
    }
    public virtual void FixedUpdate()
    {
        // Input is turned into Velocity first. The handbrake then freezes wheels in the same step
        // that their torque is applied.
        CalculateVelocity();
        GetUserInput();
        GetCurrentspeed();
        if (UserControlled)
        {
            {
                int i = 0;
                while (i <= this.Wheels.Length - 1)
                {
                    // Torque equals Velocity divided by radius, times 10. Velocity 10 on a wheel
                    // of radius 0.25 gives 400 about Vector3.back, and a negative Velocity spins
                    // the wheel the other way.
                    Wheels[i].rigidbody.AddTorque((Vector3.back * (Velocity / WheelRadius[i])) * 10);
                    i++;
                }
            }
        }
    }
    public virtual void Update()
    {
        var smokeForceY = this.Velocity * 20;
        var force = SmokeEmmiter.force;
        force.y = smokeForceY;
        SmokeEmmiter.force = force;
    }
    public virtual float InputGetAxis(string axis)
    {
        var retval = Input.GetAxis(axis);
        // Real input outside the 0.005 dead zone is returned as is. Inside it, "Horizontal" yields
        // axisH, "Vertical" yields axisV, and other names yield 0.
        return Mathf.Abs(retval) <= 0.005f ? axis == "Horizontal" ? axisH : axis == "Vertical" ? axisV : 0 : retval;
    }
    public virtual void CalculateVelocity()
    {
        if (Level17GUI.TouchButtonsEnabledGlobal)
        {
            // Touch mode: 50 * axis 1 * 0.02 s * 10 gives Velocity 10, far inside the ±130 clamp.
            CurrentVelocity = (Acceleration * InputGetAxis("Horizontal")) * Time.deltaTime * 10;
            Velocity = Mathf.Clamp(CurrentVelocity, -MaxSpeed, MaxSpeed);
        }
        
        if (!Level17GUI.TouchButtonsEnabledGlobal)
        {
            CurrentVelocity = (Acceleration * Input.GetAxis("Horizontal")) * Time.deltaTime * 10;
            Velocity = Mathf.Clamp(CurrentVelocity, -MaxSpeed, MaxSpeed);
            // Without touch buttons, the move flags come from the raw axis sign each step. This
            // overwrites whatever the touch scripts last wrote to them.
            if (!(Input.GetAxis("Horizontal") >= 0))
            {
                CarMoveLeft = true;
                CarMoveRight = false;
            }
            else
            {
                if (!(Input.GetAxis("Horizontal") <= 0))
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
        // Every wheel rigidbody is frozen in rotation while Space or CarHandbrake is set, and
        // released otherwise.
        if (Input.GetKey(KeyCode.Space) || CarHandbrake)
        {
            {
                int i = 0;
                while (i <= this.Wheels.Length - 1)
                {
                    Wheels[i].rigidbody.freezeRotation = true;
                    i++;
                }
            }
        }
        else
        {
            CarHandbrake = false;
            {
                int i = 0;
                while (i <= this.Wheels.Length - 1)
                {
                    Wheels[i].rigidbody.freezeRotation = false;
                    i++;
                }
            }
        }
        
        if (Input.GetKey(KeyCode.R))
        {
            // The R key reloads the active scene, whose Start then clears the static input fields.
            Application.LoadLevel(Application.loadedLevel);
        }
        
        // Runs on every physics step while Z or CarFlip holds, so the car climbs 0.2 units per
        // step for as long as flip stays on.
        if (Input.GetKey(KeyCode.Z) || CarFlip)
        {
            FlipCar();
        }
    }
    public virtual void FlipCar()
    {
        // Keeps the ensemble's forward direction and rolls it so its up points as close to world
        // up as possible, righting a car lying on its side or roof.
        Ensemble.transform.rotation = Quaternion.LookRotation(Ensemble.transform.forward);
        var raisedY = (Car.transform.position.y + 0.2f);
        var position = Car.transform.position;
        position.y = raisedY;
        Car.transform.position = position;
    }
    public virtual void GetCurrentspeed()
    {
        // Body speed in units per second times 3.6, truncated. For example, 5.5 units/s becomes
        // 19.
        CurrentSpeed = (int)(CarBody.rigidbody.velocity.magnitude * 3.6f);
        CurrentSpeedInKmph = CurrentSpeed;
    }
    public virtual void Main()
    {
        // These lookups replace the Inspector references by object name. GameObject.Find returns
        // null when no active object has that name.
        CarBody = GameObject.Find("Body");
        CenterOfMass = GameObject.Find("CoM");
        Smoke = GameObject.Find("Smoke");
        Ensemble = GameObject.Find("Ensemble");
    }
}

/*
 * Drives a physics car by applying torque to its wheel rigidbodies, taking horizontal input from
 * Unity's input axes or from static fields. Each physics step computes a clamped velocity from the
 * axis and then applies the handbrake, reload and flip keys. It then derives the body's speed and
 * turns every wheel about the back axis by a torque scaled to its collider radius. Update feeds
 * the same velocity into the smoke emitter's upward force. The static flags and axes are shared by
 * all instances and reset in Start.
 */
using System;
using UnityEngine;

[Serializable]
[RequireComponent(typeof(Rigidbody))]
public class Level16Move : MonoBehaviour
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
    /// Per-step drive value from CalculateVelocity. FixedUpdate uses it for wheel torque and Update
    /// for the smoke force.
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
    /// <summary>
    /// WheelRadius is resized here to match Wheels so that Start can fill it. Any radii set in the
    /// Inspector are discarded.
    /// </summary>
    public virtual void Awake()
    {
        SmokeEmmiter = (ParticleAnimator)this.Smoke.GetComponent(typeof(ParticleAnimator));
        WheelRadius = new float[this.Wheels.Length];
    }
    public virtual void Start()
    {
        Level16Move.CarMoveLeft = false;
        Level16Move.CarMoveRight = false;
        Level16Move.CarHandbrake = false;
        Level16Move.CarFlip = false;
        Level16Move.axisH = 0;
        // The rigidbody takes centerOfMass in its own local space, so the marker's localPosition
        // matches only if the marker sits directly under CarBody.
        CarBody.rigidbody.centerOfMass = CenterOfMass.transform.localPosition;
        {
            int i = 0;
            while (i <= this.Wheels.Length - 1)
            {
                // Each wheel must carry a SphereCollider with a nonzero radius, because
                // FixedUpdate divides by this value.
                WheelRadius[i] = ((SphereCollider)this.Wheels[i].GetComponent(typeof(SphereCollider))).radius;
                i++;
            }
        }
        CalculateVelocity();
    }
    public virtual void FixedUpdate()
    {
        // Velocity is computed before GetUserInput, so a handbrake step freezes wheel rotation in
        // the same step that torque is still added.
        CalculateVelocity();
        GetUserInput();
        GetCurrentspeed();
        if (UserControlled)
        {
            {
                int i = 0;
                while (i <= this.Wheels.Length - 1)
                {
                    // The torque is Velocity divided by the radius, times 10. With Acceleration
                    // 50, axis 1 and a 0.02 s step, Velocity is 50*1*0.02*10 = 10, so a wheel of
                    // radius 0.5 gets 10/0.5*10 = 200 about Vector3.back.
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
        // Real input above the 0.005 dead zone always wins. Below it, "Horizontal" falls back to
        // axisH, "Vertical" to axisV, and any other name to 0.
        return Mathf.Abs(retval) <= 0.005f ? axis == "Horizontal" ? axisH : axis == "Vertical" ? axisV : 0 : retval;
    }
    public virtual void CalculateVelocity()
    {
        if (Level16GUI.TouchButtonsEnabledGlobal)
        {
            // With the default values Velocity stays well inside ±MaxSpeed, at 10 in the example
            // above. The clamp bounds it only for large Acceleration or step times.
            CurrentVelocity = (Acceleration * InputGetAxis("Horizontal")) * Time.deltaTime * 10;
            Velocity = Mathf.Clamp(CurrentVelocity, -MaxSpeed, MaxSpeed);
        }
        
        if (!Level16GUI.TouchButtonsEnabledGlobal)
        {
            CurrentVelocity = (Acceleration * Input.GetAxis("Horizontal")) * Time.deltaTime * 10;
            Velocity = Mathf.Clamp(CurrentVelocity, -MaxSpeed, MaxSpeed);
            // Without touch buttons, the move flags follow the sign of the raw axis: negative sets
            // left, positive sets right, and exactly zero clears both.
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
        // While Space or CarHandbrake is held, every wheel rigidbody is frozen in rotation.
        // Otherwise every wheel is released.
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
            // Holding R reloads the current scene, and the new instance's Start resets the static
            // fields.
            Application.LoadLevel(Application.loadedLevel);
        }
        
        // FlipCar runs on every physics step while Z or CarFlip holds, raising the car 0.2 units
        // each step.
        if (Input.GetKey(KeyCode.Z) || CarFlip)
        {
            FlipCar();
        }
    }
    public virtual void FlipCar()
    {
        // LookRotation with the default up vector keeps the current forward direction and rolls
        // the ensemble so its up points as near world up as possible. A car on its side or roof
        // ends upright.
        Ensemble.transform.rotation = Quaternion.LookRotation(Ensemble.transform.forward);
        var raisedY = (Car.transform.position.y + 0.2f);
        var position = Car.transform.position;
        position.y = raisedY;
        Car.transform.position = position;
    }
    public virtual void GetCurrentspeed()
    {
        // Rigidbody speed in units per second times 3.6, truncated to an int. For example, 10
        // units/s gives 36.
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

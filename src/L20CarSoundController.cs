/*
 * Raises the engine audio pitch at a fixed rate per second while Level20Move reports left or right
 * movement, and lowers it when neither flag is set. With the defaults, climbing from 1 to 1.8
 * takes about 0.8 s, and falling back takes about 0.56 s (0.8 × 0.7).
 */
using System;
using UnityEngine;

[Serializable]
public class L20CarSoundController : MonoBehaviour
{
    /// <summary>
    /// An int, so the resting pitch can only be a whole number.
    /// </summary>
    public int StartingPitch;
    public float MaxPitch;
    public float TimeToIncrease;
    public float TimeToDecrease;

    public L20CarSoundController()
    {
        StartingPitch = 1;
        MaxPitch = 1.8f;
        TimeToIncrease = 1f;
        TimeToDecrease = 0.7f;
    }

    public virtual void Start()
    {
        audio.pitch = StartingPitch;
        audio.volume = 1f;
    }

    public virtual void FixedUpdate()
    {
        if (Level20Move.CarMoveLeft)
        {
            // The limit is checked before adding, so the pitch can end up to one step above
            // MaxPitch.
            if (audio.pitch < MaxPitch)
            {
                audio.pitch = audio.pitch + Time.deltaTime / TimeToIncrease;
            }
        }
        else
        {
            if (Level20Move.CarMoveRight)
            {
                if (audio.pitch < MaxPitch)
                {
                    audio.pitch = audio.pitch + Time.deltaTime / TimeToIncrease;
                }
            }
            else
            {
                if (audio.pitch > StartingPitch)
                {
                    audio.pitch = audio.pitch - (Time.deltaTime / TimeToDecrease);
                }
            }
        }
    }
}

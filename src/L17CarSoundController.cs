/*
 * Raises or lowers an AudioSource's pitch from the level 17 car's static movement flags. Each
 * physics step, while Level17Move reports moving left or right, pitch climbs by
 * deltaTime/TimeToIncrease until it reaches MaxPitch. Otherwise it falls by
 * deltaTime/TimeToDecrease until it is back at StartingPitch.
 */
using System;
using UnityEngine;

[Serializable]
public class L17CarSoundController : MonoBehaviour
{
    public int StartingPitch = 1;
    public float MaxPitch = 1.8f;
    public float TimeToIncrease = 1f;
    public float TimeToDecrease = 0.7f;
    public virtual void Start()
    {
        audio.pitch = StartingPitch;
        audio.volume = 1f;
    }
    public virtual void FixedUpdate()
    {
        if (Level17Move.CarMoveLeft)
        {
            if (!(audio.pitch >= MaxPitch))
            {
                // With TimeToIncrease 1 and a 0.02 s step, pitch gains 0.02 per step, so it climbs
                // from 1 to 1.8 in about 40 steps. It can overshoot MaxPitch by up to one step.
                audio.pitch = audio.pitch + Time.deltaTime / TimeToIncrease;
            }
        }
        else
        {
            if (Level17Move.CarMoveRight)
            {
                if (!(audio.pitch >= MaxPitch))
                {
                    audio.pitch = audio.pitch + Time.deltaTime / TimeToIncrease;
                }
            }
            else
            {
                if (!(audio.pitch <= StartingPitch))
                {
                    // With TimeToDecrease 0.7 the pitch drops faster than it rose, and it can
                    // undershoot StartingPitch by up to one step.
                    audio.pitch = audio.pitch - Time.deltaTime / TimeToDecrease;
                }
            }
        }
    }
    public virtual void Main()
    {
    }
}

using UnityEngine;               
using System;                    

/// <summary>
/// Raises the engine pitch while either move flag in Level10Move is set and lowers it back to
/// StartingPitch otherwise. Needs an AudioSource on the same object.
/// </summary>
[Serializable]                                                                
public class L10CarSoundController : MonoBehaviour                                    
{                                                                      
  // Starting pitch level
    public int StartingPitch = 1;
 
    // Maximum pitch, by default 1.8
    public float MaxPitch = 1.8f;
 
    // Time in seconds to change to maximum pitch
    public float TimeToIncrease = 1;
 
    // Time in seconds to return to starting pitch
    public float TimeToDecrease = .7f;
 
    public virtual void Start ()
    {
        // Set starting pitch and volume
        audio.pitch = StartingPitch;
        audio.volume = 1;
    }
 
    /// <summary>
    /// Pitch changes by deltaTime / TimeToIncrease per step, so with TimeToIncrease 1 going from 1
    /// to 1.8 takes about 0.8 s. The last step can pass MaxPitch or StartingPitch slightly, since
    /// there is no clamp.
    /// </summary>
    public virtual void FixedUpdate ()
    {
       // If carmove is true...
		if (Level10Move.CarMoveLeft)
		{
            // Is pitch at its max? If NO, then...
            if (audio.pitch >= MaxPitch) { }
            // ...start to change pitch until it reaches MaxPitch
            else
            {
                // start to increase the pitch, reaching full after TimeToIncrease seconds
                audio.pitch += Time.deltaTime / TimeToIncrease;
            }
        }
        // If carmove is true...
		else if (Level10Move.CarMoveRight)
		{
            // Is pitch at its max? If NO, then...
            if (audio.pitch >= MaxPitch) { }
            // ...start to change pitch until it reaches MaxPitch
            else
            {
                // start to increase the pitch, reaching full after TimeToIncrease seconds
                audio.pitch += Time.deltaTime / TimeToIncrease;
            }
        }
        

        // IF carmove is false, go to starting pitch
        else
        {
            // if audio pitch is at StartingPitch, do nothing
            if (audio.pitch <= StartingPitch) { }

            // if audio pitch is NOT at StartingPitch, lower it
            else
            {
                // start to lower the pitch, reaching the start after TimeToDecrease seconds
                audio.pitch -= Time.deltaTime / TimeToDecrease;
            }
        }
    }
	
	public virtual void Main(){}
}

/*
 * Raises the attached AudioSource pitch while Level12Move reports the car moving left or right, up
 * to about MaxPitch, and lowers it back toward StartingPitch when neither flag is set.
 */
using UnityEngine;

[System.Serializable]
public class L12CarSoundController : MonoBehaviour {
	public int StartingPitch = 1;
	public float MaxPitch = 1.8f;
	public float TimeToIncrease = 1;
	public float TimeToDecrease = 0.7f;
	
	public virtual void Start () {
			audio.pitch = StartingPitch;
			audio.volume = 1;
	}

	public virtual void FixedUpdate () {

			if (Level12Move.CarMoveLeft) {
					
				if (audio.pitch < MaxPitch)
				{		
					// With TimeToIncrease 1, the pitch climbs 1 per second, so going from 1 to 1.8
					// takes about 0.8 s.
					audio.pitch = audio.pitch + Time.deltaTime / TimeToIncrease;
				}
							
			}else if (Level12Move.CarMoveRight){

				if (audio.pitch < MaxPitch)
				{		
					audio.pitch = audio.pitch + Time.deltaTime / TimeToIncrease;
				}

			}else if (audio.pitch > StartingPitch)
			{		
				audio.pitch = audio.pitch - Time.deltaTime / TimeToDecrease;
			}

	}
	
	public virtual void Main () {}
}

/*
 * Raises the attached audio pitch while Level19Move reports either drive direction and lowers it
 * toward StartingPitch otherwise.
 */
using UnityEngine;

public class L19CarSoundController : MonoBehaviour {
	
	public int StartingPitch 		= 1;
	public float MaxPitch 			= 1.8f;
	public float TimeToIncrease 	= 1.0f;
	public float TimeToDecrease 	= 0.7f;
	
	void Start () {
		audio.pitch 	= StartingPitch;
		audio.volume 	= 1f;
	}	
	
	void FixedUpdate () {
		if(Level19Move.CarMoveLeft == true){
			if(audio.pitch < MaxPitch){
				// Pitch rises at 1/TimeToIncrease per second, so with 1.0 it climbs from 1 to 1.8
				// in about 0.8 s; the last step can pass MaxPitch slightly.
				audio.pitch += Time.deltaTime / TimeToIncrease;
			}
		}
      else if(Level19Move.CarMoveRight == true){
			if(audio.pitch < MaxPitch){
				audio.pitch += Time.deltaTime / TimeToIncrease;
			}
		}


		else{
			if(audio.pitch > StartingPitch){
				audio.pitch -= Time.deltaTime / TimeToDecrease;
			}
		
	}

	}
}

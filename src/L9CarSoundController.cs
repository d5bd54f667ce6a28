/*
 * Engine pitch for the level 9 car: it rises while Level9Move.CarMoveLeft or CarMoveRight is set
 * and falls back toward StartingPitch otherwise.
 */
using UnityEngine;
[System.Serializable]
public class L9CarSoundController : MonoBehaviour {


	public int StartingPitch = 1;
	public float MaxPitch = 1.8f;
	public float TimeToIncrease = 1.0f;
	public float TimeToDecrease = 0.7f;

	// Use this for initialization
	public virtual void  Start (){
		audio.pitch = StartingPitch;
		audio.volume = 1f;
	}
	
	public virtual void  FixedUpdate (){
		// Going down is faster: with TimeToDecrease at 0.7, pitch falls from 1.8 to 1 in about
		// 1.14 s of fixed steps.
		if (Level9Move.CarMoveLeft) {
						if (!(audio.pitch >= MaxPitch))
								audio.pitch = audio.pitch + Time.deltaTime / TimeToIncrease;
				} else if (Level9Move.CarMoveRight) {
						if (!(audio.pitch >= MaxPitch))
								audio.pitch = audio.pitch + Time.deltaTime / TimeToIncrease;
						
				} else if (!(audio.pitch <= StartingPitch))
						audio.pitch = audio.pitch - Time.deltaTime / TimeToDecrease;
	}
}

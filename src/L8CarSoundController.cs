/*
 * Engine pitch for the level 8 car: it rises while Level8Move reports movement either way and
 * sinks back toward StartingPitch when idle.
 */
using UnityEngine;
[System.Serializable]
public class L8CarSoundController : MonoBehaviour {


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
		if (Level8Move.CarMoveLeft) {
						// In FixedUpdate, Time.deltaTime is the fixed step. With TimeToIncrease at
						// 1, pitch climbs from 1 to 1.8 in about 0.8 s.
						if (!(audio.pitch >= MaxPitch))
								audio.pitch = audio.pitch + Time.deltaTime / TimeToIncrease;
				} else if (Level8Move.CarMoveRight) {
						if (!(audio.pitch >= MaxPitch))
								audio.pitch = audio.pitch + Time.deltaTime / TimeToIncrease;
						
				} else if (!(audio.pitch <= StartingPitch))
						audio.pitch = audio.pitch - Time.deltaTime / TimeToDecrease;
	}
}

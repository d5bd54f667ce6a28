/*
 * Ramps the engine audio pitch up while Level13Move reports movement in either direction, and back
 * down toward StartingPitch otherwise.
 */
using UnityEngine;

public class L13CarSoundController : MonoBehaviour {

	public int StartingPitch = 1;
	public float MaxPitch = 1.8f;
	public float TimeToIncrease = 1f;
	public float TimeToDecrease = .7f;
	
	public void Start (){
		audio.pitch = StartingPitch;
		audio.volume = 1;
	}
	
	public void FixedUpdate (){
		
		if(Level13Move.CarMoveLeft){
			if (audio.pitch < MaxPitch){
				audio.pitch = audio.pitch + Time.deltaTime/TimeToIncrease;
			}
		}else if(Level13Move.CarMoveRight){
			if (audio.pitch < MaxPitch){
				audio.pitch = audio.pitch + Time.deltaTime/TimeToIncrease;
		}
			}else if (audio.pitch > StartingPitch){
				// At the default 1/0.7 per second, falling from 1.8 to 1 takes about 0.56 s.
				audio.pitch = audio.pitch - Time.deltaTime/TimeToDecrease;
			}
	}
}

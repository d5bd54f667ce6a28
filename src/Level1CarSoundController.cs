/*
 * Raises the engine audio pitch while Level1Move reports movement in either direction, and lowers
 * it toward the starting pitch when the car is idle.
 */
using UnityEngine;

[System.Serializable]
public class Level1CarSoundController : MonoBehaviour
{
	public int StartingPitch;
	public float MaxPitch;
	public float TimeToIncrease;
	public float TimeToDecrease;
	
	public Level1CarSoundController (){
		StartingPitch = 1;
		MaxPitch = 1.8f;
		TimeToIncrease = 1.0f;
		TimeToDecrease = 0.7f;
	}
	
	public virtual void  Start (){
		audio.pitch = StartingPitch;
		audio.volume = 1.0f;
	}
	
	public virtual void  FixedUpdate (){
		if (Level1Move.CarMoveLeft)
		{
			// Pitch rises at 1/TimeToIncrease per second, so the defaults go from 1 to 1.8 in
			// about 0.8 s. The bound is checked before each step, so pitch can end one step past
			// it.
			if (!(audio.pitch >= MaxPitch))
			audio.pitch = audio.pitch + Time.deltaTime / TimeToIncrease;
		}
		else 
		if (Level1Move.CarMoveRight)
		{
			if (!(audio.pitch >= MaxPitch))
			audio.pitch = audio.pitch + Time.deltaTime / TimeToIncrease;
		}
		else 
		{
			// With the default 0.7 s rate, pitch falls from 1.8 back to 1 in about 0.56 s.
			if (!(audio.pitch <= StartingPitch))
			audio.pitch = audio.pitch - Time.deltaTime / TimeToDecrease;
		}
	}
	
	public virtual void  Main (){
	}
}

/*
 * Raises the engine pitch while either Level7Move move flag is set, and lowers it back toward
 * StartingPitch otherwise.
 */
using UnityEngine;

public class L7CarSoundController : MonoBehaviour {
	public int StartingPitch;
	public float MaxPitch;
	public float TimeToIncrease;
	public float TimeToDecrease;
	
	public L7CarSoundController(){
		StartingPitch = 1;
		MaxPitch = 1.8f;
		TimeToIncrease = 1.0f;
		TimeToDecrease = 0.7f;
	}
	
	public void  Start (){
		audio.pitch = StartingPitch;
		audio.volume = 1;
	}
	
	public void  FixedUpdate (){
		if(Level7Move.CarMoveLeft == true)
		{
			// With TimeToIncrease 1, the pitch climbs about 1 per second, so 1 to 1.8 takes
			// roughly 0.8 s. The last step may pass MaxPitch slightly.
			if (!(audio.pitch >= MaxPitch))
				audio.pitch += Time.deltaTime/TimeToIncrease;
		}
		
		else if(Level7Move.CarMoveRight == true)
		{
			if (!(audio.pitch >= MaxPitch))
				audio.pitch += Time.deltaTime/TimeToIncrease;
		}
		
		else
		{
			if(!(audio.pitch <= StartingPitch))
				audio.pitch -= Time.deltaTime/TimeToDecrease;	
		}
	}
}

using UnityEngine;

/// <summary>
/// Same pitch logic as the level 13 controller, but it reads Level14Move's flags.
/// </summary>
public class L14CarSoundController : MonoBehaviour {

	public int StartingPitch = 1;
	public float MaxPitch = 1.8f;
	public float TimeToIncrease = 1f;
	public float TimeToDecrease = .7f;
	
	public void Start (){
		audio.pitch = StartingPitch;
		audio.volume = 1;
	}
	
	public void FixedUpdate (){
		
		if(Level14Move.CarMoveLeft){
			if (audio.pitch < MaxPitch){
				audio.pitch = audio.pitch + Time.deltaTime/TimeToIncrease;
			}
		}else if(Level14Move.CarMoveRight){
			if (audio.pitch < MaxPitch){
				audio.pitch = audio.pitch + Time.deltaTime/TimeToIncrease;
			}
		}else if (audio.pitch > StartingPitch){
			// StartingPitch is an int, so the pitch floor is a whole number. The last decrement
			// can dip slightly below it.
			audio.pitch = audio.pitch - Time.deltaTime/TimeToDecrease;
		}
	}
}

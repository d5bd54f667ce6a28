/*
 * Raises the engine pitch while Level3Move reports movement either way, and lowers it back toward
 * StartingPitch when neither flag is set.
 */
using UnityEngine;

public class Level3CarSoundController : MonoBehaviour 
{
	
	public int StartingPitch = 1;
	public float MaxPitch = 1.8f;
	public float TimeToIncrease = 1.0f;
	public float TimeToDecrease = 0.7f;
	
	// Use this for initialization
	void  Start (){
		audio.pitch = StartingPitch;
		audio.volume = 1.0f;
	}
		
		// Update is called once per physics frame
		
	void  FixedUpdate (){
			
			
		if(Level3Move.CarMoveLeft == true)
		{
			if(!(audio.pitch >= MaxPitch))
			{
				// With TimeToIncrease 1 and a 0.02 step, pitch rises 0.02 per step, reaching 1.8
				// from 1 in about 40 steps.
				audio.pitch += Time.deltaTime / TimeToIncrease ;
			}
		}
		else if (Level3Move.CarMoveRight == true){
			if(!(audio.pitch >= MaxPitch))
			{
				audio.pitch += Time.deltaTime / TimeToIncrease ;
			}
		}
		else
		{
			if(!(audio.pitch <= StartingPitch))
			{
				audio.pitch -= Time.deltaTime / TimeToDecrease ;
			}
		}
			
			
		
	}
	
}

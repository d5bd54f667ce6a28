/*
 * Ramps the engine sound's pitch up toward MaxPitch while Level5Move reports movement in either
 * direction, and back toward StartingPitch otherwise.
 */
using UnityEngine;

public class Level5CarSoundController : MonoBehaviour
{
	public int StartingPitch = 1;
	public float MaxPitch = 1.8f;
	public float TimeToIncrease = 1.0f;
	public float TimeToDecrease = 0.7f;
	
	// Use this for initialization
	void Start () 
	{
		audio.pitch = StartingPitch;
		audio.volume = 1.0f;
	}
	
	void FixedUpdate () 
	{
		if (Level5Move.CarMoveLeft)
		{
		if (audio.pitch < MaxPitch)
		audio.pitch = audio.pitch + (Time.deltaTime / TimeToIncrease);
		}
		else if (Level5Move.CarMoveRight)
		{
		if (audio.pitch < MaxPitch)
		audio.pitch = audio.pitch + (Time.deltaTime / TimeToIncrease);
		}
		else
		{
		// With the defaults, pitch falls from 1.8 to 1 in about 0.56 s (0.8 × 0.7) and rises in
		// 0.8 s. The last step can pass either bound.
		if (audio.pitch > StartingPitch)
		audio.pitch = audio.pitch - (Time.deltaTime / TimeToDecrease);
		}
    }
}

/*
 * Raises the engine audio pitch while Level6Move reports the car moving either way, and lowers it
 * back toward StartingPitch when the car is idle.
 */
using System;
using UnityEngine;

[Serializable]
public class Level6CarSoundController : MonoBehaviour
{
	public int StartingPitch = 1;
	public float MaxPitch = 1.8F;
	public float TimeToIncrease = 1F;
	public float TimeToDecrease = 0.7F;

	public virtual void Start()
	{
		audio.pitch = StartingPitch;
		audio.volume = 1.0F;
	}

	public virtual void FixedUpdate()
	{
		if (Level6Move.CarMoveLeft) {
			// The pitch is checked before each step is added, so it can pass MaxPitch by up to one
			// step. With the defaults it climbs from 1 to 1.8 in about 0.8 s. When idle it falls
			// at 1/0.7 per second, so the same drop takes about 0.56 s.
			if (!(audio.pitch >= MaxPitch)) {
				audio.pitch = (audio.pitch + (Time.deltaTime / TimeToIncrease));
			}
		} else if (Level6Move.CarMoveRight) {
			if (!(audio.pitch >= MaxPitch)) {
				audio.pitch = (audio.pitch + (Time.deltaTime / TimeToIncrease));
			}
		} else {
				if (!(audio.pitch <= StartingPitch)) {
					audio.pitch = (audio.pitch - (Time.deltaTime / TimeToDecrease));
				}
			}
		}

	public virtual void Main()
	{
	}
}

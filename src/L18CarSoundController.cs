/*
 * Raises the engine pitch while Level18Move reports motion in either direction, and lowers it back
 * toward StartingPitch when it reports none.
 */
using System;
using UnityEngine;

[Serializable]
public class L18CarSoundController : MonoBehaviour
{
	public int StartingPitch;
	public float MaxPitch;
	public float TimeToIncrease;
	public float TimeToDecrease;

	public L18CarSoundController()
	{
		StartingPitch = 1;
		MaxPitch = 1.8f;
		TimeToIncrease = 1f;
		TimeToDecrease = 0.7f;
	}

	public void Start()
	{
		audio.pitch = StartingPitch;
		audio.volume = 1f;
	}

	public void FixedUpdate()
	{

		if (Level18Move.CarMoveLeft)
		{
			if (!(audio.pitch >= MaxPitch))
			{
				// At a 0.02 s fixed step with TimeToIncrease 1, pitch gains 0.02 per step, so
				// going from 1 to 1.8 takes 40 steps; the last step can land past MaxPitch.
				audio.pitch = audio.pitch + Time.deltaTime/TimeToIncrease;
			}
		}
		else
		{
			if (Level18Move.CarMoveRight)
			{
				if (!(audio.pitch >= MaxPitch))
				{
					audio.pitch = audio.pitch + Time.deltaTime/TimeToIncrease;
				}
			}
			else
			{
				if (!(audio.pitch <= StartingPitch))
				{
					audio.pitch = audio.pitch - Time.deltaTime/TimeToDecrease;
				}
			}
		}
	}

	public void Main()
	{
	}
}

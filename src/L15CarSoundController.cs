/*
 * Raises the attached audio's pitch while Level15Move reports left or right movement, and lowers
 * it back toward StartingPitch otherwise.
 */
using System;
using UnityEngine;

[Serializable]
public class L15CarSoundController : MonoBehaviour
{
	public int StartingPitch;

	public float MaxPitch;

	public float TimeToIncrease;

	public float TimeToDecrease;

	public L15CarSoundController()
	{
		this.StartingPitch = 1;
		this.MaxPitch = 1.8f;
		this.TimeToIncrease = 1f;
		this.TimeToDecrease = 0.7f;
	}

	public virtual void Start()
	{
		this.audio.pitch = this.StartingPitch;
		this.audio.volume = 1f;
	}

	public virtual void FixedUpdate()
	{
		if (Level15Move.CarMoveLeft)
		{
			if ((this.audio.pitch >= this.MaxPitch))
			{
			}
			else
			{
				// Pitch climbs by deltaTime/TimeToIncrease per step. With the defaults it goes
				// from 1 to 1.8 in about 0.8 s, and it may pass MaxPitch by one step.
				this.audio.pitch = (this.audio.pitch + (Time.deltaTime / this.TimeToIncrease));
			}
		}
		else if (Level15Move.CarMoveRight)
		{
			if ((this.audio.pitch >= this.MaxPitch))
			{
			}
			else
			{
				this.audio.pitch = (this.audio.pitch + (Time.deltaTime / this.TimeToIncrease));
			}
		}
		else if ((this.audio.pitch <= this.StartingPitch))
		{
		}
		else
		{
			// Pitch falls by deltaTime/0.7 by default, so 1.8 back to 1 takes about 0.56 s; it may
			// end slightly below StartingPitch.
			this.audio.pitch = (this.audio.pitch - (Time.deltaTime / this.TimeToDecrease));
		}
	}

	public virtual void Main()
	{
	}
}

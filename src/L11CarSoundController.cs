using UnityEngine;

/// <summary>
/// Raises the engine pitch while the car is driven either way and lowers it back when no direction
/// is held.
/// </summary>
public class L11CarSoundController : MonoBehaviour {

	/// <summary>
	/// Being an int, the resting pitch can only be a whole number, and the fall below stops at this
	/// value.
	/// </summary>
	public int StartingPitch = 1; // define minimum pitch of the sound
	public float MaxPitch = 1.8f; // define maximum pitch of the sound
	public float TimeToIncrease =1.0f;
	public float TimeToDecrease =0.7f;

	void Start () {
		audio.pitch = StartingPitch; // add the Startning pitch to the sound
		audio.volume=1;
	}
	
	void FixedUpdate () 
	{
		if(Level11Move.CarMoveLeft)
		{
			if(audio.pitch >= MaxPitch)
			{
				return;
			}
			else
			{
				// At TimeToIncrease 1.0 the pitch rises by 1 per second, so from 1 it nears 1.8 in
				// about 0.8 s. The last step can pass MaxPitch slightly, since the check comes
				// before the add.
				audio.pitch += Time.deltaTime / TimeToIncrease;
			}
		}
		else if(Level11Move.CarMoveRight) 
		{
			if(audio.pitch >= MaxPitch)
			{
				return;
			}
			else
			{
				audio.pitch += Time.deltaTime / TimeToIncrease;
			}
		}
		else
		{
			if(audio.pitch <= StartingPitch) 
			{
				return;
			}
			else
			{
				// At 0.7 the pitch drops by about 1.43 per second, so 1.8 falls to 1 in about 0.56
				// s.
				audio.pitch -= Time.deltaTime / TimeToDecrease;
			}
		}
	}
}

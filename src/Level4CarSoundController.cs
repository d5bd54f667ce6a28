using UnityEngine;

/// <summary>
/// Engine pitch rises while either direction flag is set and falls back otherwise.
/// </summary>
public class Level4CarSoundController : MonoBehaviour {

//use StartingPitch and MaxPitch to set the range of the engine pitch
public int StartingPitch = 1;
public float MaxPitch = 1.8f;

//use TimeToIncrease to set the time it takes to increase the pitch from the starting pitch to the max pitch
public float TimeToIncrease = 1f;
public float TimeToDecrease = 0.7f;

// Use this for initialization
public void Start () {

//starting pitch of the engine when the game starts
audio.pitch = StartingPitch;

audio.volume = 1;

}

// FixedUpdate is called once per physics step
public void FixedUpdate () 
{

//increase the pitch of the engine until you've reached max pitch
if (Level4Move.CarMoveLeft)
{

// Pitch steps past MaxPitch by up to one increment before it stops. Example: at 0.02 per step and
// TimeToIncrease 1, the rise from 1 to 1.8 takes 40 steps.
if (audio.pitch >= MaxPitch)
{}
else
audio.pitch = (audio.pitch + (Time.deltaTime / TimeToIncrease));
}

//also increase the pitch when driving in the other direction

else if (Level4Move.CarMoveRight)
{

if (audio.pitch >= MaxPitch) 
{}
else
audio.pitch = (audio.pitch + (Time.deltaTime / TimeToIncrease));
}

else 

	{
	
	//decrease the pitch of the engine until you've reached the starting pitch
	if (audio.pitch <= StartingPitch)
	{}
	else
	audio.pitch = (audio.pitch - (Time.deltaTime / TimeToDecrease));
	}
	
}
}

using UnityEngine;
using System;                    

/// <summary>
/// Touch button that drives the Level10 car forward and starts the level timer on the first press.
/// </summary>
[Serializable]
public class L10Forward : MonoBehaviour
{
	public GameObject Reverse;
	public GameObject ReverseDisabled;

	public GameObject L10GameTimer;
	 
	public Texture2D normalTexture;
	public Texture2D activeTexture;
	 
	[NonSerialized]
	public static bool ShowGUI;
	
	public virtual void Start()
	{
		ShowGUI = true;
	}
	 
	public virtual void Update ()
	{
		if (ShowGUI)
		{
			this.guiTexture.enabled = true;
		}
		else
		{
			this.guiTexture.enabled = false;
		}
			
	 
		// Any frame with no touches at all resets the button and clears axisH and both move flags,
		// so holding is not tracked per finger; a second, unrelated touch keeps the car driving.
		if (ShowGUI)
			if (Input.touchCount > 0)
			{
				for (var i = 0; i < Input.touchCount; i++) // Okay at this point finally I can get MULTITOUCH too!!
				{
					var touch = Input.GetTouch(i);
					if (touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position))
					{
						guiTexture.texture = activeTexture;
						Reverse.SetActive(false);
						ReverseDisabled.SetActive(true);

						// Activating the timer object here means the clock only starts once the
						// player first presses forward or reverse.
						L10GameTimer.SetActive(true);

											
						// This makes the car move when button is pressed
						Level10Move.axisH = 1;
		                Level10Move.CarMoveRight = true; // Lets me know that its being pressed
		                Level10Move.CarMoveLeft = false; // Lets me know that its NOT being pressed AT THE SAME TIME as the other one
					}
				} 
			}
			else
			{
				guiTexture.texture = normalTexture;
				Reverse.SetActive(true);
				ReverseDisabled.SetActive(false);
				
				Level10Move.axisH = 0;
                Level10Move.CarMoveRight = false;
                Level10Move.CarMoveLeft = false;
			}
		
	}
	
	public virtual void Main(){}
}

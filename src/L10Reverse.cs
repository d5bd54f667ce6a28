using UnityEngine;
using System;                    

/// <summary>
/// Mirror of L10Forward: axisH is -1 and CarMoveLeft is set instead.
/// </summary>
[Serializable]
public class L10Reverse : MonoBehaviour
{
	public GameObject Forward;
	public GameObject ForwardDisabled;
    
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
			
	 
		// Releasing every touch also clears the move input written by L10Forward, because both
		// buttons share the static flags on Level10Move.
		if (ShowGUI)
			if (Input.touchCount > 0)
			{
				for (var i = 0; i < Input.touchCount; i++) // Okay at this point finally I can get MULTITOUCH too!!
				{
					var touch = Input.GetTouch(i);
					if (touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position))
					{
						guiTexture.texture = activeTexture;
						Forward.SetActive(false);
						ForwardDisabled.SetActive(true);

						L10GameTimer.SetActive(true);

														
						// This makes the car move when button is pressed
						Level10Move.axisH = -1;
						Level10Move.CarMoveLeft = true; // Lets me know that its being pressed
						Level10Move.CarMoveRight = false; // Lets me know that its NOT being pressed AT THE SAME TIME as the other one
					}
				} 
			}
			else
			{
				guiTexture.texture = normalTexture;
				Forward.SetActive(true);
				ForwardDisabled.SetActive(false);
				
				Level10Move.axisH = 0;
                Level10Move.CarMoveRight = false;
                Level10Move.CarMoveLeft = false;
			}
		
	}
	
	public virtual void Main(){}
}

/*
 * Turns a GUITexture into a touch brake button for the car driven by Level11Move. Each frame it
 * shows or hides the texture from the static ShowGUI flag. A touch that begins over the button
 * switches to the active texture, swaps the Forward and Reverse objects for their disabled
 * versions and engages the handbrake. Releasing all touches undoes both.
 */
using UnityEngine;
using System;                    

[Serializable]
public class Brake11 : MonoBehaviour
{
	public GameObject Forward;
	public GameObject Reverse;
	 
	public Texture2D normalTexture;
	public Texture2D activeTexture;
	
	public GameObject forwardDisabled;
	public GameObject reverseDisabled;
	 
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
						Reverse.SetActive(false);
						
						forwardDisabled.SetActive(true);
						reverseDisabled.SetActive(true);
						
						// This brakes the car when button is pressed
						Level11Move.CarHandbrake = true;
						Level11Move.axisH = 0;
		                Level11Move.CarMoveRight = false;
		                Level11Move.CarMoveLeft = false;
					}
				} 
			}
			else
			{
				// Reached only when no finger is on the screen, so the brake stays held while any
				// touch remains, even one that is off the button.
				guiTexture.texture = normalTexture;
				Forward.SetActive(true);
				Reverse.SetActive(true);
				
				forwardDisabled.SetActive(false);
				reverseDisabled.SetActive(false);
				
				Level11Move.CarHandbrake = false;
			}
		
	}
	
	public virtual void Main(){}
}

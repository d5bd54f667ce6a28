/*
 * Reverse touch button for level 8, mirroring the forward button. A touch that begins on it shows
 * the pressed texture, swaps Forward for its disabled version, activates L8GameTimer, sets
 * Level8Move.axisH to -1 and raises CarMoveLeft. When the screen has no touches, these are undone.
 */
using UnityEngine;

[System.Serializable]
public class L8Reverse : MonoBehaviour {
	
	public GameObject Forward;
	public GameObject ForwardDisabled;
	public GameObject L8GameTimer;
		
	public Texture2D normalTexture; // original texture
	public Texture2D activeTexture; // once button is pressed texture
	
	[System.NonSerialized]
	public static bool ShowGUI = false; 
	
	public virtual void  Start (){
		ShowGUI = true;
	}
	
	
	// Update is called once per frame
	public virtual void  Update (){
		if (ShowGUI) {
			guiTexture.enabled = true;
		}
		else {
			guiTexture.enabled = false;
		}	
		if (ShowGUI) {
		    
		if (Input.touchCount > 0)
		{
			for (var i = 0; i < Input.touchCount; i++) {

				var t =  Input.GetTouch(i);
				if(t.phase == TouchPhase.Began)
			   {
			      if(guiTexture.HitTest(t.position))
			      {
					guiTexture.texture = activeTexture;					
					Forward.SetActive(false);
					ForwardDisabled.SetActive(true);
					L8GameTimer.SetActive(true);
					
					//strzałki
					Level8Move.axisH = -1;
					// Level8Move turns axisH into velocity only while
					// Level8GUI.TouchButtonsEnabledGlobal is true. Otherwise its CalculateVelocity
					// rewrites these flags from the keyboard axis on every physics step.
					Level8Move.CarMoveLeft = true;
					Level8Move.CarMoveRight = false;
				      				
			      }
			   }
			}
		}				
		else {
				guiTexture.texture = normalTexture;
				Forward.SetActive(true);
				ForwardDisabled.SetActive(false);
				
				//strzałki
				Level8Move.axisH = 0;		
				Level8Move.CarMoveLeft = false;
				Level8Move.CarMoveRight = false;
			}
		}
		
	}
}

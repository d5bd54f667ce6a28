/*
 * Reverse touch button for level 9. A touch that begins on it shows the pressed texture, swaps
 * Forward for its disabled version and activates L9GameTimer. It also sets Level9Move.axisH to -1
 * with CarMoveLeft. With no touches, it restores the texture, the Forward button and the statics.
 */
using UnityEngine;
[System.Serializable]
public class L9Reverse : MonoBehaviour {
	
	public GameObject Forward;
	public GameObject ForwardDisabled;
	public GameObject L9GameTimer;
		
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
				// Only the Began phase is checked, so sliding a finger onto the button does
				// nothing. A held touch keeps the pressed state, because the reset runs only when
				// touchCount is 0.
				if(t.phase == TouchPhase.Began)
			   {
			      if(guiTexture.HitTest(t.position))
			      {
					guiTexture.texture = activeTexture;					
					Forward.SetActive(false);
					ForwardDisabled.SetActive(true);
					L9GameTimer.SetActive(true);
					
					//strzałki
					Level9Move.axisH = -1;
					Level9Move.CarMoveLeft = true;
					Level9Move.CarMoveRight = false;
				      				
			      }
			   }
			}
		}				
		else {
				guiTexture.texture = normalTexture;
				Forward.SetActive(true);
				ForwardDisabled.SetActive(false);
				
				//strzałki
				Level9Move.axisH = 0;		
				Level9Move.CarMoveLeft = false;
				Level9Move.CarMoveRight = false;
			}
		}
		
	}
}

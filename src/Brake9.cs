/*
 * Brake button for the level 9 car. A touch that begins on its GUITexture shows the pressed
 * texture and hides Forward and Reverse in favour of their disabled versions. It also sets
 * Level9Move.CarHandbrake and clears the steering statics. When the screen has no touches,
 * everything is restored and the handbrake is released.
 */
using UnityEngine;

[System.Serializable]
public class Brake9 : MonoBehaviour {
	
	public GameObject Forward;
	public GameObject Reverse;
	
	public Texture2D normalTexture; // original texture
	public Texture2D activeTexture; // once button is pressed texture
	
	public GameObject forwardDisabled;
	public GameObject reverseDisabled;
	
	[System.NonSerialized]
	public static bool ShowGUI = false; 
	
	// Use this for initialization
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
			      // Only touches that begin inside the texture count. A finger kept down holds the
			      // brake, because the reset below runs only when touchCount falls to 0.
			      if(guiTexture.HitTest(t.position))
			      {
					guiTexture.texture = activeTexture;					
					Forward.SetActive(false);
					Reverse.SetActive(false);
					forwardDisabled.SetActive(true);
					reverseDisabled.SetActive(true);
					
					Level9Move.CarHandbrake = true;
					Level9Move.axisH = 0;		
					Level9Move.CarMoveRight = false;
					Level9Move.CarMoveLeft = false;
			      }
			   }
			}
		}				
		else {
				guiTexture.texture = normalTexture;
				Forward.SetActive(true);
				Reverse.SetActive(true);
				forwardDisabled.SetActive(false);
				reverseDisabled.SetActive(false);
				
				Level9Move.CarHandbrake = false;
			}
		}
		
	}
}

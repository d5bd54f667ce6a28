/*
 * Forward touch button for level 9. A touch that begins on it shows the pressed texture, swaps
 * Reverse for its disabled version and activates L9GameTimer. It also sets Level9Move.axisH to 1
 * with CarMoveRight. An empty screen resets the texture, the Reverse button and those statics.
 */
using UnityEngine;

[System.Serializable]
public class L9Forward : MonoBehaviour {

	public GameObject Reverse;
	public GameObject ReverseDisabled;
	public GameObject L9GameTimer;
		
	public Texture2D normalTexture; // original texture
	public Texture2D activeTexture; // once button is pressed texture
	
	/// <summary>
	/// Shared by all instances. It is set true in Start, and while it is false, Update both hides
	/// the texture and skips all touch handling.
	/// </summary>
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
			      if(guiTexture.HitTest(t.position))
			      {
					guiTexture.texture = activeTexture;	
					Reverse.SetActive(false);
					ReverseDisabled.SetActive(true);
					L9GameTimer.SetActive(true);
					Level9Move.axisH = 1;			
					Level9Move.CarMoveRight = true;
					Level9Move.CarMoveLeft = false;
			      }
			   }
			}
		}				
		else {
				guiTexture.texture = normalTexture;
				Reverse.SetActive(true);
				ReverseDisabled.SetActive(false);
				Level9Move.axisH = 0;		
				Level9Move.CarMoveRight = false;
				Level9Move.CarMoveLeft = false;
			}
		}
	}
}

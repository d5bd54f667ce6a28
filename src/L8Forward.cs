/*
 * Forward touch button for level 8. A touch that begins on its GUITexture shows the pressed
 * texture, swaps Reverse for its disabled version and activates L8GameTimer. It also sets
 * Level8Move.axisH to 1 and raises CarMoveRight. Once no touches remain, the texture, the Reverse
 * button and the steering statics go back to neutral.
 */
using UnityEngine;

[System.Serializable]
public class L8Forward : MonoBehaviour {

	public GameObject Reverse;
	public GameObject ReverseDisabled;
	public GameObject L8GameTimer;
		
	public Texture2D normalTexture; // original texture
	public Texture2D activeTexture; // once button is pressed texture
	
	/// <summary>
	/// Static, so one flag governs every instance. Start sets it true, and Update hides the texture
	/// and ignores touches while it is false.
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
					L8GameTimer.SetActive(true);
					Level8Move.axisH = 1;			
					Level8Move.CarMoveRight = true;
					Level8Move.CarMoveLeft = false;
			      }
			   }
			}
		}				
		else {
				guiTexture.texture = normalTexture;
				Reverse.SetActive(true);
				ReverseDisabled.SetActive(false);
				Level8Move.axisH = 0;		
				Level8Move.CarMoveRight = false;
				Level8Move.CarMoveLeft = false;
			}
		}
	}
}

/*
 * Forward touch button for the level 7 car. A new touch on its texture sets axisH to 1 and the
 * right-move flag, activates the level timer object, and disables reverse. A frame with no touches
 * resets the axis and both flags.
 */
using UnityEngine;

public class L7Forward : MonoBehaviour {
	public GameObject Reverse;
	public GameObject ReverseDisabled;
	public GameObject L7GameTimer;
	public Texture2D normalTexture;
	public Texture2D activeTexture;
	

	public static bool ShowGUI;
	
	public void Start()
	{
		ShowGUI = true;
	}
	void  Update ()
	{
		if(ShowGUI == true)
			guiTexture.enabled = true;
		else
			guiTexture.enabled = false;
		
		// The else pairs with the touch-count test, so the release reset runs only while ShowGUI
		// is on and no finger is down.
		if(ShowGUI == true)
		if (Input.touchCount > 0){
			for (int i = 0; i < Input.touchCount; ++i) {
					var t = Input.GetTouch(i);
					if (t.phase == TouchPhase.Began && guiTexture.HitTest (t.position)) {
					
						guiTexture.texture = activeTexture;
					
						Reverse.SetActive(false);
						ReverseDisabled.SetActive(true);
					
						L7GameTimer.SetActive(true);
					
						Level7Move.axisH = 1;
						Level7Move.CarMoveRight = true;
						Level7Move.CarMoveLeft = false;
						
					}
				}

		}
		else
		{
			guiTexture.texture = normalTexture;
			

			
			Reverse.SetActive(true);
			ReverseDisabled.SetActive(false);
			

			
			Level7Move.axisH = 0;
			Level7Move.CarMoveRight = false;
			Level7Move.CarMoveLeft = false;
		}
		
		
		
	}
}

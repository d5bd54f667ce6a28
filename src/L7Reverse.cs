/*
 * Reverse touch button for the level 7 car. A new touch on its texture drives Level7Move with
 * axisH -1 and the left-move flag, hides the forward button, and activates the level timer object.
 */
using UnityEngine;

public class L7Reverse : MonoBehaviour {
	public GameObject Forward;
	public GameObject ForwardDisabled;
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

		
		if(ShowGUI == true)
		if (Input.touchCount > 0){
			for (int i = 0; i < Input.touchCount; ++i) {
					var t = Input.GetTouch(i);
					if (t.phase == TouchPhase.Began && guiTexture.HitTest (t.position)) {
					
					guiTexture.texture = activeTexture;
						
					Forward.SetActive(false);
					ForwardDisabled.SetActive(true);
					
					L7GameTimer.SetActive(true);
					
					Level7Move.axisH = -1;
					Level7Move.CarMoveLeft = true;
					Level7Move.CarMoveRight = false;

							

					}
				}
		}
		else
		{
			// Runs on frames with ShowGUI on and no touches. The forward button's reset writes
			// these same zeroed values, so neither button leaves motion set after release.
			guiTexture.texture = normalTexture;
			

			
			Forward.SetActive(true);
			ForwardDisabled.SetActive(false);
			
			
			Level7Move.axisH = 0;
			Level7Move.CarMoveLeft = false;
			Level7Move.CarMoveRight = false;

			
			
		}

	}
}

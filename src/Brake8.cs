/*
 * Touch handbrake for the Level8Move car. A new touch on its texture brakes the car and swaps both
 * drive buttons for their disabled copies.
 */
using UnityEngine;

public class Brake8 : MonoBehaviour {
	public GameObject Forward;
	public GameObject Reverse;
	public Texture2D normalTexture;
	public Texture2D activeTexture;
	public GameObject forwardDisabled;
	public GameObject reverseDisabled;

	public static bool ShowGUI;
	public void Start() 
	{
		ShowGUI = true;
	}
	
	// Update is called once per frame
	void  Update (){
		
		if(ShowGUI == true)
			guiTexture.enabled = true;
		else
			guiTexture.enabled = false;
		
		// This else pairs with the touch-count test, not with ShowGUI. So the reset runs on any
		// frame where ShowGUI is on and there are no touches, and the brake holds until every
		// finger lifts.
		if(ShowGUI == true)
		if (Input.touchCount > 0){
			for (int i = 0; i < Input.touchCount; ++i) {
					var t = Input.GetTouch(i);
					if (t.phase == TouchPhase.Began && guiTexture.HitTest (t.position)) {
					
						guiTexture.texture = activeTexture;
					
						Forward.SetActive(false);
						Reverse.SetActive(false);
						forwardDisabled.SetActive(true);
						reverseDisabled.SetActive(true);
					
					Level8Move.CarHandbrake = true;
					Level8Move.axisH = 0;
					Level8Move.CarMoveRight = false;
					Level8Move.CarMoveLeft = false;

					}
				}
		}
		else{
			guiTexture.texture = normalTexture;
			

			
			Forward.SetActive(true);
			Reverse.SetActive(true);
			forwardDisabled.SetActive(false);
			reverseDisabled.SetActive(false);
			
			Level8Move.CarHandbrake = false;
		}
	}

}

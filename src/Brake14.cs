/*
 * On-screen handbrake for level 14. A touch that begins on this GUITexture engages Level14Move's
 * handbrake, zeroes steering and swaps the drive buttons for disabled copies. The static ShowGUI
 * flag, set true in Start, hides the button and stops all touch handling while it is false.
 */
using UnityEngine;

public class Brake14 : MonoBehaviour {
	public GameObject Forward;
	public GameObject Reverse;	
	
	public Texture2D normalTexture;
	public Texture2D activeTexture;
	public GameObject forwardDisabled;
	public GameObject reverseDisabled;

	
	public static  bool ShowGUI;
	public void  Start (){
		ShowGUI = true;
	}	
	
	public void  Update (){		
		
		if(ShowGUI){
			guiTexture.enabled = true;
		}else{
			guiTexture.enabled = false;
		}
		
		if(ShowGUI){
			if(Input.touchCount >0){
				for (var i = 0; i<Input.touchCount; i++){
					var touch = Input.GetTouch(i);
					if(touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position)){
						guiTexture.texture = activeTexture;
						Forward.SetActive(false);
						Reverse.SetActive(false);
						forwardDisabled.SetActive(true);
						reverseDisabled.SetActive(true);

						Level14Move.CarHandbrake = true;
						Level14Move.axisH = 0;
						Level14Move.CarMoveRight = false;
						Level14Move.CarMoveLeft = false;
					}
				}
			}else{		
				// Runs only when touchCount is zero, so the brake stays on until every finger
				// lifts, even if a touch elsewhere is still down.
				guiTexture.texture = normalTexture;
				Forward.SetActive(true);
				Reverse.SetActive(true);
				forwardDisabled.SetActive(false);
				reverseDisabled.SetActive(false);
				Level14Move.CarHandbrake = false;
			}
		}
	}
}

/*
 * On-screen forward button for level 13. A touch beginning on this GUITexture sets
 * Level13Move.axisH to 1 and the right-move flag, swaps Reverse for its disabled copy, and
 * activates the level timer object.
 */
using UnityEngine;

public class L13Forward : MonoBehaviour {
		
	public GameObject Reverse;
	public GameObject ReverseDisabled;
	public GameObject L13GameTimer;

	public Texture2D normalTexture;
	public Texture2D activeTexture;
	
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
						Reverse.SetActive(false);
						ReverseDisabled.SetActive(true);
						L13GameTimer.SetActive(true);

						Level13Move.axisH = 1;
						Level13Move.CarMoveRight = true;
						Level13Move.CarMoveLeft = false;
					}
				}
			}else{		
				// Runs only when no finger is on the screen. It zeroes the axis but leaves
				// L13GameTimer active once a press has enabled it.
				guiTexture.texture = normalTexture;
				Reverse.SetActive(true);
				ReverseDisabled.SetActive(false);
							
				Level13Move.axisH = 0;
				Level13Move.CarMoveRight = false;
				Level13Move.CarMoveLeft = false;
			}
		}
	}
}

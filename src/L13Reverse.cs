/*
 * On-screen reverse button for level 13, mirroring L13Forward. A touch beginning on this
 * GUITexture sets Level13Move.axisH to -1 and the left-move flag, swaps Forward for its disabled
 * copy, and activates the level timer object.
 */
using UnityEngine;

public class L13Reverse : MonoBehaviour {
	
	public GameObject Forward;
	public GameObject ForwardDisabled;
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
						Forward.SetActive(false);
						ForwardDisabled.SetActive(true);
						L13GameTimer.SetActive(true);
				
						Level13Move.axisH = -1;										
						Level13Move.CarMoveLeft = true;
						Level13Move.CarMoveRight = false;	
					}
				}
			}else{		
				// With no touches at all, the button resets its texture, restores Forward and
				// zeroes the shared movement state.
				guiTexture.texture = normalTexture;	
				Forward.SetActive(true);
				ForwardDisabled.SetActive(false);
				
				Level13Move.axisH = 0;
				Level13Move.CarMoveLeft = false;
				Level13Move.CarMoveRight = false;	
			}
		}
	}
}

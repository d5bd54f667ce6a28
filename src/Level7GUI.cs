/*
 * Draws on-screen drive, handbrake, flip and pause buttons for the level 7 car and writes their
 * state into Level7Move's static inputs on every OnGUI pass. Update copies the local touch toggle
 * into a static that Level7Move.CalculateVelocity reads to choose touch or keyboard steering.
 */
using UnityEngine;

public class Level7GUI : MonoBehaviour {
	
	public static bool TouchButtonsEnabledGlobal = false;
	public bool TouchButtonsEnabledLocal;
	public GUIStyle TransparentStyle;
	
	public Texture LeftBtnTexture;
	public Texture RightBtnTexture;
	public Texture HandbrakeBtnTexture;
	public Texture FlipBtnTexture;
	public Texture ResetBtnTexture;
	public Texture PauseBtnTexture;
	public MenuManager menuManager;

	// Update is called once per frame
	void  Update (){
		TouchButtonsEnabledGlobal = TouchButtonsEnabledLocal;		
	}
	
	void  OnGUI (){
		if(TouchButtonsEnabledLocal == true){
			// Only these five textures are checked. If any one is unassigned, nothing is drawn and
			// the static inputs keep their last values.
			if(!LeftBtnTexture || !RightBtnTexture || !HandbrakeBtnTexture || !FlipBtnTexture || !ResetBtnTexture)
				return;
		
			// Left wins when both arrows are held. Each branch redraws the other arrow so it stays
			// visible, because the else-if would skip drawing it. With neither held, the axis and
			// flags return to zero.
			if(GUI.RepeatButton(new Rect(Screen.width-230, Screen.height-150, 80,80), LeftBtnTexture,TransparentStyle)){
				Level7Move.axisH = -1;
				Level7Move.CarMoveLeft = true;
				Level7Move.CarMoveRight = false;
				GUI.RepeatButton(new Rect(Screen.width-120, Screen.height-150, 80,80), RightBtnTexture,TransparentStyle);
			}else if(GUI.RepeatButton(new Rect(Screen.width-120, Screen.height-150, 80,80), RightBtnTexture,TransparentStyle)){
				Level7Move.axisH = 1;
				Level7Move.CarMoveRight = true;
				Level7Move.CarMoveLeft = false;
				GUI.RepeatButton(new Rect(Screen.width-230, Screen.height-150, 80,80), LeftBtnTexture,TransparentStyle);
				
			}else{
				Level7Move.axisH = 0;
				Level7Move.CarMoveLeft = false;
				Level7Move.CarMoveRight = false;
			}
			
			if(GUI.RepeatButton(new Rect(Screen.width-120, Screen.height-250, 80,80), HandbrakeBtnTexture,TransparentStyle))
				Level7Move.CarHandbrake = true;
			else
				Level7Move.CarHandbrake = false;
			
			if(GUI.RepeatButton(new Rect(Screen.width-120, Screen.height-350, 80,80), FlipBtnTexture,TransparentStyle))
				Level7Move.CarFlip = true;
			else
				Level7Move.CarFlip = false;	
			
			// RepeatButton is true on every pass while held. Setting timeScale to 0 stops
			// FixedUpdate and physics until something restores it.
			if(GUI.RepeatButton(new Rect(Screen.width-120, Screen.height-450, 80,80), PauseBtnTexture,TransparentStyle))
			{
				menuManager.gameObject.SetActive(true);
				// The rectangle here spans 80 pixels, from height-450 to height-370, so it
				// stays clear of the flip button, which starts at height-350.
				Time.timeScale = 0;
				AudioListener.pause = true;
			}
		}
	}

}

/*
 * Optional IMGUI controls for level 8. Update mirrors the inspector toggle into the static
 * TouchButtonsEnabledGlobal that Level8Move checks. OnGUI draws buttons that write Level8Move's
 * static input flags directly. RepeatButton returns true on each OnGUI pass while it is held, so
 * the flags follow the press continuously.
 */
using UnityEngine;

[System.Serializable]
public class Level8GUI : MonoBehaviour {
	[System.NonSerialized]
	public static bool TouchButtonsEnabledGlobal = false;
	public bool TouchButtonsEnabledLocal = false;
	
	public GUIStyle TransparentStyle;

	public Texture LeftBtnTexture;
	public Texture RightBtnTexture;
	public Texture HandbrakeBtnTexture;
	public Texture FlipBtnTexture;
	public Texture ResetBtnTexture;
	public Texture PauseBtnTexture;
	public  MenuManager menuManager;



	// Update is called once per frame
	public virtual void  Update (){
		TouchButtonsEnabledGlobal = TouchButtonsEnabledLocal;
	}

	public virtual void  OnGUI (){
		if (TouchButtonsEnabledLocal) {
			// Nothing is drawn and no flag is written while any of these five textures is missing.
			if (!LeftBtnTexture || !RightBtnTexture || !HandbrakeBtnTexture || !FlipBtnTexture || !ResetBtnTexture)
				return;
			// Buttons are 80 px squares placed from the bottom-right corner. On a 1920x1080
			// screen, this left button spans x 1690-1770 and y 930-1010, and the right button sits
			// 30 px to its right.
			if (GUI.RepeatButton (new Rect(Screen.width - 230, Screen.height - 150, 80, 80), LeftBtnTexture, TransparentStyle)) {
						Level8Move.axisH = -1;
						Level8Move.CarMoveLeft = true;
						Level8Move.CarMoveRight = false;
						// Draws the right button while left is held, because the else-if that
						// normally draws it is skipped. Its result is ignored, so left wins when
						// both are pressed.
						GUI.RepeatButton (new Rect(Screen.width - 120, Screen.height - 150, 80, 80), RightBtnTexture, TransparentStyle);
			} else if (GUI.RepeatButton (new Rect(Screen.width - 120, Screen.height - 150, 80, 80), RightBtnTexture, TransparentStyle)) {
						Level8Move.axisH = 1;
						Level8Move.CarMoveRight = true;
						Level8Move.CarMoveLeft = false;
						GUI.RepeatButton (new Rect(Screen.width - 230, Screen.height - 150, 80, 80), LeftBtnTexture, TransparentStyle);
				}
				else {
						Level8Move.axisH = 0;
						Level8Move.CarMoveLeft = false;
						Level8Move.CarMoveRight = false;
				}
				if (GUI.RepeatButton (new Rect(Screen.width - 120 , Screen.height - 250, 80, 80), HandbrakeBtnTexture, TransparentStyle))
						Level8Move.CarHandbrake = true;
				else
						Level8Move.CarHandbrake = false;
				
				if (GUI.RepeatButton (new Rect(Screen.width - 120 , Screen.height - 350, 80, 80), FlipBtnTexture , TransparentStyle))
						Level8Move.CarFlip = true;
				else
						Level8Move.CarFlip = false;
				
				// This rectangle sits 20 px above the flip button.
				if (GUI.RepeatButton (new Rect(Screen.width - 120 , Screen.height - 450, 80, 80), PauseBtnTexture , TransparentStyle)){
						// A timeScale of 0 also stops FixedUpdate, so the car's physics halts
						// along with the audio.
						menuManager.gameObject.SetActive(true);
						Time.timeScale = 0;
						AudioListener.pause = true;
			}
		
		}

	
	}
}

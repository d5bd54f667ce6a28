/*
 * Draws level 13 touch controls through immediate-mode OnGUI and writes their state into
 * Level13Move's static fields on each GUI pass. Update copies the inspector flag
 * TouchButtonsEnabledLocal into the static TouchButtonsEnabledGlobal. Level13Move reads that flag
 * to choose between these buttons and the keyboard axis.
 */
using UnityEngine;

public class Level13GUI : MonoBehaviour {
	
	public static bool TouchButtonsEnabledGlobal;
	public bool  TouchButtonsEnabledLocal;

	public GUIStyle TransparentStyle;
	public Texture LeftBtnTexture;
	public Texture RightBtnTexture;
	public Texture HandbrakeBtnTexture;
	public Texture FlipBtnTexture;
	public Texture ResetBtnTexture;
	public Texture PauseBtnTexture;
	public MenuManager menuManager;
	
	public void Update (){
		TouchButtonsEnabledGlobal = TouchButtonsEnabledLocal;
	}
	
	public void  OnGUI (){
		if (TouchButtonsEnabledLocal) {
						// If any of these five textures is missing, drawing is skipped and the
						// movement statics keep their last values.
						if (!LeftBtnTexture || !RightBtnTexture || !HandbrakeBtnTexture || !FlipBtnTexture || !ResetBtnTexture)
		return;



			// RepeatButton is true on each GUI pass while held. Positions count back from the
			// bottom-right corner: on a 1280x720 screen this button sits at (1050, 570).
			if (GUI.RepeatButton (new Rect (Screen.width - 230, Screen.height - 150, 80, 80), LeftBtnTexture, TransparentStyle)) {
				Level13Move.axisH = -1;
				Level13Move.CarMoveLeft = true;
				Level13Move.CarMoveRight = false;
				// Drawn here because the else-if below is skipped while left is held, and without
				// this the right button would vanish.
				GUI.RepeatButton (new Rect (Screen.width - 120, Screen.height - 150, 80, 80), RightBtnTexture, TransparentStyle);
			} else if (GUI.RepeatButton (new Rect (Screen.width - 120, Screen.height - 150, 80, 80), RightBtnTexture, TransparentStyle)) {
				Level13Move.axisH = 1;
				Level13Move.CarMoveRight = true;
				Level13Move.CarMoveLeft = false;
				GUI.RepeatButton (new Rect (Screen.width - 230, Screen.height - 150, 80, 80), LeftBtnTexture, TransparentStyle);
			} else {
				Level13Move.axisH = 0;		
				Level13Move.CarMoveLeft = false;
				Level13Move.CarMoveRight = false;
			}
	
			if (GUI.RepeatButton (new Rect (Screen.width - 120, Screen.height - 250, 80, 80), HandbrakeBtnTexture, TransparentStyle)) {
				Level13Move.CarHandbrake = true;
			} else {
				Level13Move.CarHandbrake = false;
			}
	
			if (GUI.RepeatButton (new Rect (Screen.width - 120, Screen.height - 350, 80, 80), FlipBtnTexture, TransparentStyle)) {
				Level13Move.CarFlip = true;
			} else {
				Level13Move.CarFlip = false;
			}
	
						if (GUI.RepeatButton (new Rect (Screen.width - 120, Screen.height - 450, 80, 80), PauseBtnTexture, TransparentStyle)) {
								menuManager.gameObject.SetActive (true);
								// A timeScale of 0 stops FixedUpdate, so car physics and wheel
								// torque halt until it is restored.
								Time.timeScale = 0;
								AudioListener.pause = true;
						}
				}
	}
}

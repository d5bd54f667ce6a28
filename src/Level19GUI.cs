/*
 * Draws immediate-mode touch buttons for level 19 and writes their held state into Level19Move's
 * static flags. Update copies the inspector flag into TouchButtonsEnabledGlobal, which Level19Move
 * reads to choose between button input and the keyboard axis.
 */
using UnityEngine;

public class Level19GUI : MonoBehaviour{

	public static bool TouchButtonsEnabledGlobal;
	public bool TouchButtonsEnabledLocal;

	public GUIStyle TransparentStyle;	
	public Texture LeftBtnTexture;
	public Texture RightBtnTexture;
    public Texture HandbrakeBtnTexture;
    public Texture FlipBtnTexture;
    public Texture ResetBtnTexture;
    public Texture PauseBtnTexture;

    public MenuManager menuManager;
	
	
	void Update () 
	{	
		TouchButtonsEnabledGlobal = TouchButtonsEnabledLocal;
	}
	
	void OnGUI()
	{
		if ( TouchButtonsEnabledLocal == true){
			// If any checked texture is missing, nothing is drawn and the flags keep their
			// previous values.
			if(LeftBtnTexture == null || RightBtnTexture == null || HandbrakeBtnTexture == null || FlipBtnTexture == null || ResetBtnTexture == null) 
				return;

			// RepeatButton returns true on every OnGUI pass while held. GUI rects use a top-left
			// origin, so this row sits 150 px above the bottom edge.
			if(GUI.RepeatButton(new Rect(Screen.width-230, Screen.height-150, 80, 80), LeftBtnTexture, TransparentStyle)){
				Level19Move.axisH = -1;
				Level19Move.CarMoveLeft = true;
				Level19Move.CarMoveRight = false;

				// The right button is drawn here too because the else-if below is skipped while
				// left is held.
				GUI.RepeatButton(new Rect(Screen.width-120, Screen.height-150, 80, 80), RightBtnTexture, TransparentStyle);
			}

			else if(GUI.RepeatButton(new Rect(Screen.width-120, Screen.height-150, 80, 80), RightBtnTexture, TransparentStyle)){
				Level19Move.axisH = 1;
				Level19Move.CarMoveRight = true;
				Level19Move.CarMoveLeft = false;

				GUI.RepeatButton(new Rect(Screen.width-230, Screen.height-150, 80, 80), LeftBtnTexture, TransparentStyle);
			}

			else{
				Level19Move.axisH = 0;
				Level19Move.CarMoveLeft = false;
				Level19Move.CarMoveRight = false;
			}
			
			if(GUI.RepeatButton(new Rect(Screen.width-120, Screen.height-250, 80, 80), HandbrakeBtnTexture, TransparentStyle))
				Level19Move.CarHandbrake  = true;
			else
				Level19Move.CarHandbrake  = false;

			if(GUI.RepeatButton(new Rect(Screen.width-120, Screen.height-350, 80, 80), FlipBtnTexture, TransparentStyle))
				Level19Move.CarFlip  = true;
			else
				Level19Move.CarFlip  = false;

            if (GUI.RepeatButton(new Rect(Screen.width - 120, Screen.height - 450, 80, 80), PauseBtnTexture, TransparentStyle))
            {
                menuManager.gameObject.SetActive(true);
                // A time scale of zero stops FixedUpdate and physics; pausing the AudioListener
                // silences sound.
                Time.timeScale = 0;
                AudioListener.pause = true;          
            }
		
		}

		
	}
}

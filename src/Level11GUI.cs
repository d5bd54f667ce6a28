/*
 * Immediate-mode touch controls: while TouchButtonsEnabledLocal is set, held buttons anchored to
 * the screen's bottom-right corner write the static steering, handbrake and flip flags that
 * Level11Move reads each physics step, and a pause button stops time and audio.
 */
using UnityEngine;

public class Level11GUI : MonoBehaviour
{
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

    // Update is called once per frame
    void Update()
    {
        // Level11Move reads this static copy to choose between these buttons and the raw keyboard
        // axes.
        TouchButtonsEnabledGlobal = TouchButtonsEnabledLocal;
    }

    void OnGUI()
	{
		if(TouchButtonsEnabledLocal)
		{
			if(!LeftBtnTexture || !RightBtnTexture || !HandbrakeBtnTexture || !FlipBtnTexture || !ResetBtnTexture)
			{
				return;
			}


			// Rects are offset from the right and bottom edges; on a 1280×720 screen the left
			// button spans x 1050–1130 and y 570–650.
			if(GUI.RepeatButton(new Rect(Screen.width-230, Screen.height-150, 80,80),LeftBtnTexture,TransparentStyle))
			{
				Level11Move.axisH = -1;
				Level11Move.CarMoveLeft=true;
				Level11Move.CarMoveRight=false;
				// The else-if skips drawing the right button while left is held, so it is drawn
				// here to stay visible.
				GUI.RepeatButton(new Rect(Screen.width-120, Screen.height-150,80,80),RightBtnTexture,TransparentStyle);
			}
			else if(GUI.RepeatButton(new Rect(Screen.width-120, Screen.height-150, 80,80),RightBtnTexture,TransparentStyle))
			{
				Level11Move.axisH = 1;
				Level11Move.CarMoveRight=true;
				Level11Move.CarMoveLeft=false;
				GUI.RepeatButton(new Rect(Screen.width-230, Screen.height-150, 80,80),LeftBtnTexture,TransparentStyle);
			}
			else
			{
				Level11Move.axisH = 0;
				Level11Move.CarMoveLeft=false;
				Level11Move.CarMoveRight=false;
			}
			
			
			
			if(GUI.RepeatButton(new Rect(Screen.width-120, Screen.height-250, 80,80),HandbrakeBtnTexture,TransparentStyle))
				Level11Move.CarHandbrake = true;
			else
				Level11Move.CarHandbrake = false;
			
			if(GUI.RepeatButton(new Rect(Screen.width-120, Screen.height-350, 80,80),FlipBtnTexture,TransparentStyle))
				Level11Move.CarFlip = true;
			else
				Level11Move.CarFlip = false;
			
			if(GUI.RepeatButton(new Rect(Screen.width-120, Screen.height-450, 80,80),PauseBtnTexture,TransparentStyle))
			{
				
				menuManager.gameObject.SetActive(true);
				Time.timeScale = 0;
				AudioListener.pause = true;

			}
				
			
		}
	}
}

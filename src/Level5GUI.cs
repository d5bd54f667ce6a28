/*
 * Draws IMGUI touch buttons anchored to the bottom-right corner and turns them into Level5Move's
 * static steering, handbrake and flip flags, plus a pause button. Update publishes the inspector
 * toggle as a static that Level5Move checks to choose between touch and keyboard input. OnGUI
 * draws nothing unless the left, right, handbrake, flip and reset textures are all assigned.
 */
using UnityEngine;

public class Level5GUI : MonoBehaviour 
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
    
    // Mobile
    void Update()
    {
        // Copied every frame, so changing the inspector field at runtime switches input paths
        // without a restart.
        TouchButtonsEnabledGlobal=TouchButtonsEnabledLocal;
        
    }
    
    void OnGUI()
    {
        if (TouchButtonsEnabledLocal)
        {
            if ((!LeftBtnTexture)||(!RightBtnTexture)||(!HandbrakeBtnTexture)||
                (!FlipBtnTexture)||(!ResetBtnTexture))
            {
            }
            
            else
            {
                // Buttons are 80×80. On a 1280×720 screen, left sits at (1050, 570) and right at
                // (1160, 570). RepeatButton reports true for as long as it is held.
                if (GUI.RepeatButton(new Rect(Screen.width - (105 + 125),
                    Screen.height - (80 + 70), 80, 80), LeftBtnTexture, TransparentStyle))
                    {
                        Level5Move.axisH = -1;
                       	Level5Move.CarMoveLeft = true;
						Level5Move.CarMoveRight = false;
                        // The else-if below is skipped while left is held, so right is drawn here
                        // only to keep it visible, and its result is ignored.
                        GUI.RepeatButton(new Rect(Screen.width - (105 + 15), 
                        Screen.height - (80 + 70), 80, 80), RightBtnTexture, TransparentStyle);
                    }
                else if (GUI.RepeatButton(new Rect(Screen.width - (105 + 15), 
                    Screen.height - (80 + 70), 80, 80), RightBtnTexture, TransparentStyle))
                    {
                        Level5Move.axisH = 1;
						Level5Move.CarMoveRight = true;
						Level5Move.CarMoveLeft = false;
                        GUI.RepeatButton(new Rect(Screen.width - (105 + 125), 
                        Screen.height - (80 + 70), 80, 80), LeftBtnTexture, TransparentStyle);
                    }
                    else
                    {
                        Level5Move.axisH = 0;
						Level5Move.CarMoveLeft = false;
						Level5Move.CarMoveRight = false;
                    }
                    
                if (GUI.RepeatButton(new Rect(Screen.width - (105 + 15), 
                    Screen.height - (80 + 170), 80, 80), HandbrakeBtnTexture, TransparentStyle))
                        Level5Move.CarHandbrake = true;
                else
                    Level5Move.CarHandbrake = false;
                    
                if (GUI.RepeatButton(new Rect(Screen.width - (105 + 15), 
                    Screen.height - (80 + 270), 80, 80), FlipBtnTexture, TransparentStyle))
                        Level5Move.CarFlip = true;
                else
                    Level5Move.CarFlip = false;

					// Pause shows the menu and stops game time and all audio. Nothing in this
					// class undoes it.
					if (GUI.RepeatButton(new Rect(Screen.width - (105 + 15), 
                    Screen.height - (80 + 370), 80, 80), PauseBtnTexture, TransparentStyle))
					{
                    	menuManager.gameObject.SetActive(true);
						Time.timeScale = 0;
				    	AudioListener.pause = true;
					}
            }
        }
    }
}

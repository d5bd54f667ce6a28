using UnityEngine;

/// <summary>
/// Same layout as Level20GUI, but it drives Level3Move. Keep only one instance in a scene because
/// it writes static fields.
/// </summary>
public class Level3GUI : MonoBehaviour {

	// Create static property to check TouchGUIButtons globally
	public static bool TouchButtonsEnabledGlobal;

	// Control TouchGUIButtons from Inspector
	public bool TouchButtonsEnabledLocal;

	// GUI Style is empty. Used to get transparent bg for buttons
	public GUIStyle TransparentStyle;

	// Custom textures for the GUI buttons
	public Texture LeftBtnTexture;
	public Texture RightBtnTexture;
	public Texture HandbrakeBtnTexture;
	public Texture FlipBtnTexture;
	public Texture ResetBtnTexture;
	public Texture PauseBtnTexture;

	// Get the menu manager script
	public MenuManager menuManager;

	// Check Touch Buttons Enabled Locally and set it Globally
	void Update () {
		// Level3Move reads this static each frame to choose touch or key input.
		TouchButtonsEnabledGlobal = TouchButtonsEnabledLocal;
	}

	// GUI Buttons
	void OnGUI () 
	{
		// Check the bool value
		if(TouchButtonsEnabledLocal == true){

			// Check if there is any texture selected
			if(LeftBtnTexture && RightBtnTexture && HandbrakeBtnTexture && FlipBtnTexture && ResetBtnTexture)
			{
				// Left Button
				if (GUI.RepeatButton(new Rect (Screen.width - 230, Screen.height - 150, 80, 80),
			                     LeftBtnTexture, TransparentStyle)){
				
					Level3Move.axisH = -1;
					Level3Move.CarMoveLeft = true;
					Level3Move.CarMoveRight= false;
					
					// Redrawn so the Right button stays visible while the else-if branch is
					// skipped.
					GUI.RepeatButton(new Rect (Screen.width - 120, Screen.height - 150, 80, 80),
				                 RightBtnTexture, TransparentStyle);
				}
				
				// Right Button
				else if (GUI.RepeatButton(new Rect (Screen.width - 120, Screen.height - 150, 80, 80),
				                          RightBtnTexture, TransparentStyle)){
					
					Level3Move.axisH = 1;
					Level3Move.CarMoveRight = true;
					Level3Move.CarMoveLeft= false;
					
					// Keeps the Left button drawn while Right is held.
					GUI.RepeatButton(new Rect (Screen.width - 230, Screen.height - 150, 80, 80),
				                 LeftBtnTexture, TransparentStyle);
				}
				else{
					// With no button held the axis returns to 0, so keyboard input falls through
					// in InputGetAxis.
					Level3Move.axisH = 0;
					Level3Move.CarMoveLeft = false;
					Level3Move.CarMoveRight= false;
				}
				
				// HandBrake Button
				if (GUI.RepeatButton(new Rect (Screen.width - 120, Screen.height - 250, 80, 80),
			                     HandbrakeBtnTexture, TransparentStyle))
					Level3Move.CarHandbrake = true;
				else 
					Level3Move.CarHandbrake = false;
				
				// Flip Button
				if (GUI.RepeatButton(new Rect (Screen.width - 120, Screen.height - 350, 80, 80),
				                     FlipBtnTexture, TransparentStyle))
					Level3Move.CarFlip = true;
				else 
					Level3Move.CarFlip = false;

				// Pause Button
				if (GUI.RepeatButton(new Rect (Screen.width - 120, Screen.height - 450, 80, 80),
				                     PauseBtnTexture, TransparentStyle)){
					// Active the Menu Manager
					menuManager.gameObject.SetActive(true);
					// Stop the game timeScale
					Time.timeScale =0;
					// Pause the audio
					AudioListener.pause = true;
					
				}
			}


			
		}
	}
}

using UnityEngine;

/// <summary>
/// Drives Level20Move through its static fields, so only one instance should run per scene or the
/// last OnGUI pass wins.
/// </summary>
public class Level20GUI : MonoBehaviour {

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
		// Copied every frame so Level20Move.CalculateVelocity can read the Inspector toggle
		// without a reference to this component.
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
				
					// axisH is read by Level20Move.InputGetAxis only when the real Horizontal axis
					// is within 0.005 of zero, so keys override these buttons.
					Level20Move.axisH = -1;
					Level20Move.CarMoveLeft = true;
					Level20Move.CarMoveRight= false;
					
					// Drawn again here because the else-if below is skipped while Left is held;
					// without this the Right button would vanish for that frame.
					GUI.RepeatButton(new Rect (Screen.width - 120, Screen.height - 150, 80, 80),
				                 RightBtnTexture, TransparentStyle);
				}
				
				// Right Button
				else if (GUI.RepeatButton(new Rect (Screen.width - 120, Screen.height - 150, 80, 80),
				                          RightBtnTexture, TransparentStyle)){
					
					Level20Move.axisH = 1;
					Level20Move.CarMoveRight = true;
					Level20Move.CarMoveLeft= false;
					
					// Same reason as above: keeps the Left button visible while Right is held.
					GUI.RepeatButton(new Rect (Screen.width - 230, Screen.height - 150, 80, 80),
				                 LeftBtnTexture, TransparentStyle);
				}
				else{
					// Neither button held, so the car coasts with no wheel torque.
					Level20Move.axisH = 0;
					Level20Move.CarMoveLeft = false;
					Level20Move.CarMoveRight= false;
				}
				
				// HandBrake Button
				if (GUI.RepeatButton(new Rect (Screen.width - 120, Screen.height - 250, 80, 80),
			                     HandbrakeBtnTexture, TransparentStyle))
					Level20Move.CarHandbrake = true;
				else 
					Level20Move.CarHandbrake = false;
				
				// Flip Button
				if (GUI.RepeatButton(new Rect (Screen.width - 120, Screen.height - 350, 80, 80),
				                     FlipBtnTexture, TransparentStyle))
					Level20Move.CarFlip = true;
				else 
					Level20Move.CarFlip = false;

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

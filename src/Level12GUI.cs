/*
 * Draws on-screen driving buttons with IMGUI and turns held buttons into Level12Move's static
 * input flags. Update copies the inspector toggle into a static flag that Level12Move reads to
 * choose between touch values and keyboard axes. GUI.RepeatButton returns true on each OnGUI pass
 * while it is pressed, so every flag is rewritten on each pass and falls back to its released
 * value when nothing is held.
 */
using UnityEngine;

[System.Serializable]
public class Level12GUI : MonoBehaviour {
	[System.NonSerialized]
	public static bool TouchButtonsEnabledGlobal;
	public bool TouchButtonsEnabledLocal;
	public GUIStyle TransparentStyle;
	public Texture LeftBtnTexture,RightBtnTexture,HandbrakeBtnTexture, FlipBtnTexture, ResetBtnTexture, PauseBtnTexture;
	public MenuManager menuManager;
	
	static Level12GUI()
{
TouchButtonsEnabledGlobal=false;
}
	
	public virtual void Update () {

			TouchButtonsEnabledGlobal = TouchButtonsEnabledLocal;
	}

	public virtual void OnGUI () {

			if (TouchButtonsEnabledLocal) {

					// If any of these five textures is missing, drawing is skipped and the flags
					// keep their last values.
					if (!LeftBtnTexture || !RightBtnTexture || !HandbrakeBtnTexture || !FlipBtnTexture || !ResetBtnTexture) {
							
							return;
	}
			
			
					// The rects are offset from the bottom-right corner; on a 1920x1080 screen
					// this button sits at x 1690, y 930, 80 pixels square.
					if (GUI.RepeatButton (new Rect(Screen.width - 230, Screen.height - 150, 80, 80), LeftBtnTexture, TransparentStyle)) {

														Level12Move.axisH = -1;
														Level12Move.CarMoveLeft = true;
														Level12Move.CarMoveRight = false;

														// The else-if would skip drawing the right button
														// while left is held, so it is drawn here to stay
														// visible; its result is ignored.
														GUI.RepeatButton (new Rect(Screen.width - 120, Screen.height - 150, 80, 80), RightBtnTexture, TransparentStyle);


					} else if (GUI.RepeatButton (new Rect(Screen.width - 120, Screen.height - 150, 80, 80), RightBtnTexture, TransparentStyle)) {

														Level12Move.axisH = 1;
														Level12Move.CarMoveRight = true;
														Level12Move.CarMoveLeft = false;

														GUI.RepeatButton (new Rect(Screen.width - 230, Screen.height - 150, 80, 80), LeftBtnTexture, TransparentStyle);


					} else {
														Level12Move.axisH = 0;
														Level12Move.CarMoveLeft = false;
														Level12Move.CarMoveRight = false;

					}

					if (GUI.RepeatButton(new Rect (Screen.width-120,Screen.height-250,80,80),HandbrakeBtnTexture, TransparentStyle)) {  
													Level12Move.CarHandbrake = true;
					}
					else{
													Level12Move.CarHandbrake = false;
					}


					if (GUI.RepeatButton(new Rect (Screen.width-120,Screen.height-350,80,80),FlipBtnTexture, TransparentStyle)) {  
													Level12Move.CarFlip = true;
					}
					else{
													Level12Move.CarFlip = false;
					}

					if (GUI.RepeatButton (new Rect (Screen.width-120,Screen.height-450,80,80),PauseBtnTexture, TransparentStyle)) {

													menuManager.gameObject.SetActive (true);
													// A timeScale of 0 halts FixedUpdate, so the wheel
													// torque stops until the scale is raised again.
													Time.timeScale = 0;
													AudioListener.pause = true;
					}
			}
	}
	
	public virtual void Main () {}
}

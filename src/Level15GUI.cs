/*
 * Draws on-screen touch controls for the level 15 car with immediate-mode GUI and writes the held
 * state into Level15Move's static fields on every GUI pass. Update copies the inspector flag into
 * the static TouchButtonsEnabledGlobal. Level15Move reads that flag to choose between these
 * buttons and the hardware axis.
 */
using System;
using UnityEngine;

[Serializable]
public class Level15GUI : MonoBehaviour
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
		public virtual void Update ()
		{
				TouchButtonsEnabledGlobal = TouchButtonsEnabledLocal;
		}
		
		public virtual void OnGUI ()
		{
				if (TouchButtonsEnabledLocal == true) {
						// Controls are drawn only when all five of these textures are assigned.
						if (!LeftBtnTexture || !RightBtnTexture || !HandbrakeBtnTexture || !FlipBtnTexture || !ResetBtnTexture)
								return;

						// RepeatButton returns true on every pass while the button is held. Left
						// is tested first, so holding both arrows steers left. The extra call
						// inside each branch draws the other arrow, which the else-if skipped.
						if (GUI.RepeatButton (new Rect (Screen.width - 230, Screen.height - 150, 80, 80), LeftBtnTexture, TransparentStyle)) {
								Level15Move.axisH = -1;
								Level15Move.CarMoveLeft = true;
								Level15Move.CarMoveRight = false;
								GUI.RepeatButton (new Rect (Screen.width - 120, Screen.height - 150, 80, 80), RightBtnTexture, TransparentStyle);
						} else
								if (GUI.RepeatButton (new Rect (Screen.width - 120, Screen.height - 150, 80, 80), RightBtnTexture, TransparentStyle)) {
										Level15Move.axisH = 1;
										Level15Move.CarMoveRight = true;
										Level15Move.CarMoveLeft = false;
										GUI.RepeatButton (new Rect (Screen.width - 230, Screen.height - 150, 80, 80), LeftBtnTexture, TransparentStyle);
								} else {
										Level15Move.axisH = 0;
										Level15Move.CarMoveLeft = false;	
										Level15Move.CarMoveRight = false;
								}

						// Handbrake and flip are true only on passes where their button is held;
						// releasing a button clears its flag on the next pass.
						if (GUI.RepeatButton (new Rect (Screen.width - 120, Screen.height - 250, 80, 80), HandbrakeBtnTexture, TransparentStyle))
								Level15Move.CarHandbrake = true;
						else
								Level15Move.CarHandbrake = false;

						if (GUI.RepeatButton (new Rect (Screen.width - 120, Screen.height - 350, 80, 80), FlipBtnTexture, TransparentStyle))
								Level15Move.CarFlip = true;
						else
								Level15Move.CarFlip = false;

						// Pausing activates the menu object and stops both time and audio; nothing
						// here undoes it.
						if (GUI.RepeatButton (new Rect (Screen.width - 120, Screen.height - 450, 80, 80), PauseBtnTexture, TransparentStyle)) {
								menuManager.gameObject.SetActive (true);
								Time.timeScale = 0;
								AudioListener.pause = true;
						}
				}
		}
}

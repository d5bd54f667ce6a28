/*
 * Draws the same bottom-right touch controls as the level 15 GUI, but writes to Level16Move's
 * static fields. Update publishes the inspector flag as TouchButtonsEnabledGlobal.
 */
using System;
using UnityEngine;

[Serializable]
public class Level16GUI : MonoBehaviour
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
				if (TouchButtonsEnabledLocal)
				{
						// Returning here leaves Level16Move's statics at whatever the last drawn
						// pass set.
						if (!LeftBtnTexture || !RightBtnTexture || !HandbrakeBtnTexture || !FlipBtnTexture || !ResetBtnTexture)
						{
								return;

						}
			// Buttons are 80×80 rectangles measured from the right and bottom edges, so they
			// follow the screen size. Both arrows share a row 150 px above the bottom edge.
			if (GUI.RepeatButton(new Rect(Screen.width - 230, Screen.height - 150, 80, 80), LeftBtnTexture, TransparentStyle))
			{
								Level16Move.axisH = -1;
								Level16Move.CarMoveLeft = true;
								Level16Move.CarMoveRight = false;
								// This redraws the right arrow, which the else-if skips once left
								// is held; left wins when both arrows are held.
								GUI.RepeatButton(new Rect(Screen.width - 120, Screen.height - 150, 80, 80), RightBtnTexture, TransparentStyle);
						}
						else
		if (GUI.RepeatButton(new Rect(Screen.width - 120, Screen.height - 150, 80, 80), RightBtnTexture, TransparentStyle))
		{
			Level16Move.axisH = 1;
			Level16Move.CarMoveRight = true;
			Level16Move.CarMoveLeft = false;
			GUI.RepeatButton(new Rect(Screen.width - 230, Screen.height - 150, 80, 80), LeftBtnTexture, TransparentStyle);
		}
		else
		{
			// Any pass with neither arrow held resets steering to zero, so steering lasts only
			// while an arrow is pressed.
			Level16Move.axisH = 0;
			Level16Move.CarMoveLeft = false;	
			Level16Move.CarMoveRight = false;
		}

		if (GUI.RepeatButton(new Rect(Screen.width - 120, Screen.height - 250, 80, 80), HandbrakeBtnTexture, TransparentStyle))
		{
			Level16Move.CarHandbrake = true;
		}
		else
		{
			Level16Move.CarHandbrake = false;
		}

		if (GUI.RepeatButton(new Rect(Screen.width - 120, Screen.height - 350, 80, 80), FlipBtnTexture, TransparentStyle))
		{
			Level16Move.CarFlip = true;
		}
		else
		{
			Level16Move.CarFlip = false;
		}

		// Pause sets timeScale to 0 and pauses audio; nothing here resumes them.
		if (GUI.RepeatButton(new Rect(Screen.width - 120, Screen.height - 450, 80, 80), PauseBtnTexture, TransparentStyle))
		{
			menuManager.gameObject.SetActive(true);
			Time.timeScale = 0;
			AudioListener.pause = true;
		}
	}
}

} //END CLASS

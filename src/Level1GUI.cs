/*
 * Draws on-screen driving buttons with IMGUI when TouchButtonsEnabledLocal is set. Each GUI pass
 * writes their held state into Level1Move's static steering, handbrake and flip flags. Update
 * copies the local switch into the static TouchButtonsEnabledGlobal, which Level1Move reads to
 * choose between these flags and raw axis input.
 */
using UnityEngine;

[System.Serializable]
public class Level1GUI : MonoBehaviour
{
	[System.NonSerialized]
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
	
	public virtual void  Update (){
		TouchButtonsEnabledGlobal = TouchButtonsEnabledLocal;
	}
	
	public virtual void  OnGUI (){
		if (TouchButtonsEnabledLocal)
		{
			if (!LeftBtnTexture || !RightBtnTexture || !HandbrakeBtnTexture || !FlipBtnTexture || !ResetBtnTexture)
			return;
			// Every button is placed relative to the bottom-right corner. On a 1280x720 screen,
			// for example, this left button spans x 1050 to 1130 and y 570 to 650.
			if (GUI.RepeatButton(new Rect(Screen.width - 230, Screen.height - 150, 80, 80), LeftBtnTexture, TransparentStyle))
			{
				Level1Move.axisH = -1;
				Level1Move.CarMoveLeft = true;
				Level1Move.CarMoveRight = false;
				// The right button is drawn again here because, while left is held, the else
				// branch that would draw it is skipped; this keeps it on screen.
				GUI.RepeatButton(new Rect(Screen.width - 120, Screen.height - 150, 80, 80), RightBtnTexture, TransparentStyle);
			}
			else 
			if (GUI.RepeatButton(new Rect(Screen.width - 120, Screen.height - 150, 80, 80), RightBtnTexture, TransparentStyle))
			{
				Level1Move.axisH = 1;
				Level1Move.CarMoveRight = true;
				Level1Move.CarMoveLeft = false;
				GUI.RepeatButton(new Rect(Screen.width - 230, Screen.height - 150, 80, 80), LeftBtnTexture, TransparentStyle);
			}
			else 
			{
				// With neither button held, steering is zeroed on every GUI pass.
				Level1Move.axisH = 0;
				Level1Move.CarMoveLeft = false;
				Level1Move.CarMoveRight = false;
			}
			if (GUI.RepeatButton(new Rect(Screen.width - 120, Screen.height - 250, 80, 80), HandbrakeBtnTexture, TransparentStyle))
			Level1Move.CarHandbrake = true; else
			Level1Move.CarHandbrake = false;
			if (GUI.RepeatButton(new Rect(Screen.width - 120, Screen.height - 350, 80, 80), FlipBtnTexture, TransparentStyle))
			Level1Move.CarFlip = true; else
			Level1Move.CarFlip = false;
			// Pausing opens the menu, stops scaled time and pauses all audio; nothing in this
			// class reverses that.
			if (GUI.RepeatButton(new Rect(Screen.width - 120, Screen.height - 450, 80, 80), PauseBtnTexture, TransparentStyle))
			{
				menuManager.gameObject.SetActive(true);
				Time.timeScale = 0;
				AudioListener.pause = true;
			}
		}
	}
	
	public virtual void  Main (){
	}
}

/*
 * IMGUI controls for level 9. Update copies the inspector toggle into the static
 * TouchButtonsEnabledGlobal for other scripts. OnGUI draws left, right, handbrake, flip and pause
 * buttons that write Level9Move's static flags on every pass. Because these are repeat buttons,
 * each flag stays set only while its button is held.
 */
using UnityEngine;

[System.Serializable]
public class Level9GUI : MonoBehaviour {
	[System.NonSerialized]
	public static bool TouchButtonsEnabledGlobal = false;
	public bool TouchButtonsEnabledLocal = false;
	
	public GUIStyle TransparentStyle;
	
	public Texture LeftBtnTexture;
	public Texture RightBtnTexture;
	public Texture HandbrakeBtnTexture;
	public Texture FlipBtnTexture;
	public Texture ResetBtnTexture;
	public Texture PauseBtnTexture;
	public  MenuManager menuManager;
	
	
	
	// Update is called once per frame
	public virtual void  Update (){
		TouchButtonsEnabledGlobal = TouchButtonsEnabledLocal;
	}
	
	public virtual void  OnGUI (){
		if (TouchButtonsEnabledLocal) {
			// If any of these five textures is unassigned, OnGUI returns before drawing or writing
			// anything.
			if (!LeftBtnTexture || !RightBtnTexture || !HandbrakeBtnTexture || !FlipBtnTexture || !ResetBtnTexture)
				return;
			// Left and right share the row at Screen.height - 150, with their x origins 110 px
			// apart. The column above holds handbrake, flip and pause, each 100 px higher.
			if (GUI.RepeatButton (new Rect(Screen.width - 230, Screen.height - 150, 80, 80), LeftBtnTexture, TransparentStyle)) {
				Level9Move.axisH = -1;
				Level9Move.CarMoveLeft = true;
				Level9Move.CarMoveRight = false;
				// Keeps the right button visible while left is held, since the else-if below is
				// skipped. Its return value is dropped, so left has priority.
				GUI.RepeatButton (new Rect(Screen.width - 120, Screen.height - 150, 80, 80), RightBtnTexture, TransparentStyle);
			} else if (GUI.RepeatButton (new Rect(Screen.width - 120, Screen.height - 150, 80, 80), RightBtnTexture, TransparentStyle)) {
				Level9Move.axisH = 1;
				Level9Move.CarMoveRight = true;
				Level9Move.CarMoveLeft = false;
				GUI.RepeatButton (new Rect(Screen.width - 230, Screen.height - 150, 80, 80), LeftBtnTexture, TransparentStyle);
			}
			else {
				Level9Move.axisH = 0;
				Level9Move.CarMoveLeft = false;
				Level9Move.CarMoveRight = false;
			}
			if (GUI.RepeatButton (new Rect(Screen.width - 120 , Screen.height - 250, 80, 80), HandbrakeBtnTexture, TransparentStyle))
				Level9Move.CarHandbrake = true;
			else
				Level9Move.CarHandbrake = false;
			
			if (GUI.RepeatButton (new Rect(Screen.width - 120 , Screen.height - 350, 80, 80), FlipBtnTexture , TransparentStyle))
				Level9Move.CarFlip = true;
			else
				Level9Move.CarFlip = false;
			
			// This sits 20 px above the flip button's rectangle.
			if (GUI.RepeatButton (new Rect(Screen.width - 120 , Screen.height - 450, 80, 80), PauseBtnTexture , TransparentStyle)){
				// Pausing shows the menu, sets timeScale to 0, which halts FixedUpdate, and pauses
				// all audio through AudioListener.
				menuManager.gameObject.SetActive(true);
				Time.timeScale = 0;
				AudioListener.pause = true;
			}
			
		}
		
		
	}
}

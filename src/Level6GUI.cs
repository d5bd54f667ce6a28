/*
 * Draws optional touch buttons for level 6 with immediate-mode GUI and writes their state into
 * Level6Move's static fields. The buttons are left, right, handbrake, flip and pause.
 */
using System;
using UnityEngine;

[Serializable]
public class Level6GUI : MonoBehaviour
{
	/// <summary>
	/// Update copies the inspector flag into this static field, which Level6Move.CalculateVelocity
	/// reads to choose touch or keyboard steering.
	/// </summary>
	[NonSerialized]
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

	public virtual void Update()
	{
		TouchButtonsEnabledGlobal = TouchButtonsEnabledLocal;
	}

	public virtual void OnGUI()
	{
		if (TouchButtonsEnabledLocal) {
			// The pause texture is not part of this check.
			if (LeftBtnTexture && RightBtnTexture && HandbrakeBtnTexture && FlipBtnTexture && ResetBtnTexture) {
				// Rectangles are anchored to the bottom-right corner. On a 1280x720 screen the
				// left button sits at (1050, 570) and the right one at (1160, 570). The handbrake,
				// flip and pause buttons stack above the right one in 100-pixel steps.
				if (GUI.RepeatButton(new Rect(Screen.width - 230, Screen.height - 150, 80, 80), LeftBtnTexture, TransparentStyle)) {
					Level6Move.axisH = -1;
					Level6Move.CarMoveLeft = true;
					Level6Move.CarMoveRight = false;
					// Calling RepeatButton here still draws the right button while left is held.
					// Its result is ignored, so left wins when both are pressed.
					GUI.RepeatButton(new Rect(Screen.width - 120, Screen.height - 150, 80, 80), RightBtnTexture, TransparentStyle);
				} else if (GUI.RepeatButton(new Rect(Screen.width - 120, Screen.height - 150, 80, 80), RightBtnTexture, TransparentStyle)) {
					Level6Move.axisH = 1;
					Level6Move.CarMoveRight = true;
					Level6Move.CarMoveLeft = false;
					GUI.RepeatButton(new Rect(Screen.width - 230, Screen.height - 150, 80, 80), LeftBtnTexture, TransparentStyle);
				} else {
						// With neither arrow held, axisH and the move flags are cleared on every
						// GUI pass.
						Level6Move.axisH = 0;
						Level6Move.CarMoveLeft = false;
						Level6Move.CarMoveRight = false;
					}
				if (GUI.RepeatButton(new Rect(Screen.width - 120, Screen.height - 250, 80, 80), HandbrakeBtnTexture, TransparentStyle)) {
					Level6Move.CarHandbrake = true;
				} else {
						Level6Move.CarHandbrake = false;
					}
				if (GUI.RepeatButton(new Rect(Screen.width - 120, Screen.height - 350, 80, 80), FlipBtnTexture, TransparentStyle)) {
					Level6Move.CarFlip = true;
				} else {
						Level6Move.CarFlip = false;
					}
				// Pause is one-way here: it shows the menu object, freezes time with timeScale 0
				// and pauses all audio. Nothing in this script resumes play.
				if (GUI.RepeatButton(new Rect(Screen.width - 120, Screen.height - 450, 80, 80), PauseBtnTexture, TransparentStyle)) {
					menuManager.gameObject.SetActive(true);
					Time.timeScale = 0;
					AudioListener.pause = true;
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}

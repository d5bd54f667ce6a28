/*
 * Draws on-screen touch controls for level 14 with immediate-mode GUI and turns held buttons into
 * Level14Move's shared steering, handbrake and flip values, plus a pause button. Update copies the
 * inspector toggle into a static field, which Level14Move reads to choose touch or keyboard
 * steering.
 */
using System;
using UnityEngine;

[Serializable]
public class Level14GUI : MonoBehaviour
{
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
		Level14GUI.TouchButtonsEnabledGlobal = this.TouchButtonsEnabledLocal;
	}

	public virtual void OnGUI()
	{
		if (this.TouchButtonsEnabledLocal)
		{
			// If any of these five textures is missing, nothing is drawn and the shared values
			// keep whatever they last held.
			if ((!this.LeftBtnTexture || !this.RightBtnTexture || !this.HandbrakeBtnTexture || !this.FlipBtnTexture || !this.ResetBtnTexture))
			{
				return;
			}
			// RepeatButton returns true on every GUI pass while it is held. Left sits 230 px from
			// the right edge and right sits 120 px from it, both 150 px above the bottom;
			// handbrake, flip and pause stack upward in 100 px steps.
			if (GUI.RepeatButton(new Rect(Screen.width - 230, Screen.height - 150, 80, 80), this.LeftBtnTexture, this.TransparentStyle))
			{
				Level14Move.axisH = -1;
				Level14Move.CarMoveLeft = true;
				Level14Move.CarMoveRight = false;
				// The else-if chain would skip drawing the right button while left is held, so it
				// is drawn here with its result ignored. If both are held, left takes priority.
				GUI.RepeatButton(new Rect(Screen.width - 120, Screen.height - 150, 80, 80), this.RightBtnTexture, this.TransparentStyle);
			}
			else if (GUI.RepeatButton(new Rect(Screen.width - 120, Screen.height - 150, 80, 80), this.RightBtnTexture, this.TransparentStyle))
			{
				Level14Move.axisH = 1;
				Level14Move.CarMoveRight = true;
				Level14Move.CarMoveLeft = false;
				GUI.RepeatButton(new Rect(Screen.width - 230, Screen.height - 150, 80, 80), this.LeftBtnTexture, this.TransparentStyle);
			}
			else
			{
				Level14Move.axisH = 0;
				Level14Move.CarMoveLeft = false;
				Level14Move.CarMoveRight = false;
			}
			if (GUI.RepeatButton(new Rect(Screen.width - 120, Screen.height - 250, 80, 80), this.HandbrakeBtnTexture, this.TransparentStyle))
			{
				Level14Move.CarHandbrake = true;
			}
			else
			{
				Level14Move.CarHandbrake = false;
			}
			if (GUI.RepeatButton(new Rect(Screen.width - 120, Screen.height - 350, 80, 80), this.FlipBtnTexture, this.TransparentStyle))
			{
				Level14Move.CarFlip = true;
			}
			else
			{
				Level14Move.CarFlip = false;
			}
			// Nothing here undoes the pause: it opens the menu, stops time and pauses audio until
			// other code reverses that.
			if (GUI.RepeatButton(new Rect(Screen.width - 120, Screen.height - 450, 80, 80), this.PauseBtnTexture, this.TransparentStyle))
			{
				this.menuManager.gameObject.SetActive(true);
				Time.timeScale = 0f;
				AudioListener.pause = true;
			}
		}
	}

	public virtual void Main()
	{
	}
}

/*
 * Draws IMGUI touch controls for level 18 and writes their held state into Level18Move's static
 * flags on each GUI pass. Update copies the inspector switch into a static, so that
 * Level18Move.CalculateVelocity can tell touch mode from keyboard mode.
 */
using System;
using UnityEngine;

[Serializable]
public class Level18GUI : MonoBehaviour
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

	public void Update()
	{
		TouchButtonsEnabledGlobal = TouchButtonsEnabledLocal;
	}

	public void OnGUI()
	{

		if (TouchButtonsEnabledLocal)
		{
			// If any of these five textures is unassigned, no button is drawn at all.
			if (!LeftBtnTexture || !RightBtnTexture || !HandbrakeBtnTexture || !FlipBtnTexture || !ResetBtnTexture)
			{
				return;
			}
			
			// RepeatButton returns true on every GUI pass while it is held. The buttons are 80 px
			// squares anchored from the bottom-right corner, with left and right 110 px apart, and
			// handbrake, flip and pause stacked 100 px apart above right.
			if (GUI.RepeatButton(new Rect(Screen.width - 230, Screen.height - 150, 80, 80), LeftBtnTexture, TransparentStyle))
			{
				Level18Move.axisH = -1;
				Level18Move.CarMoveLeft = true;
				Level18Move.CarMoveRight = false;
				// Draws the right button again so it stays visible while left is held. Its result
				// is ignored, so left wins when both are pressed.
				GUI.RepeatButton(new Rect(Screen.width - 120, Screen.height - 150, 80, 80), RightBtnTexture, TransparentStyle);
			}
			else
			{
				if (GUI.RepeatButton(new Rect(Screen.width - 120, Screen.height - 150, 80, 80), RightBtnTexture, TransparentStyle))
				{
					Level18Move.axisH = 1;
					Level18Move.CarMoveRight = true;
					Level18Move.CarMoveLeft = false;
					GUI.RepeatButton(new Rect(Screen.width - 230, Screen.height - 150, 80, 80), LeftBtnTexture, TransparentStyle);
				}
				else
				{
					Level18Move.axisH = 0;
					Level18Move.CarMoveLeft = false;
					Level18Move.CarMoveRight = false;
				}
			}
			
			if (GUI.RepeatButton(new Rect(Screen.width - 120, Screen.height - 250, 80, 80), HandbrakeBtnTexture, TransparentStyle))
			{
				Level18Move.CarHandbrake = true;
			}
			else
			{
				Level18Move.CarHandbrake = false;
			}
			
			if (GUI.RepeatButton(new Rect(Screen.width - 120, Screen.height - 350, 80, 80), FlipBtnTexture, TransparentStyle))
			{
				Level18Move.CarFlip = true;
			}
			else
			{
				Level18Move.CarFlip = false;
			}
			
			// Shows the menu, freezes game time and pauses audio; nothing in this class resumes
			// them.
			if (GUI.RepeatButton(new Rect(Screen.width - 120, Screen.height - 450, 80, 80), PauseBtnTexture, TransparentStyle))
			{
				menuManager.gameObject.SetActive(true);
				Time.timeScale = 0f;
				AudioListener.pause = true;
			}
		}
	}

	public void Main()
	{
	}
}

/*
 * Touch button that drives the level 18 car in reverse. A touch beginning on its texture sets
 * axisH to -1 and raises the left-move flag, disables forward and activates the game timer object.
 * When no finger touches the screen, it restores forward and clears the steering state.
 */
using System;
using UnityEngine;

[Serializable]
public class L18Reverse : MonoBehaviour
{
	public GameObject Forward;
	public GameObject ForwardDisabled;
	public GameObject L18GameTimer;
	public Texture2D normalTexture;
	public Texture2D activeTexture;
	[NonSerialized]
	public static bool ShowGUI;
	

	public void Start()
	{
		ShowGUI = true;
	}

	public void Update()
	{
		int i;
		Touch finger;

		if (ShowGUI)
		{
			guiTexture.enabled = true;
		}
		else
		{
			guiTexture.enabled = false;
		}
		
		if (ShowGUI)
		{
			// With two fingers down, the press stays in effect even after this button's finger
			// lifts, since the reset waits for zero touches.
			if (Input.touchCount > 0)
			{
				for (i = 0; i < Input.touchCount; i++)
				{
					finger = Input.GetTouch(i);
					if (finger.phase == TouchPhase.Began && this.guiTexture.HitTest(finger.position))
					{
						guiTexture.texture = activeTexture;
						Forward.SetActive(false);
						ForwardDisabled.SetActive(true);
						L18GameTimer.SetActive(true);
						Level18Move.axisH = -1;
						Level18Move.CarMoveLeft = true;
						Level18Move.CarMoveRight = false;
					}
				}
			}
			else
			{
				guiTexture.texture = normalTexture;
				Forward.SetActive(true);
				ForwardDisabled.SetActive(false);
				Level18Move.axisH = 0;
				Level18Move.CarMoveLeft = false;
				Level18Move.CarMoveRight = false;
			}
		}
	}

	public void Main()
	{
	}
}

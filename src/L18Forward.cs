/*
 * Touch button that drives the level 18 car forward. A touch beginning on its texture sets axisH
 * to 1 and raises the right-move flag, disables reverse and activates the game timer object. When
 * no finger touches the screen, it restores reverse and clears the steering state.
 */
using System;
using UnityEngine;

[Serializable]
public class L18Forward : MonoBehaviour
{
	public GameObject Reverse;
	public GameObject ReverseDisabled;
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
			if (Input.touchCount > 0)
			{
				for (i = 0; i < Input.touchCount; i++)
				{
					finger = Input.GetTouch(i);
					if (finger.phase == TouchPhase.Began && this.guiTexture.HitTest(finger.position))
					{
						guiTexture.texture = activeTexture;
						Reverse.SetActive(false);
						ReverseDisabled.SetActive(true);
						// Nothing in this class deactivates the timer object, so it stays on after
						// the first press.
						L18GameTimer.SetActive(true);
						Level18Move.axisH = 1;
						Level18Move.CarMoveRight = true;
						Level18Move.CarMoveLeft = false;
					}
				}
			}
			else
			{
				guiTexture.texture = normalTexture;
				Reverse.SetActive(true);
				ReverseDisabled.SetActive(false);
				Level18Move.axisH = 0;
				Level18Move.CarMoveRight = false;
				Level18Move.CarMoveLeft = false;
			}
		}
	}

	public void Main()
	{
	}
}

/*
 * Runs the level 15 reverse touch button. A new touch on its GUI texture sets Level15Move's
 * horizontal axis to -1 and its move-left flag, swaps the forward button for its disabled version
 * and activates the timer object. A frame with no fingers down returns the axis to 0 and clears
 * both flags.
 */
using System;
using UnityEngine;

[Serializable]
public class L15Reverse : MonoBehaviour
{
	public GameObject Forward;

	public GameObject ForwardDisabled;

	public GameObject L15GameTimer;

	public Texture2D normalTexture;

	public Texture2D activeTexture;

	[NonSerialized]
	public static bool ShowGUI;

	public virtual void Start()
	{
		L15Reverse.ShowGUI = true;
	}

	public virtual void Update()
	{
		if (L15Reverse.ShowGUI)
		{
			this.guiTexture.enabled = true;
		}
		else
		{
			this.guiTexture.enabled = false;
		}
		if (L15Reverse.ShowGUI)
		{
			// Touches elsewhere keep the reverse state; only a frame with no touches releases it,
			// and the timer object is never switched off here.
			if ((Input.touchCount > 0))
			{
				for (int i = 0; i < Input.touchCount; i++)
				{
					Touch touch = Input.GetTouch(i);
					if (((touch.phase == TouchPhase.Began) && this.guiTexture.HitTest(touch.position)))
					{
						this.guiTexture.texture = this.activeTexture;
						this.Forward.SetActive(false);
						this.ForwardDisabled.SetActive(true);
						this.L15GameTimer.SetActive(true);
						Level15Move.axisH = -1;
						Level15Move.CarMoveLeft = true;
						Level15Move.CarMoveRight = false;
					}
				}
			}
			else
			{
				this.guiTexture.texture = this.normalTexture;
				this.Forward.SetActive(true);
				this.ForwardDisabled.SetActive(false);
				Level15Move.axisH = 0;
				Level15Move.CarMoveLeft = false;
				Level15Move.CarMoveRight = false;
			}
		}
	}

	public virtual void Main()
	{
	}
}

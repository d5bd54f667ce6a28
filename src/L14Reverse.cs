/*
 * Runs the level 14 reverse touch button. A new touch on its GUI texture sets Level14Move's
 * horizontal axis to -1 and its move-left flag, swaps the forward button for its disabled version
 * and activates the timer object. A frame with no fingers down returns the axis to 0 and clears
 * both flags.
 */
using System;
using UnityEngine;

[Serializable]
public class L14Reverse : MonoBehaviour
{
	public GameObject Forward;

	public GameObject ForwardDisabled;

	public GameObject L14GameTimer;

	public Texture2D normalTexture;

	public Texture2D activeTexture;

	[NonSerialized]
	public static bool ShowGUI;

	public virtual void Start()
	{
		L14Reverse.ShowGUI = true;
	}

	public virtual void Update()
	{
		if (L14Reverse.ShowGUI)
		{
			this.guiTexture.enabled = true;
		}
		else
		{
			this.guiTexture.enabled = false;
		}
		if (L14Reverse.ShowGUI)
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
						this.L14GameTimer.SetActive(true);
						Level14Move.axisH = -1;
						Level14Move.CarMoveLeft = true;
						Level14Move.CarMoveRight = false;
					}
				}
			}
			else
			{
				this.guiTexture.texture = this.normalTexture;
				this.Forward.SetActive(true);
				this.ForwardDisabled.SetActive(false);
				Level14Move.axisH = 0;
				Level14Move.CarMoveLeft = false;
				Level14Move.CarMoveRight = false;
			}
		}
	}

	public virtual void Main()
	{
	}
}

/*
 * Runs the level 15 touch handbrake button. A new touch on its GUI texture sets Level15Move's
 * handbrake flag, zeroes its horizontal axis and move flags, and swaps both drive buttons for
 * their disabled versions. A frame with no fingers down undoes the swap and releases the
 * handbrake.
 */
using System;
using UnityEngine;

[Serializable]
public class Brake15 : MonoBehaviour
{
	public GameObject Forward;

	public GameObject Reverse;

	public Texture2D normalTexture;

	public Texture2D activeTexture;

	public GameObject forwardDisabled;

	public GameObject reverseDisabled;

	[NonSerialized]
	public static bool ShowGUI;

	public virtual void Start()
	{
		Brake15.ShowGUI = true;
	}

	public virtual void Update()
	{
		// ShowGUI is public and static, so other code can hide the button; while it is false,
		// touches are ignored as well.
		if (Brake15.ShowGUI)
		{
			this.guiTexture.enabled = true;
		}
		else
		{
			this.guiTexture.enabled = false;
		}
		if (Brake15.ShowGUI)
		{
			// The pressed state latches. Frames with touches but none newly on the button change
			// nothing, and only a frame with zero touches restores the button and releases the
			// handbrake.
			if ((Input.touchCount > 0))
			{
				for (int i = 0; i < Input.touchCount; i++)
				{
					Touch touch = Input.GetTouch(i);
					if (((touch.phase == TouchPhase.Began) && this.guiTexture.HitTest(touch.position)))
					{
						this.guiTexture.texture = this.activeTexture;
						this.Forward.SetActive(false);
						this.Reverse.SetActive(false);
						this.forwardDisabled.SetActive(true);
						this.reverseDisabled.SetActive(true);
						Level15Move.CarHandbrake = true;
						Level15Move.axisH = 0;
						Level15Move.CarMoveRight = false;
						Level15Move.CarMoveLeft = false;
					}
				}
			}
			else
			{
				this.guiTexture.texture = this.normalTexture;
				this.Forward.SetActive(true);
				this.Reverse.SetActive(true);
				this.forwardDisabled.SetActive(false);
				this.reverseDisabled.SetActive(false);
				Level15Move.CarHandbrake = false;
			}
		}
	}

	public virtual void Main()
	{
	}
}

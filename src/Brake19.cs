/*
 * Works as a touch handbrake button for level 19. A touch that begins on its GUI texture shows the
 * active texture, swaps the forward and reverse buttons for their disabled versions and sets
 * Level19Move's handbrake flag while zeroing steering.
 */
using System;
using UnityEngine;

[Serializable]
public class Brake19 : MonoBehaviour
{
	public GameObject Forward;
	public GameObject Reverse;
	public Texture2D normalTexture;
	public Texture2D activeTexture;
	public GameObject forwardDisabled;
	public GameObject reverseDisabled;
	/// <summary>
	/// Static, so all instances share it; Start sets it to true, and while it is false the texture
	/// is hidden and touches are ignored.
	/// </summary>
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
						Forward.SetActive(false);
						Reverse.SetActive(false);
						forwardDisabled.SetActive(true);
						reverseDisabled.SetActive(true);
						Level19Move.CarHandbrake = true;
						Level19Move.axisH = 0;
						Level19Move.CarMoveRight = false;
						Level19Move.CarMoveLeft = false;
					}
				}
			}
			else
			{
				guiTexture.texture = normalTexture;
				Forward.SetActive(true);
				Reverse.SetActive(true);
				forwardDisabled.SetActive(false);
				reverseDisabled.SetActive(false);
				Level19Move.CarHandbrake = false;
			}
		}
	}

	public void Main()
	{
	}
}

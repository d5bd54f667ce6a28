/*
 * Works as a touch handbrake button for level 18. A touch that begins on its GUI texture shows the
 * active texture and swaps the forward and reverse buttons for their disabled versions. It also
 * sets Level18Move's handbrake flag while zeroing steering, and everything is restored only when
 * no finger touches the screen.
 */
using System;
using UnityEngine;

[Serializable]
public class Brake18 : MonoBehaviour
{
	public GameObject Forward;
	public GameObject Reverse;
	public Texture2D normalTexture;
	public Texture2D activeTexture;
	public GameObject forwardDisabled;
	public GameObject reverseDisabled;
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
			// A finger held anywhere keeps the braked state, because the reset branch runs only
			// when zero touches remain.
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
						Level18Move.CarHandbrake = true;
						Level18Move.axisH = 0;
						Level18Move.CarMoveRight = false;
						Level18Move.CarMoveLeft = false;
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
				Level18Move.CarHandbrake = false;
			}
		}
	}

	public void Main()
	{
	}
}

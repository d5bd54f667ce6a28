/*
 * Runs the level 6 forward touch button. A touch that begins on its GUI texture sets Level6Move to
 * drive right with axisH = 1, hides the reverse button behind its disabled copy and switches on
 * the level timer object. A frame with no touches releases the button.
 */
using System;
using UnityEngine;

[Serializable]
public class L6Foward : MonoBehaviour
{
	public GameObject Reverse;
	public GameObject ReverseDisabled;
	public GameObject L6GameTimer;
	public Texture2D normalTexture;
	public Texture2D activeTexture;
	[NonSerialized]
	public static bool ShowGUI;

	public virtual void Start()
	{
		ShowGUI = true;
	}

	public virtual void Update()
	{
		if (ShowGUI) {
			guiTexture.enabled = true;
		} else {
			guiTexture.enabled = false;
		}
		if (ShowGUI) {
		// While any finger stays down the forward state holds. Each frame with zero touches writes
		// axisH = 0 and clears both move flags.
		if ((Input.touchCount > 0)) {
				for (int touchIndex = 0; touchIndex < Input.touchCount; touchIndex++) {
					Touch touch = Input.GetTouch(touchIndex);
					if (touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position)) {
						guiTexture.texture = activeTexture;
						Reverse.SetActive(false);
						ReverseDisabled.SetActive(true);
						// The first press switches on the timer object, and this script never
						// switches it off.
						L6GameTimer.SetActive(true);
						Level6Move.axisH = 1;
						Level6Move.CarMoveRight = true;
						Level6Move.CarMoveLeft = false;
					}
				}
			} else {
					guiTexture.texture = normalTexture;
					Reverse.SetActive(true);
					ReverseDisabled.SetActive(false);
					Level6Move.axisH = 0;
					Level6Move.CarMoveRight = false;
					Level6Move.CarMoveLeft = false;
				}
			}
		}

	public virtual void Main()
	{
	}
}

/*
 * Runs the level 6 reverse touch button, mirroring the forward button. A touch that begins on its
 * GUI texture sets Level6Move to drive left with axisH = -1, disables the forward button and
 * switches on the level timer object. A frame with no touches undoes this.
 */
using System;
using UnityEngine;

[Serializable]
public class L6Reverse : MonoBehaviour
{
	public GameObject Forward;
	public GameObject ForwardDisabled;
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
		if ((Input.touchCount > 0)) {
				for (int touchIndex = 0; touchIndex < Input.touchCount; touchIndex++) {
					Touch touch = Input.GetTouch(touchIndex);
					// A began touch anywhere else does nothing here. Lifting all fingers is the
					// only way to reach the release branch below.
					if (touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position)) {
						guiTexture.texture = activeTexture;
						Forward.SetActive(false);
						ForwardDisabled.SetActive(true);
						L6GameTimer.SetActive(true);
						// A negative axisH makes Level6Move.CalculateVelocity produce negative
						// Velocity, which reverses the wheel torque.
						Level6Move.axisH = -1;
						Level6Move.CarMoveLeft = true;
						Level6Move.CarMoveRight = false;
					}
				}
			} else {
					guiTexture.texture = normalTexture;
					Forward.SetActive(true);
					ForwardDisabled.SetActive(false);
					Level6Move.axisH = 0;
					Level6Move.CarMoveLeft = false;
					Level6Move.CarMoveRight = false;
				}
			}
		}

	public virtual void Main()
	{
	}
}

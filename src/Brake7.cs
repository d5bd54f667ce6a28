/*
 * Runs an on-screen handbrake button for the level 7 car. Each frame it shows or hides its GUI
 * texture from ShowGUI. A touch that begins on the texture engages Level7Move's handbrake and
 * swaps the forward and reverse buttons for their disabled versions.
 */
using System;
using UnityEngine;

[Serializable]
public class Brake7 : MonoBehaviour
{
	public GameObject Forward;
	public GameObject Reverse;
	public Texture2D normalTexture;
	public Texture2D activeTexture;
	public GameObject forwardDisabled;
	public GameObject reverseDisabled;
	/// <summary>
	/// ShowGUI is static, so every instance shares it; each instance's Start sets it to true.
	/// </summary>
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
		// Once engaged, the handbrake stays on while any finger is on the screen, even one that
		// started elsewhere. Only a frame with zero touches runs the else branch, which restores
		// the buttons and releases the handbrake.
		if ((Input.touchCount > 0)) {
				for (int touchIndex = 0; touchIndex < Input.touchCount; touchIndex++) {
					Touch touch = Input.GetTouch(touchIndex);
					// Only the Began phase counts, so a finger that slides onto the button does
					// not press it.
					if (touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position)) {
						guiTexture.texture = activeTexture;
						Forward.SetActive(false);
						Reverse.SetActive(false);
						forwardDisabled.SetActive(true);
						reverseDisabled.SetActive(true);
						Level7Move.CarHandbrake = true;
						// Zeroing axisH and both move flags stops any drive input in the same
						// frame the brake engages.
						Level7Move.axisH = 0;
						Level7Move.CarMoveRight = false;
						Level7Move.CarMoveLeft = false;
					}
				}
			} else {
					guiTexture.texture = normalTexture;
					Forward.SetActive(true);
					Reverse.SetActive(true);
					forwardDisabled.SetActive(false);
					reverseDisabled.SetActive(false);
					Level7Move.CarHandbrake = false;
				}
			}
		}

	public virtual void Main()
	{
	}
}

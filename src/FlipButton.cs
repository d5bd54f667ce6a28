/*
 * Shows a GUI texture button while the shared ShowGUI flag is set, and deactivates the Flip object
 * when a new touch lands on the button.
 */
using UnityEngine;

public class FlipButton : MonoBehaviour
{
	public GameObject Flip;
	/// <summary>
	/// Static, so one value is shared by every instance; Start sets it true, and any code may clear
	/// it to hide them all.
	/// </summary>
	public static bool ShowGUI;
	
	static FlipButton ()
	{
		ShowGUI = false;
	}
	
	public virtual void Start ()
	{
		ShowGUI = true;
	}
	
	public virtual void Update ()
	{
		if (ShowGUI) {
			guiTexture.enabled = true;
		} else {
			guiTexture.enabled = false;
		}
		
		if (ShowGUI) {
			if (Input.touchCount > 0) {
				for (int i = 0; i < Input.touchCount; i++) {
					Touch touch = Input.GetTouch(i);
					if (touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position)) {
						this.Flip.active = false;
					}
				}
			}
		}
	}
}

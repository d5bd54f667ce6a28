/*
 * A touch button shown while ShowGUI is set; a new touch on it shows the active texture and lifts
 * PlatformControl upward in world space.
 */
using UnityEngine;

public class PlatformLiftButton : MonoBehaviour
{
	public GameObject PlatformControl;
	public float Speed;
	public Texture2D normalTexture;
	public Texture2D activeTexture;
	/// <summary>
	/// Static and shared by all instances of this class; Start sets it true.
	/// </summary>
	public static bool ShowGUI;
	
	static PlatformLiftButton ()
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
						guiTexture.texture = activeTexture;
						// Only Began touches count, so each tap lifts one frame's worth, e.g.
						// Speed 10 at deltaTime 0.016 gives 0.16 units.
						PlatformControl.transform.Translate(Vector3.up * Speed * Time.deltaTime, Space.World);
					}
				}
			} else {
				// With no touches at all the normal texture returns.
				guiTexture.texture = normalTexture;
			}
		}
	}
}

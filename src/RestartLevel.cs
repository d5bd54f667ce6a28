/*
 * Shows a touch button while ShowGUI is set; a new touch on it resets the shared death count to
 * zero and reloads the current scene.
 */
using UnityEngine;

public class RestartLevel : MonoBehaviour
{
	public PlayerDeathCounter targetScript;
	public static bool ShowGUI;
	
	static RestartLevel ()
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
						PlayerDeathCounter.PlayerDeaths = 0;
						// Static fields such as ShowGUI keep their values across the reload, and
						// Start sets it true again.
						Application.LoadLevel(Application.loadedLevel);
					}
				}
			}
		}
	}
}

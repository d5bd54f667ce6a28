/*
 * On any collider entering, shows the menu, flips time between 0 and 1, and pauses audio.
 */
using UnityEngine;

public class TimeScaleToggle : MonoBehaviour
{
	public MenuManager menuManager;

	public virtual void OnTriggerEnter (Collider other)
	{
		menuManager.gameObject.SetActive(true);
	
		// Any nonzero scale, not only 1, becomes 0.
		if (Time.timeScale == 0) { 
			Time.timeScale = 1;
		} else {
			Time.timeScale = 0;
		}
		AudioListener.pause = true;
	}
}

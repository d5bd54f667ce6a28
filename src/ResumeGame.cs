/*
 * Restores normal time at start; while audio is paused, counts Timer down, then unpauses audio and
 * resets Timer to 3.
 */
using UnityEngine;

public class ResumeGame : MonoBehaviour
{
	public float Timer = 1f;

	public virtual void Start ()
	{
		Time.timeScale = 1;
	}
	
	public virtual void Update ()
	{
		if (AudioListener.pause) {
			if (Timer > 0) {
				// deltaTime is scaled, so this countdown stalls while timeScale is 0.
				Timer -= Time.deltaTime;
			} else {
				print("test");
			}
			
			if (Timer <= 0) {
				AudioListener.pause = false;
				Timer = 3;
			}
		}
	}
}

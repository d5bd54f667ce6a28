/*
 * When the player enters this trigger, counts a death, shows the YouDied object and keeps it alive
 * across the scene reload that follows.
 */
using UnityEngine;

public class RestartTrigger : MonoBehaviour
{
	public GameObject YouDied;
	public static float PlayerDeaths;
	public GameObject AdSys;
	public PlayerDeathCounter targetScript;
	
	static RestartTrigger ()
	{
		PlayerDeaths = 0;
	}
	
	public virtual void OnTriggerEnter (Collider other)
	{
		if (other.tag == "Player") {
			PlayerDeathCounter.PlayerDeaths += 1;
			YouDied.SetActive(true);
			// Without this, reloading the level would destroy YouDied along with the scene.
			DontDestroyOnLoad(YouDied);
			Application.LoadLevel(Application.loadedLevel);
		}
	}
}

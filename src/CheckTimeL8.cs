/*
 * Awards the level 8 trophy once, at start, from the timer on the linked TimerScript. Every
 * threshold block is tested in sequence, and each match overwrites what earlier blocks wrote, so
 * the last passing block wins. A timer above 18 writes nothing. Above 12 up to 18 gives gold,
 * above 9 up to 12 gives silver, and 9 or less gives bronze. The winning trophy object is
 * activated and the other two deactivated, with L83, L82 and L81 saved as 1 for the winner and 0
 * for the rest.
 */
using UnityEngine;

public class CheckTimeL8 : MonoBehaviour
{
	 public float timer;
	
	/// <summary>
	/// The timer is read only in Start, so the value judged is the one at the moment this component
	/// starts; later changes are ignored.
	/// </summary>
	public TimerScript timerScript;
	
	public GameObject GoldTrophy;
	public GameObject SilverTrophy;
	public GameObject BronzeTrophy;
	
	// Use this for initialization
	void Start ()
	{
		
		
		// Above 18 no block matches, so nothing is saved and the trophies keep their scene states.
		// Timer 15 passes this test and the 17, 16 and 15 tests, fails at 14, and keeps gold.
		if (!(timerScript.timer > 18)) {
			
			// Each block sets one key to 1 and the other two to 0, so after any matching run
			// exactly one of L83, L82 and L81 holds 1.
			PlayerPrefs.SetFloat ("L83", 1);
			GoldTrophy.SetActive (true);
				
			PlayerPrefs.SetFloat ("L82", 0);
			SilverTrophy.SetActive (false);
				
			PlayerPrefs.SetFloat ("L81", 0);
			BronzeTrophy.SetActive (false);
		
		}
			
		if (!(timerScript.timer > 17)) {
			
			PlayerPrefs.SetFloat ("L83", 1);
			GoldTrophy.SetActive (true);
				
			PlayerPrefs.SetFloat ("L82", 0);
			SilverTrophy.SetActive (false);
				
			PlayerPrefs.SetFloat ("L81", 0);
			BronzeTrophy.SetActive (false);
		}
			
		if (!(timerScript.timer > 16)) {
			
			PlayerPrefs.SetFloat ("L83", 1);
			GoldTrophy.SetActive (true);
				
			PlayerPrefs.SetFloat ("L82", 0);
			SilverTrophy.SetActive (false);
				
			PlayerPrefs.SetFloat ("L81", 0);
			BronzeTrophy.SetActive (false);
		}
			
		if (!(timerScript.timer > 15)) {
			
			PlayerPrefs.SetFloat ("L83", 1);
			GoldTrophy.SetActive (true);
				
			PlayerPrefs.SetFloat ("L82", 0);
			SilverTrophy.SetActive (false);
				
			PlayerPrefs.SetFloat ("L81", 0);
			BronzeTrophy.SetActive (false);
		}
			
		if (!(timerScript.timer > 14)) {
			
			PlayerPrefs.SetFloat ("L83", 1);
			GoldTrophy.SetActive (true);
				
			PlayerPrefs.SetFloat ("L82", 0);
			SilverTrophy.SetActive (false);
				
			PlayerPrefs.SetFloat ("L81", 0);
			BronzeTrophy.SetActive (false);
		}
			
		if (!(timerScript.timer > 13)) {
			
			PlayerPrefs.SetFloat ("L83", 1);
			GoldTrophy.SetActive (true);
				
			PlayerPrefs.SetFloat ("L82", 0);
			SilverTrophy.SetActive (false);
				
			PlayerPrefs.SetFloat ("L81", 0);
			BronzeTrophy.SetActive (false);
		}
			
		// Silver overrides the gold written above for any timer at or below 12. Timer 10.5 passes
		// the 12 and 11 tests, fails at 10, and ends with silver.
		if (!(timerScript.timer > 12)) {
			
			PlayerPrefs.SetFloat ("L82", 1);
			SilverTrophy.SetActive (true);
				
			PlayerPrefs.SetFloat ("L83", 0);
			GoldTrophy.SetActive (false);
				
			PlayerPrefs.SetFloat ("L81", 0);
			BronzeTrophy.SetActive (false);
		}
			
		if (!(timerScript.timer > 11)) {
			
			PlayerPrefs.SetFloat ("L82", 1);
			SilverTrophy.SetActive (true);
				
			PlayerPrefs.SetFloat ("L83", 0);
			GoldTrophy.SetActive (false);
				
			PlayerPrefs.SetFloat ("L81", 0);
			BronzeTrophy.SetActive (false);
		}
			
		if (!(timerScript.timer > 10)) {
			
			PlayerPrefs.SetFloat ("L82", 1);
			SilverTrophy.SetActive (true);
				
			PlayerPrefs.SetFloat ("L83", 0);
			GoldTrophy.SetActive (false);
				
			PlayerPrefs.SetFloat ("L81", 0);
			BronzeTrophy.SetActive (false);
		}
			
		// Bronze begins at 9 or less. Timer 4 passes every block down to 4, fails the 3 test, and
		// finishes with bronze.
		if (!(timerScript.timer > 9)) {
			
			PlayerPrefs.SetFloat ("L81", 1);
			BronzeTrophy.SetActive (true);
				
			PlayerPrefs.SetFloat ("L83", 0);
			GoldTrophy.SetActive (false);
				
			PlayerPrefs.SetFloat ("L82", 0);
			SilverTrophy.SetActive (false);
		}
			
		if (!(timerScript.timer > 8)) {
			
			PlayerPrefs.SetFloat ("L81", 1);
			BronzeTrophy.SetActive (true);
				
			PlayerPrefs.SetFloat ("L83", 0);
			GoldTrophy.SetActive (false);
				
			PlayerPrefs.SetFloat ("L82", 0);
			SilverTrophy.SetActive (false);
		}
			
		if (!(timerScript.timer > 7)) {
			
			PlayerPrefs.SetFloat ("L81", 1);
			BronzeTrophy.SetActive (true);
				
			PlayerPrefs.SetFloat ("L83", 0);
			GoldTrophy.SetActive (false);
				
			PlayerPrefs.SetFloat ("L82", 0);
			SilverTrophy.SetActive (false);
		}
			
		if (!(timerScript.timer > 6)) {
			
			PlayerPrefs.SetFloat ("L81", 1);
			BronzeTrophy.SetActive (true);
				
			PlayerPrefs.SetFloat ("L83", 0);
			GoldTrophy.SetActive (false);
				
			PlayerPrefs.SetFloat ("L82", 0);
			SilverTrophy.SetActive (false);
		}
			
		if (!(timerScript.timer > 5)) {
			
			PlayerPrefs.SetFloat ("L81", 1);
			BronzeTrophy.SetActive (true);
				
			PlayerPrefs.SetFloat ("L83", 0);
			GoldTrophy.SetActive (false);
				
			PlayerPrefs.SetFloat ("L82", 0);
			SilverTrophy.SetActive (false);
		}
			
		if (!(timerScript.timer > 4)) {
			
			PlayerPrefs.SetFloat ("L81", 1);
			BronzeTrophy.SetActive (true);
				
			PlayerPrefs.SetFloat ("L83", 0);
			GoldTrophy.SetActive (false);
				
			PlayerPrefs.SetFloat ("L82", 0);
			SilverTrophy.SetActive (false);
		}
			
		if (!(timerScript.timer > 3)) {
			
			PlayerPrefs.SetFloat ("L81", 1);
			BronzeTrophy.SetActive (true);
				
			PlayerPrefs.SetFloat ("L83", 0);
			GoldTrophy.SetActive (false);
				
			PlayerPrefs.SetFloat ("L82", 0);
			SilverTrophy.SetActive (false);
		}
			
		if (!(timerScript.timer > 2)) {
			
			PlayerPrefs.SetFloat ("L81", 1);
			BronzeTrophy.SetActive (true);
				
			PlayerPrefs.SetFloat ("L83", 0);
			GoldTrophy.SetActive (false);
				
			PlayerPrefs.SetFloat ("L82", 0);
			SilverTrophy.SetActive (false);
		}
			
		if (!(timerScript.timer > 1)) {
			
			PlayerPrefs.SetFloat ("L81", 1);
			BronzeTrophy.SetActive (true);
				
			PlayerPrefs.SetFloat ("L83", 0);
			GoldTrophy.SetActive (false);
				
			PlayerPrefs.SetFloat ("L82", 0);
			SilverTrophy.SetActive (false);
		}
			
		// Zero and negative timers also reach this block and repeat the same bronze writes.
		if (!(timerScript.timer > 0)) {
			
			PlayerPrefs.SetFloat ("L81", 1);
			BronzeTrophy.SetActive (true);
				
			PlayerPrefs.SetFloat ("L83", 0);
			GoldTrophy.SetActive (false);
				
			PlayerPrefs.SetFloat ("L82", 0);
			SilverTrophy.SetActive (false);
		}

		
		
	}
	
	
	

}

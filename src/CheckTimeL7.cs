/*
 * Awards the level 7 trophy once, at start, from the timer value on the linked TimerScript. The
 * threshold blocks run in order, and a later match overwrites an earlier one, so the last block
 * that passes decides the result. A timer above 14 writes nothing. Above 10 up to 14 gives gold,
 * above 5 up to 10 gives silver, and 5 or less gives bronze. The chosen trophy is shown and the
 * other two hidden, while L73, L72 and L71 store 1 for the shown trophy and 0 for the others.
 */
using UnityEngine;

public class CheckTimeL7 : MonoBehaviour
{
	 public float timer;
	
	public TimerScript timerScript;
	
	public GameObject GoldTrophy;
	public GameObject SilverTrophy;
	public GameObject BronzeTrophy;
	
	// Use this for initialization
	void Start ()
	{
		// Timer 12 passes this test and the next two but fails the 11 test, so the gold set here
		// survives. Above 14 no block runs: the trophies keep their scene states and the stored
		// keys stay unchanged.
		if (!(timerScript.timer > 14)) {
			
			// Each block writes all three keys, so the order of the writes inside a block does not
			// change the outcome.
			PlayerPrefs.SetFloat ("L73", 1);
			GoldTrophy.SetActive (true);
				
			PlayerPrefs.SetFloat ("L72", 0);
			SilverTrophy.SetActive (false);
				
			PlayerPrefs.SetFloat ("L71", 0);
			BronzeTrophy.SetActive (false);
		
		}
			
		if (!(timerScript.timer > 13)) {
			
			PlayerPrefs.SetFloat ("L73", 1);
			GoldTrophy.SetActive (true);
				
			PlayerPrefs.SetFloat ("L72", 0);
			SilverTrophy.SetActive (false);
				
			PlayerPrefs.SetFloat ("L71", 0);
			BronzeTrophy.SetActive (false);
		}
			
		if (!(timerScript.timer > 12)) {
			
			PlayerPrefs.SetFloat ("L73", 1);
			GoldTrophy.SetActive (true);
				
			PlayerPrefs.SetFloat ("L72", 0);
			SilverTrophy.SetActive (false);
				
			PlayerPrefs.SetFloat ("L71", 0);
			BronzeTrophy.SetActive (false);
		}
			
		if (!(timerScript.timer > 11)) {
			
			PlayerPrefs.SetFloat ("L73", 1);
			GoldTrophy.SetActive (true);
				
			PlayerPrefs.SetFloat ("L72", 0);
			SilverTrophy.SetActive (false);
				
			PlayerPrefs.SetFloat ("L71", 0);
			BronzeTrophy.SetActive (false);
		}
			
		// From here silver replaces gold. Timer 7.5 matches the 14 to 10 tests, then the 9 and 8
		// tests, fails at 7, and ends with silver.
		if (!(timerScript.timer > 10)) {
			
			PlayerPrefs.SetFloat ("L72", 1);
			SilverTrophy.SetActive (true);
				
			PlayerPrefs.SetFloat ("L73", 0);
			GoldTrophy.SetActive (false);
				
			PlayerPrefs.SetFloat ("L71", 0);
			BronzeTrophy.SetActive (false);
		}
			
		if (!(timerScript.timer > 9)) {
			
			PlayerPrefs.SetFloat ("L72", 1);
			SilverTrophy.SetActive (true);
				
			PlayerPrefs.SetFloat ("L73", 0);
			GoldTrophy.SetActive (false);
				
			PlayerPrefs.SetFloat ("L71", 0);
			BronzeTrophy.SetActive (false);
		}
			
		if (!(timerScript.timer > 8)) {
			
			PlayerPrefs.SetFloat ("L72", 1);
			SilverTrophy.SetActive (true);
				
			PlayerPrefs.SetFloat ("L73", 0);
			GoldTrophy.SetActive (false);
				
			PlayerPrefs.SetFloat ("L71", 0);
			BronzeTrophy.SetActive (false);
		}
			
		if (!(timerScript.timer > 7)) {
			
			PlayerPrefs.SetFloat ("L72", 1);
			SilverTrophy.SetActive (true);
				
			PlayerPrefs.SetFloat ("L73", 0);
			GoldTrophy.SetActive (false);
				
			PlayerPrefs.SetFloat ("L71", 0);
			BronzeTrophy.SetActive (false);
		}
			
		if (!(timerScript.timer > 6)) {
			
			PlayerPrefs.SetFloat ("L72", 1);
			SilverTrophy.SetActive (true);
				
			PlayerPrefs.SetFloat ("L73", 0);
			GoldTrophy.SetActive (false);
				
			PlayerPrefs.SetFloat ("L71", 0);
			BronzeTrophy.SetActive (false);
		}
			
		// Bronze from here on. Every later block repeats the same writes, so any timer at or below
		// 5, including zero or negative, ends with bronze.
		if (!(timerScript.timer > 5)) {
			
			PlayerPrefs.SetFloat ("L71", 1);
			BronzeTrophy.SetActive (true);
				
			PlayerPrefs.SetFloat ("L73", 0);
			GoldTrophy.SetActive (false);
				
			PlayerPrefs.SetFloat ("L72", 0);
			SilverTrophy.SetActive (false);
		}
			
		if (!(timerScript.timer > 4)) {
			
			PlayerPrefs.SetFloat ("L71", 1);
			BronzeTrophy.SetActive (true);
				
			PlayerPrefs.SetFloat ("L73", 0);
			GoldTrophy.SetActive (false);
				
			PlayerPrefs.SetFloat ("L72", 0);
			SilverTrophy.SetActive (false);
		}
			
		if (!(timerScript.timer > 3)) {
			
			PlayerPrefs.SetFloat ("L71", 1);
			BronzeTrophy.SetActive (true);
				
			PlayerPrefs.SetFloat ("L73", 0);
			GoldTrophy.SetActive (false);
				
			PlayerPrefs.SetFloat ("L72", 0);
			SilverTrophy.SetActive (false);
		}
			
		if (!(timerScript.timer > 2)) {
			
			PlayerPrefs.SetFloat ("L71", 1);
			BronzeTrophy.SetActive (true);
				
			PlayerPrefs.SetFloat ("L73", 0);
			GoldTrophy.SetActive (false);
				
			PlayerPrefs.SetFloat ("L72", 0);
			SilverTrophy.SetActive (false);
		}
			
		if (!(timerScript.timer > 1)) {
			
			PlayerPrefs.SetFloat ("L71", 1);
			BronzeTrophy.SetActive (true);
				
			PlayerPrefs.SetFloat ("L73", 0);
			GoldTrophy.SetActive (false);
				
			PlayerPrefs.SetFloat ("L72", 0);
			SilverTrophy.SetActive (false);
		}
			
		if (!(timerScript.timer > 0)) {
			
			PlayerPrefs.SetFloat ("L71", 1);
			BronzeTrophy.SetActive (true);
				
			PlayerPrefs.SetFloat ("L73", 0);
			GoldTrophy.SetActive (false);
				
			PlayerPrefs.SetFloat ("L72", 0);
			SilverTrophy.SetActive (false);
		}

		
		
	}
	


}

/*
 * Awards one level 13 trophy from timerScript.timer, once, in Start. It shows the matching trophy
 * object, hides the other two, and stores 1 under that trophy's PlayerPrefs key and 0 under the
 * others. L133, L132 and L131 pair with gold, silver and bronze. The thresholds are separate ifs,
 * not else-ifs, so every block whose bound the timer meets runs in turn and the last one wins. The
 * lowest bound reached therefore decides the result. A timer above 13 matches no block, so the
 * trophies and saved values are left as they were.
 */
using UnityEngine;

public class CheckTimeL13 : MonoBehaviour {
	public float timer;

	public TimerScript timerScript;		

	public GameObject GoldTrophy;
	public GameObject SilverTrophy;
	public GameObject BronzeTrophy;		

	public void  Start (){

		// Gold covers 8 < timer <= 13. The five gold blocks write identical values, so running
		// several of them in a row changes nothing.
		if (timerScript.timer <= 13) {
				PlayerPrefs.SetFloat("L133", 1);
				GoldTrophy.SetActive(true);
				PlayerPrefs.SetFloat("L132", 0);
				SilverTrophy.SetActive(false);
				PlayerPrefs.SetFloat("L131", 0);
				BronzeTrophy.SetActive(false);
		}
		if (timerScript.timer <= 12) {
				PlayerPrefs.SetFloat("L133", 1);
				GoldTrophy.SetActive(true);
				PlayerPrefs.SetFloat("L132", 0);
				SilverTrophy.SetActive(false);
				PlayerPrefs.SetFloat("L131", 0);
				BronzeTrophy.SetActive(false);
		}
		if (timerScript.timer <= 11) {
				PlayerPrefs.SetFloat("L133", 1);
				GoldTrophy.SetActive(true);
				PlayerPrefs.SetFloat("L132", 0);
				SilverTrophy.SetActive(false);
				PlayerPrefs.SetFloat("L131", 0);
				BronzeTrophy.SetActive(false);
		}
		if (timerScript.timer <= 10) {
				PlayerPrefs.SetFloat("L133", 1);
				GoldTrophy.SetActive(true);
				PlayerPrefs.SetFloat("L132", 0);
				SilverTrophy.SetActive(false);
				PlayerPrefs.SetFloat("L131", 0);
				BronzeTrophy.SetActive(false);
		}
		if (timerScript.timer <= 9) {
				PlayerPrefs.SetFloat("L133", 1);
				GoldTrophy.SetActive(true);
				PlayerPrefs.SetFloat("L132", 0);
				SilverTrophy.SetActive(false);
				PlayerPrefs.SetFloat("L131", 0);
				BronzeTrophy.SetActive(false);
		}
		// Silver covers 5 < timer <= 8. Example: timer 6.2 runs the gold blocks for 13 down to 9,
		// then the silver blocks for 8 and 7. It fails the test at 6, so it ends with silver.
		if (timerScript.timer <= 8) {
				PlayerPrefs.SetFloat("L132", 1);
				SilverTrophy.SetActive(true);
				PlayerPrefs.SetFloat("L133", 0);
				GoldTrophy.SetActive(false);
				PlayerPrefs.SetFloat("L131", 0);
				BronzeTrophy.SetActive(false);
		}
		if (timerScript.timer <= 7) {
				PlayerPrefs.SetFloat("L132", 1);
				SilverTrophy.SetActive(true);
				PlayerPrefs.SetFloat("L133", 0);
				GoldTrophy.SetActive(false);
				PlayerPrefs.SetFloat("L131", 0);
				BronzeTrophy.SetActive(false);
		}
		if (timerScript.timer <= 6) {
				PlayerPrefs.SetFloat("L132", 1);
				SilverTrophy.SetActive(true);
				PlayerPrefs.SetFloat("L133", 0);
				GoldTrophy.SetActive(false);
				PlayerPrefs.SetFloat("L131", 0);
				BronzeTrophy.SetActive(false);
		}
		// Bronze covers timer <= 5, including zero and negative values, because every later block
		// also awards bronze.
		if (timerScript.timer <= 5) {
				PlayerPrefs.SetFloat("L131", 1);
				BronzeTrophy.SetActive(true);
				PlayerPrefs.SetFloat("L133", 0);
				GoldTrophy.SetActive(false);
				PlayerPrefs.SetFloat("L132", 0);
				SilverTrophy.SetActive(false);
		}
		if (timerScript.timer <= 4) {
				PlayerPrefs.SetFloat("L131", 1);
				BronzeTrophy.SetActive(true);
				PlayerPrefs.SetFloat("L133", 0);
				GoldTrophy.SetActive(false);
				PlayerPrefs.SetFloat("L132", 0);
				SilverTrophy.SetActive(false);
		}
		if (timerScript.timer <= 3) {
				PlayerPrefs.SetFloat("L131", 1);
				BronzeTrophy.SetActive(true);
				PlayerPrefs.SetFloat("L133", 0);
				GoldTrophy.SetActive(false);
				PlayerPrefs.SetFloat("L132", 0);
				SilverTrophy.SetActive(false);
		}
		if (timerScript.timer <= 2) {
				PlayerPrefs.SetFloat("L131", 1);
				BronzeTrophy.SetActive(true);
				PlayerPrefs.SetFloat("L133", 0);
				GoldTrophy.SetActive(false);
				PlayerPrefs.SetFloat("L132", 0);
				SilverTrophy.SetActive(false);
		}
		if (timerScript.timer <= 1) {
				PlayerPrefs.SetFloat("L131", 1);
				BronzeTrophy.SetActive(true);
				PlayerPrefs.SetFloat("L133", 0);
				GoldTrophy.SetActive(false);
				PlayerPrefs.SetFloat("L132", 0);
				SilverTrophy.SetActive(false);
		}
		if (timerScript.timer <= 0) {
				PlayerPrefs.SetFloat("L131", 1);
				BronzeTrophy.SetActive(true);
				PlayerPrefs.SetFloat("L133", 0);
				GoldTrophy.SetActive(false);
				PlayerPrefs.SetFloat("L132", 0);
				SilverTrophy.SetActive(false);
		}
	}

}

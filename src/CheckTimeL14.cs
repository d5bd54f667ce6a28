/*
 * Awards one level 14 trophy from timerScript.timer, once, in Start. It shows the matching trophy
 * object, hides the other two, and stores 1 under that trophy's PlayerPrefs key and 0 under the
 * others. L143, L142 and L141 pair with gold, silver and bronze. The thresholds are separate ifs,
 * not else-ifs, so every block whose bound the timer meets runs in turn and the last one wins. The
 * lowest bound reached therefore decides the result. A timer above 13 matches no block, so the
 * trophies and saved values are left as they were.
 */
using UnityEngine;

public class CheckTimeL14 : MonoBehaviour {
	public float timer;

	public TimerScript timerScript;		
		
	public GameObject GoldTrophy;
	public GameObject SilverTrophy;
	public GameObject BronzeTrophy;		
		
	public void  Start (){

		// Gold covers 7 < timer <= 13. Its six blocks write identical values, and silver starts
		// one bound lower than in level 13.
		if (timerScript.timer <= 13) {
				PlayerPrefs.SetFloat("L143", 1);
				GoldTrophy.SetActive(true);
				PlayerPrefs.SetFloat("L142", 0);
				SilverTrophy.SetActive(false);
				PlayerPrefs.SetFloat("L141", 0);
				BronzeTrophy.SetActive(false);
		}
		if (timerScript.timer <= 12) {
				PlayerPrefs.SetFloat("L143", 1);
				GoldTrophy.SetActive(true);
				PlayerPrefs.SetFloat("L142", 0);
				SilverTrophy.SetActive(false);
				PlayerPrefs.SetFloat("L141", 0);
				BronzeTrophy.SetActive(false);
		}
		if (timerScript.timer <= 11) {
				PlayerPrefs.SetFloat("L143", 1);
				GoldTrophy.SetActive(true);
				PlayerPrefs.SetFloat("L142", 0);
				SilverTrophy.SetActive(false);
				PlayerPrefs.SetFloat("L141", 0);
				BronzeTrophy.SetActive(false);
		}
		if (timerScript.timer <= 10) {
				PlayerPrefs.SetFloat("L143", 1);
				GoldTrophy.SetActive(true);
				PlayerPrefs.SetFloat("L142", 0);
				SilverTrophy.SetActive(false);
				PlayerPrefs.SetFloat("L141", 0);
				BronzeTrophy.SetActive(false);
		}
		if (timerScript.timer <= 9) {
				PlayerPrefs.SetFloat("L143", 1);
				GoldTrophy.SetActive(true);
				PlayerPrefs.SetFloat("L142", 0);
				SilverTrophy.SetActive(false);
				PlayerPrefs.SetFloat("L141", 0);
				BronzeTrophy.SetActive(false);
		}
		if (timerScript.timer <= 8) {
				PlayerPrefs.SetFloat("L143", 1);
				GoldTrophy.SetActive(true);
				PlayerPrefs.SetFloat("L142", 0);
				SilverTrophy.SetActive(false);
				PlayerPrefs.SetFloat("L141", 0);
				BronzeTrophy.SetActive(false);
		}
		// Silver covers 4 < timer <= 7. Example: timer 4.5 runs the gold blocks for 13 down to 8,
		// then the silver blocks for 7, 6 and 5. It fails at 4, so it ends with silver.
		if (timerScript.timer <= 7) {
				PlayerPrefs.SetFloat("L142", 1);
				SilverTrophy.SetActive(true);
				PlayerPrefs.SetFloat("L143", 0);
				GoldTrophy.SetActive(false);
				PlayerPrefs.SetFloat("L141", 0);
				BronzeTrophy.SetActive(false);
		}
		if (timerScript.timer <= 6) {
				PlayerPrefs.SetFloat("L142", 1);
				SilverTrophy.SetActive(true);
				PlayerPrefs.SetFloat("L143", 0);
				GoldTrophy.SetActive(false);
				PlayerPrefs.SetFloat("L141", 0);
				BronzeTrophy.SetActive(false);
		}
		if (timerScript.timer <= 5) {
				PlayerPrefs.SetFloat("L142", 1);
				SilverTrophy.SetActive(true);
				PlayerPrefs.SetFloat("L143", 0);
				GoldTrophy.SetActive(false);
				PlayerPrefs.SetFloat("L141", 0);
				BronzeTrophy.SetActive(false);
		}
		// Bronze covers timer <= 4, zero and negative values included, because every later block
		// also awards bronze.
		if (timerScript.timer <= 4) {
				PlayerPrefs.SetFloat("L141", 1);
				BronzeTrophy.SetActive(true);
				PlayerPrefs.SetFloat("L143", 0);
				GoldTrophy.SetActive(false);
				PlayerPrefs.SetFloat("L142", 0);
				SilverTrophy.SetActive(false);
		}
		if (timerScript.timer <= 3) {
				PlayerPrefs.SetFloat("L141", 1);
				BronzeTrophy.SetActive(true);
				PlayerPrefs.SetFloat("L143", 0);
				GoldTrophy.SetActive(false);
				PlayerPrefs.SetFloat("L142", 0);
				SilverTrophy.SetActive(false);
		}
		if (timerScript.timer <= 2) {
				PlayerPrefs.SetFloat("L141", 1);
				BronzeTrophy.SetActive(true);
				PlayerPrefs.SetFloat("L143", 0);
				GoldTrophy.SetActive(false);
				PlayerPrefs.SetFloat("L142", 0);
				SilverTrophy.SetActive(false);
		}
		if (timerScript.timer <= 1) {
				PlayerPrefs.SetFloat("L141", 1);
				BronzeTrophy.SetActive(true);
				PlayerPrefs.SetFloat("L143", 0);
				GoldTrophy.SetActive(false);
				PlayerPrefs.SetFloat("L142", 0);
				SilverTrophy.SetActive(false);
		}
		if (timerScript.timer <= 0) {
				PlayerPrefs.SetFloat("L141", 1);
				BronzeTrophy.SetActive(true);
				PlayerPrefs.SetFloat("L143", 0);
				GoldTrophy.SetActive(false);
				PlayerPrefs.SetFloat("L142", 0);
				SilverTrophy.SetActive(false);
		}
	}
}

/*
 * Grades a level 2 run once, at Start, from timerScript.timer. It enables one trophy and stores 1
 * under its PlayerPrefs key ("L23" gold, "L22" silver, "L21" bronze) and 0 under the other two.
 * The checks run top to bottom and each match overwrites the last, so the lowest matching
 * threshold wins. Above 6 and up to 10 is gold, above 4 and up to 6 is silver, and 4 or less is
 * bronze. Above 10 nothing changes.
 */
using UnityEngine;

public class CheckTimeL2 : MonoBehaviour {

	public float timer;
	public TimerScript timerScript;

	public GameObject GoldTrophy;
	public GameObject SilverTrophy;
	public GameObject BronzeTrophy;

	void Start () {
		// A timer of 7.3 matches 10, 9 and 8, all gold, then fails 7, so the result is gold;
		// repeated gold checks never change the outcome.
		if (timerScript.timer <= 10) {
			PlayerPrefs.SetFloat("L23", 1);
			GoldTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L22", 0);
			SilverTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L21", 0);
			BronzeTrophy.SetActive(false);
		}
		if (timerScript.timer <= 9) {
			PlayerPrefs.SetFloat("L23", 1);
			GoldTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L22", 0);
			SilverTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L21", 0);
			BronzeTrophy.SetActive(false);
		}
		if (timerScript.timer <= 8) {
			PlayerPrefs.SetFloat("L23", 1);
			GoldTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L22", 0);
			SilverTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L21", 0);
			BronzeTrophy.SetActive(false);
		}
		if (timerScript.timer <= 7) {
			PlayerPrefs.SetFloat("L23", 1);
			GoldTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L22", 0);
			SilverTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L21", 0);
			BronzeTrophy.SetActive(false);
		}
        // A timer of 5 matches every gold check, then 6 and 5 here switch it to silver, and it
        // fails 4, so silver stays.
        if (timerScript.timer <= 6)
            {
            PlayerPrefs.SetFloat("L22", 1);
            SilverTrophy.SetActive(true);
            PlayerPrefs.SetFloat("L23", 0);
            GoldTrophy.SetActive(false);
            PlayerPrefs.SetFloat("L21", 0);
            BronzeTrophy.SetActive(false);
        }

        if (timerScript.timer <= 5)
        {
            PlayerPrefs.SetFloat("L22", 1);
            SilverTrophy.SetActive(true);
            PlayerPrefs.SetFloat("L23", 0);
            GoldTrophy.SetActive(false);
            PlayerPrefs.SetFloat("L21", 0);
            BronzeTrophy.SetActive(false);
        }

        // Every block from here down is bronze, so 4 or less, including zero and negative timers,
        // always ends on bronze.
        if (timerScript.timer <= 4)
        {
             PlayerPrefs.SetFloat("L21", 1);
             BronzeTrophy.SetActive(true);
             PlayerPrefs.SetFloat("L23", 0);
             GoldTrophy.SetActive(false);
             PlayerPrefs.SetFloat("L22", 0);
             SilverTrophy.SetActive(false);
        }

        if (timerScript.timer <= 3)
        {
            PlayerPrefs.SetFloat("L21", 1);
            BronzeTrophy.SetActive(true);
            PlayerPrefs.SetFloat("L23", 0);
            GoldTrophy.SetActive(false);
            PlayerPrefs.SetFloat("L22", 0);
            SilverTrophy.SetActive(false);
        }

        if (timerScript.timer <= 2)
        {
            PlayerPrefs.SetFloat("L21", 1);
            BronzeTrophy.SetActive(true);
            PlayerPrefs.SetFloat("L23", 0);
            GoldTrophy.SetActive(false);
            PlayerPrefs.SetFloat("L22", 0);
            SilverTrophy.SetActive(false);
        }

        if (timerScript.timer <= 1)
        {
            PlayerPrefs.SetFloat("L21", 1);
            BronzeTrophy.SetActive(true);
            PlayerPrefs.SetFloat("L23", 0);
            GoldTrophy.SetActive(false);
            PlayerPrefs.SetFloat("L22", 0);
            SilverTrophy.SetActive(false);
        }
        if (timerScript.timer <= 0)
        {
            PlayerPrefs.SetFloat("L21", 1);
            BronzeTrophy.SetActive(true);
            PlayerPrefs.SetFloat("L23", 0);
            GoldTrophy.SetActive(false);
            PlayerPrefs.SetFloat("L22", 0);
            SilverTrophy.SetActive(false);
        }
	}
}

/*
 * Grades a finished level 19 run once, at Start, by testing timerScript.timer against a ladder of
 * thresholds. It shows one trophy object, writes 1 to that trophy's PlayerPrefs key and writes 0
 * to the other two keys. Every check runs in order and each match overwrites the one before, so
 * the lowest matching threshold decides the result. Above 13 and up to 20 gives gold, above 8 and
 * up to 13 gives silver, and 8 or less gives bronze. Above 20 nothing is written and the trophies
 * keep their scene state.
 */
using UnityEngine;

public class CheckTimeL19 : MonoBehaviour {

	public float timer;
	public TimerScript timerScript;

	public GameObject GoldTrophy;
	public GameObject SilverTrophy;
	public GameObject BronzeTrophy;

	/// <summary>
	/// Start runs once, so timerScript.timer must already hold the final value by then; later
	/// changes to it are not graded.
	/// </summary>
	void Start () {
		// Gold band: the seven checks from 20 down to 14 are identical. A timer of 15.5 matches
		// the first five and sets gold, and any later gold match only writes gold again before the
		// silver checks are reached.
		if (timerScript.timer <= 20) {
			// "L193" pairs with GoldTrophy, "L192" with SilverTrophy and "L191" with BronzeTrophy
			// in every block; each block sets its own key to 1 and the other two to 0, so after
			// any match exactly one key reads 1.
			PlayerPrefs.SetFloat("L193", 1);
			GoldTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L192", 0);
			SilverTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L191", 0);
			BronzeTrophy.SetActive(false);
		}
		if (timerScript.timer <= 19) {
			PlayerPrefs.SetFloat("L193", 1);
			GoldTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L192", 0);
			SilverTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L191", 0);
			BronzeTrophy.SetActive(false);
		}
		if (timerScript.timer <= 18) {
			PlayerPrefs.SetFloat("L193", 1);
			GoldTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L192", 0);
			SilverTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L191", 0);
			BronzeTrophy.SetActive(false);
		}
		if (timerScript.timer <= 17) {
			PlayerPrefs.SetFloat("L193", 1);
			GoldTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L192", 0);
			SilverTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L191", 0);
			BronzeTrophy.SetActive(false);
		}
		if (timerScript.timer <= 16) {
			PlayerPrefs.SetFloat("L193", 1);
			GoldTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L192", 0);
			SilverTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L191", 0);
			BronzeTrophy.SetActive(false);
		}
		if (timerScript.timer <= 15) {
			PlayerPrefs.SetFloat("L193", 1);
			GoldTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L192", 0);
			SilverTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L191", 0);
			BronzeTrophy.SetActive(false);
		}
		if (timerScript.timer <= 14) {
             PlayerPrefs.SetFloat("L193", 1);
             GoldTrophy.SetActive(true);
             PlayerPrefs.SetFloat("L192", 0);
             SilverTrophy.SetActive(false);
             PlayerPrefs.SetFloat("L191", 0);
             BronzeTrophy.SetActive(false);
        }

             // Silver band: a timer of 11.5 passes the gold checks, then matches 13 and 12 here,
             // which replace gold with silver. It fails 10, so silver stays. There is no check at
             // 11, and none is needed because the check at 12 already covers that range.
             if (timerScript.timer <= 13)
             {
                 PlayerPrefs.SetFloat("L192", 1);
                 SilverTrophy.SetActive(true);
                 PlayerPrefs.SetFloat("L193", 0);
                 GoldTrophy.SetActive(false);
                 PlayerPrefs.SetFloat("L191", 0);
                 BronzeTrophy.SetActive(false);
             }

             if (timerScript.timer <= 12)
             {
                 PlayerPrefs.SetFloat("L192", 1);
                 SilverTrophy.SetActive(true);
                 PlayerPrefs.SetFloat("L193", 0);
                 GoldTrophy.SetActive(false);
                 PlayerPrefs.SetFloat("L191", 0);
                 BronzeTrophy.SetActive(false);
             }

        if (timerScript.timer <= 10)
        {
            PlayerPrefs.SetFloat("L192", 1);
            SilverTrophy.SetActive(true);
            PlayerPrefs.SetFloat("L193", 0);
            GoldTrophy.SetActive(false);
            PlayerPrefs.SetFloat("L191", 0);
            BronzeTrophy.SetActive(false);
        }

        if (timerScript.timer <= 9)
        {
            PlayerPrefs.SetFloat("L192", 1);
            SilverTrophy.SetActive(true);
            PlayerPrefs.SetFloat("L193", 0);
            GoldTrophy.SetActive(false);
            PlayerPrefs.SetFloat("L191", 0);
            BronzeTrophy.SetActive(false);
        }

        // Bronze band: every block from here down is bronze, so any timer of 8 or less ends on
        // bronze, including zero and negative values.
        if (timerScript.timer <= 8)
        {
             PlayerPrefs.SetFloat("L191", 1);
             BronzeTrophy.SetActive(true);
             PlayerPrefs.SetFloat("L193", 0);
             GoldTrophy.SetActive(false);
             PlayerPrefs.SetFloat("L192", 0);
             SilverTrophy.SetActive(false);
        }

        if (timerScript.timer <= 7)
        {
            PlayerPrefs.SetFloat("L191", 1);
            BronzeTrophy.SetActive(true);
            PlayerPrefs.SetFloat("L193", 0);
            GoldTrophy.SetActive(false);
            PlayerPrefs.SetFloat("L192", 0);
            SilverTrophy.SetActive(false);
        }

        if (timerScript.timer <= 6)
        {
            PlayerPrefs.SetFloat("L191", 1);
            BronzeTrophy.SetActive(true);
            PlayerPrefs.SetFloat("L193", 0);
            GoldTrophy.SetActive(false);
            PlayerPrefs.SetFloat("L192", 0);
            SilverTrophy.SetActive(false);
        }

        if (timerScript.timer <= 5)
        {
            PlayerPrefs.SetFloat("L191", 1);
            BronzeTrophy.SetActive(true);
            PlayerPrefs.SetFloat("L193", 0);
            GoldTrophy.SetActive(false);
            PlayerPrefs.SetFloat("L192", 0);
            SilverTrophy.SetActive(false);
        }

        if (timerScript.timer <= 4)
        {
            PlayerPrefs.SetFloat("L191", 1);
            BronzeTrophy.SetActive(true);
            PlayerPrefs.SetFloat("L193", 0);
            GoldTrophy.SetActive(false);
            PlayerPrefs.SetFloat("L192", 0);
            SilverTrophy.SetActive(false);
        }

        if (timerScript.timer <= 3)
        {
            PlayerPrefs.SetFloat("L191", 1);
            BronzeTrophy.SetActive(true);
            PlayerPrefs.SetFloat("L193", 0);
            GoldTrophy.SetActive(false);
            PlayerPrefs.SetFloat("L192", 0);
            SilverTrophy.SetActive(false);
        }

        if (timerScript.timer <= 2)
        {
            PlayerPrefs.SetFloat("L191", 1);
            BronzeTrophy.SetActive(true);
            PlayerPrefs.SetFloat("L193", 0);
            GoldTrophy.SetActive(false);
            PlayerPrefs.SetFloat("L192", 0);
            SilverTrophy.SetActive(false);
        }

        if (timerScript.timer <= 1)
        {
            PlayerPrefs.SetFloat("L191", 1);
            BronzeTrophy.SetActive(true);
            PlayerPrefs.SetFloat("L193", 0);
            GoldTrophy.SetActive(false);
            PlayerPrefs.SetFloat("L192", 0);
            SilverTrophy.SetActive(false);
        }
        // A value such as 0.4 already matched the check at 1, so this block only rewrites bronze.
        if (timerScript.timer <= 0)
        {
            PlayerPrefs.SetFloat("L191", 1);
            BronzeTrophy.SetActive(true);
            PlayerPrefs.SetFloat("L193", 0);
            GoldTrophy.SetActive(false);
            PlayerPrefs.SetFloat("L192", 0);
            SilverTrophy.SetActive(false);
        }
	}
}

/*
 * Awards the level 6 trophy once, in Start, from timerScript.timer. The value is tested against
 * thresholds from 22 down to 0. Each block that passes shows one trophy, hides the other two,
 * stores 1 under its PlayerPrefs key and 0 under the other two keys. The blocks run in descending
 * order, so the last passing block (the lowest threshold the timer still fits under) decides the
 * result.
 */
using System;
using UnityEngine;

[Serializable]
public class CheckTimeL6 : MonoBehaviour
{
	public float timer;
	/// <summary>
	/// Read only once, in Start, so the timer must already hold its final value when this component
	/// starts.
	/// </summary>
	public TimerScript timerScript;
	public GameObject GoldTrophy;
	public GameObject SilverTrophy;
	public GameObject BronzeTrophy;

	public virtual void Start()
	{
		// A timer above 22 fails every test, so no trophy object is touched and no PlayerPrefs key
		// is written. The scene's inspector settings and any earlier stored values stay as they
		// were.
		if (!(timerScript.timer > 22)) {
			PlayerPrefs.SetFloat("L63", 1);
			GoldTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L62", 0);
			SilverTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L61", 0);
			BronzeTrophy.SetActive(false);
		}
		// The blocks for 22 down to 10 all award gold, so together they behave like one test for
		// timer ≤ 22. Any value from just above 9 up to 22 ends on gold.
		if (!(timerScript.timer > 21)) {
			PlayerPrefs.SetFloat("L63", 1);
			GoldTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L62", 0);
			SilverTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L61", 0);
			BronzeTrophy.SetActive(false);
		}
		if (!(timerScript.timer > 20)) {
			PlayerPrefs.SetFloat("L63", 1);
			GoldTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L62", 0);
			SilverTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L61", 0);
			BronzeTrophy.SetActive(false);
		}
		if (!(timerScript.timer > 19)) {
			PlayerPrefs.SetFloat("L63", 1);
			GoldTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L62", 0);
			SilverTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L61", 0);
			BronzeTrophy.SetActive(false);
		}
		if (!(timerScript.timer > 18)) {
			PlayerPrefs.SetFloat("L63", 1);
			GoldTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L62", 0);
			SilverTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L61", 0);
			BronzeTrophy.SetActive(false);
		}
		if (!(timerScript.timer > 17)) {
			PlayerPrefs.SetFloat("L63", 1);
			GoldTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L62", 0);
			SilverTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L61", 0);
			BronzeTrophy.SetActive(false);
		}
		if (!(timerScript.timer > 16)) {
			PlayerPrefs.SetFloat("L63", 1);
			GoldTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L62", 0);
			SilverTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L61", 0);
			BronzeTrophy.SetActive(false);
		}
		if (!(timerScript.timer > 15)) {
			PlayerPrefs.SetFloat("L63", 1);
			GoldTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L62", 0);
			SilverTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L61", 0);
			BronzeTrophy.SetActive(false);
		}
		if (!(timerScript.timer > 14)) {
			PlayerPrefs.SetFloat("L63", 1);
			GoldTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L62", 0);
			SilverTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L61", 0);
			BronzeTrophy.SetActive(false);
		}
		if (!(timerScript.timer > 13)) {
			PlayerPrefs.SetFloat("L63", 1);
			GoldTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L62", 0);
			SilverTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L61", 0);
			BronzeTrophy.SetActive(false);
		}
		if (!(timerScript.timer > 12)) {
			PlayerPrefs.SetFloat("L63", 1);
			GoldTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L62", 0);
			SilverTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L61", 0);
			BronzeTrophy.SetActive(false);
		}
		if (!(timerScript.timer > 11)) {
			PlayerPrefs.SetFloat("L63", 1);
			GoldTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L62", 0);
			SilverTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L61", 0);
			BronzeTrophy.SetActive(false);
		}
		if (!(timerScript.timer > 10)) {
			PlayerPrefs.SetFloat("L63", 1);
			GoldTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L62", 0);
			SilverTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L61", 0);
			BronzeTrophy.SetActive(false);
		}
		// Silver overrides gold for timer ≤ 9. Example: 7.5 passes the gold blocks and the silver
		// blocks for 9 and 8, then fails the 7 test, so silver is the final award.
		if (!(timerScript.timer > 9)) {
			PlayerPrefs.SetFloat("L62", 1);
			SilverTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L63", 0);
			GoldTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L61", 0);
			BronzeTrophy.SetActive(false);
		}
		if (!(timerScript.timer > 8)) {
			PlayerPrefs.SetFloat("L62", 1);
			SilverTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L63", 0);
			GoldTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L61", 0);
			BronzeTrophy.SetActive(false);
		}
		if (!(timerScript.timer > 7)) {
			PlayerPrefs.SetFloat("L62", 1);
			SilverTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L63", 0);
			GoldTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L61", 0);
			BronzeTrophy.SetActive(false);
		}
		if (!(timerScript.timer > 6)) {
			PlayerPrefs.SetFloat("L62", 1);
			SilverTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L63", 0);
			GoldTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L61", 0);
			BronzeTrophy.SetActive(false);
		}
		if (!(timerScript.timer > 5)) {
			PlayerPrefs.SetFloat("L62", 1);
			SilverTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L63", 0);
			GoldTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L61", 0);
			BronzeTrophy.SetActive(false);
		}
		// Bronze overrides silver for timer ≤ 4, down to 0 or below. A larger timer value
		// therefore earns a higher trophy.
		if (!(timerScript.timer > 4)) {
			PlayerPrefs.SetFloat("L61", 1);
			BronzeTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L63", 0);
			GoldTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L62", 0);
			SilverTrophy.SetActive(false);
		}
		if (!(timerScript.timer > 3)) {
			PlayerPrefs.SetFloat("L61", 1);
			BronzeTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L63", 0);
			GoldTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L62", 0);
			SilverTrophy.SetActive(false);
		}
		if (!(timerScript.timer > 2)) {
			PlayerPrefs.SetFloat("L61", 1);
			BronzeTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L63", 0);
			GoldTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L62", 0);
			SilverTrophy.SetActive(false);
		}
		if (!(timerScript.timer > 1)) {
			PlayerPrefs.SetFloat("L61", 1);
			BronzeTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L63", 0);
			GoldTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L62", 0);
			SilverTrophy.SetActive(false);
		}
		// This last block also covers negative values, which end on bronze like 0.
		if (!(timerScript.timer > 0)) {
			PlayerPrefs.SetFloat("L61", 1);
			BronzeTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L63", 0);
			GoldTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L62", 0);
			SilverTrophy.SetActive(false);
		}
	}

	public virtual void Main()
	{
	}
}

/*
 * Turns timerScript.timer at scene start into one trophy: the matching GameObject is shown, the
 * other two are hidden, and PlayerPrefs gets 1 under that trophy's key and 0 under the other two.
 * The checks run in sequence with falling thresholds and none exits early, so the last passing
 * block decides the result.
 */
using UnityEngine;

public class CheckTimeL3 : MonoBehaviour
{
	public float timer;
	/// <summary>
	/// Dereferenced in Start with no null check, so it needs assigning before the scene starts; its
	/// timer is read only there.
	/// </summary>
	public TimerScript timerScript;

	public GameObject GoldTrophy;
	public GameObject SilverTrophy;
	public GameObject BronzeTrophy;

	/// <summary>
	/// Start runs once in this object's life, so the trophy is decided a single time.
	/// </summary>
	void  Start (){
		
		// Gold

		if (!(timerScript.timer > 15))
		{
			// Each check uses !(timer > n), which passes for timer <= n. A timer above 15 passes
			// none of them, so no key is written and the trophies keep whatever active state the
			// scene gave them.
			PlayerPrefs.SetFloat("L33", 1);
			GoldTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L32", 0);
			SilverTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L31", 0);
			BronzeTrophy.SetActive(false);

		}

		// Gold

		if (!(timerScript.timer > 14))
		{
			// The gold blocks from 14 down to 4 write the same values as the one above, so a timer
			// in (3, 15] ends as gold; e.g. 12.5 passes 15, 14 and 13, then fails the rest.
			PlayerPrefs.SetFloat("L33", 1);
			GoldTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L32", 0);
			SilverTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L31", 0);
			BronzeTrophy.SetActive(false);

		}

		// Gold

		if (!(timerScript.timer > 13))
		{
			PlayerPrefs.SetFloat("L33", 1);
			GoldTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L32", 0);
			SilverTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L31", 0);
			BronzeTrophy.SetActive(false);

		}

		// Gold

		if (!(timerScript.timer > 12))
		{
			PlayerPrefs.SetFloat("L33", 1);
			GoldTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L32", 0);
			SilverTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L31", 0);
			BronzeTrophy.SetActive(false);

		}

		// Gold

		if (!(timerScript.timer > 11))
		{
			PlayerPrefs.SetFloat("L33", 1);
			GoldTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L32", 0);
			SilverTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L31", 0);
			BronzeTrophy.SetActive(false);

		}

		// Gold

		if (!(timerScript.timer > 10))
		{
			PlayerPrefs.SetFloat("L33", 1);
			GoldTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L32", 0);
			SilverTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L31", 0);
			BronzeTrophy.SetActive(false);

		}

		// Gold

		if (!(timerScript.timer > 9))
		{
			PlayerPrefs.SetFloat("L33", 1);
			GoldTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L32", 0);
			SilverTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L31", 0);
			BronzeTrophy.SetActive(false);

		}

		// Gold

		if (!(timerScript.timer > 8))
		{
			PlayerPrefs.SetFloat("L33", 1);
			GoldTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L32", 0);
			SilverTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L31", 0);
			BronzeTrophy.SetActive(false);

		}

		// Gold

		if (!(timerScript.timer > 7))
		{
			PlayerPrefs.SetFloat("L33", 1);
			GoldTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L32", 0);
			SilverTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L31", 0);
			BronzeTrophy.SetActive(false);

		}

		// Gold

		if (!(timerScript.timer > 6))
		{
			PlayerPrefs.SetFloat("L33", 1);
			GoldTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L32", 0);
			SilverTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L31", 0);
			BronzeTrophy.SetActive(false);

		}

		// Gold

		if (!(timerScript.timer > 5))
		{
			PlayerPrefs.SetFloat("L33", 1);
			GoldTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L32", 0);
			SilverTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L31", 0);
			BronzeTrophy.SetActive(false);

		}

		// Gold

		if (!(timerScript.timer > 4))
		{
			PlayerPrefs.SetFloat("L33", 1);
			GoldTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L32", 0);
			SilverTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L31", 0);
			BronzeTrophy.SetActive(false);

		}

		// Silver

		if (!(timerScript.timer > 3))
		{
			// Overrides gold: a timer in (2, 3] ends here as silver, e.g. 3.0 passes every gold
			// check and this one, then fails 2.
			PlayerPrefs.SetFloat("L32", 1);
			SilverTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L33", 0);
			GoldTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L31", 0);
			BronzeTrophy.SetActive(false);
			
		}

		// Bronze

		if (!(timerScript.timer > 2))
		{
			// A timer of at most 2 overwrites silver with bronze; the blocks below repeat the same
			// writes, so 1.5, 0.5, 0 and negative values all end as bronze.
			PlayerPrefs.SetFloat("L31", 1);
			BronzeTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L33", 0);
			GoldTrophy.SetActive(false);			
			PlayerPrefs.SetFloat("L32", 0);
			SilverTrophy.SetActive(false);

		}

		// Bronze

		if (!(timerScript.timer > 1))
		{
			PlayerPrefs.SetFloat("L31", 1);
			BronzeTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L33", 0);
			GoldTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L32", 0);
			SilverTrophy.SetActive(false);
		}

		// Bronze

		if (!(timerScript.timer > 0))
		{
			// Since !(x > 0) is also true for NaN, a NaN timer passes every check in turn and
			// likewise ends as bronze.
			PlayerPrefs.SetFloat("L31", 1);
			BronzeTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L33", 0);
			GoldTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L32", 0);
			SilverTrophy.SetActive(false);
		}
	}
}

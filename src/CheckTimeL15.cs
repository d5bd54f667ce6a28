/*
 * Awards a level 15 trophy once, in Start, from the time held by the linked TimerScript. The
 * matching trophy object is shown and the other two are hidden, and three PlayerPrefs keys record
 * the winner as 1 with the others set to 0. The checks run from 22 down to 0 and are not
 * exclusive, so every threshold at or above the time fires in turn and the last one to match
 * decides the result. In effect, gold covers times above 12 up to 22, silver covers times above 9
 * up to 12, and bronze covers 9 or less.
 */
using System;
using UnityEngine;

[Serializable]
public class CheckTimeL15 : MonoBehaviour
{
	public float timer;

	/// <summary>
	/// The time is read only once, in Start, so a later change to it does not alter the award.
	/// </summary>
	public TimerScript timerScript;

	public GameObject GoldTrophy;

	public GameObject SilverTrophy;

	public GameObject BronzeTrophy;

	public virtual void Start()
	{
		// Gold band. A time of 15.5 passes this check and every one down to 16 but fails 15, so a
		// gold block is the last to run and gold stands. A time above 22 matches no check, so no
		// key is written and the trophy objects keep their scene state.
		if ((this.timerScript.timer <= 22))
		{
			// Each block writes all three keys and toggles all three trophies. Whichever block
			// runs last therefore leaves exactly one key at 1, matching the one visible trophy.
			PlayerPrefs.SetFloat("L153", 1);
			this.GoldTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L152", 0);
			this.SilverTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L151", 0);
			this.BronzeTrophy.SetActive(false);
		}
		if ((this.timerScript.timer <= 21))
		{
			PlayerPrefs.SetFloat("L153", 1);
			this.GoldTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L152", 0);
			this.SilverTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L151", 0);
			this.BronzeTrophy.SetActive(false);
		}
		if ((this.timerScript.timer <= 20))
		{
			PlayerPrefs.SetFloat("L153", 1);
			this.GoldTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L152", 0);
			this.SilverTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L151", 0);
			this.BronzeTrophy.SetActive(false);
		}
		if ((this.timerScript.timer <= 19))
		{
			PlayerPrefs.SetFloat("L153", 1);
			this.GoldTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L152", 0);
			this.SilverTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L151", 0);
			this.BronzeTrophy.SetActive(false);
		}
		if ((this.timerScript.timer <= 18))
		{
			PlayerPrefs.SetFloat("L153", 1);
			this.GoldTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L152", 0);
			this.SilverTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L151", 0);
			this.BronzeTrophy.SetActive(false);
		}
		if ((this.timerScript.timer <= 17))
		{
			PlayerPrefs.SetFloat("L153", 1);
			this.GoldTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L152", 0);
			this.SilverTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L151", 0);
			this.BronzeTrophy.SetActive(false);
		}
		if ((this.timerScript.timer <= 16))
		{
			PlayerPrefs.SetFloat("L153", 1);
			this.GoldTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L152", 0);
			this.SilverTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L151", 0);
			this.BronzeTrophy.SetActive(false);
		}
		if ((this.timerScript.timer <= 15))
		{
			PlayerPrefs.SetFloat("L153", 1);
			this.GoldTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L152", 0);
			this.SilverTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L151", 0);
			this.BronzeTrophy.SetActive(false);
		}
		if ((this.timerScript.timer <= 14))
		{
			PlayerPrefs.SetFloat("L153", 1);
			this.GoldTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L152", 0);
			this.SilverTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L151", 0);
			this.BronzeTrophy.SetActive(false);
		}
		if ((this.timerScript.timer <= 13))
		{
			PlayerPrefs.SetFloat("L153", 1);
			this.GoldTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L152", 0);
			this.SilverTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L151", 0);
			this.BronzeTrophy.SetActive(false);
		}
		// Silver band. A time of 10.5 first sets gold in every block down to 13, then the checks
		// at 12 and 11 overwrite it with silver, and the check at 10 fails, so silver stands.
		if ((this.timerScript.timer <= 12))
		{
			PlayerPrefs.SetFloat("L152", 1);
			this.SilverTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L153", 0);
			this.GoldTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L151", 0);
			this.BronzeTrophy.SetActive(false);
		}
		if ((this.timerScript.timer <= 11))
		{
			PlayerPrefs.SetFloat("L152", 1);
			this.SilverTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L153", 0);
			this.GoldTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L151", 0);
			this.BronzeTrophy.SetActive(false);
		}
		if ((this.timerScript.timer <= 10))
		{
			PlayerPrefs.SetFloat("L152", 1);
			this.SilverTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L153", 0);
			this.GoldTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L151", 0);
			this.BronzeTrophy.SetActive(false);
		}
		// Bronze band. A time of 3.2 passes every earlier check, so gold and then silver are set
		// and cleared again, and each bronze block down to 4 rewrites the same result.
		if ((this.timerScript.timer <= 9))
		{
			PlayerPrefs.SetFloat("L151", 1);
			this.BronzeTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L153", 0);
			this.GoldTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L152", 0);
			this.SilverTrophy.SetActive(false);
		}
		if ((this.timerScript.timer <= 8))
		{
			PlayerPrefs.SetFloat("L151", 1);
			this.BronzeTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L153", 0);
			this.GoldTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L152", 0);
			this.SilverTrophy.SetActive(false);
		}
		if ((this.timerScript.timer <= 7))
		{
			PlayerPrefs.SetFloat("L151", 1);
			this.BronzeTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L153", 0);
			this.GoldTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L152", 0);
			this.SilverTrophy.SetActive(false);
		}
		if ((this.timerScript.timer <= 6))
		{
			PlayerPrefs.SetFloat("L151", 1);
			this.BronzeTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L153", 0);
			this.GoldTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L152", 0);
			this.SilverTrophy.SetActive(false);
		}
		if ((this.timerScript.timer <= 5))
		{
			PlayerPrefs.SetFloat("L151", 1);
			this.BronzeTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L153", 0);
			this.GoldTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L152", 0);
			this.SilverTrophy.SetActive(false);
		}
		if ((this.timerScript.timer <= 4))
		{
			PlayerPrefs.SetFloat("L151", 1);
			this.BronzeTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L153", 0);
			this.GoldTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L152", 0);
			this.SilverTrophy.SetActive(false);
		}
		if ((this.timerScript.timer <= 3))
		{
			PlayerPrefs.SetFloat("L151", 1);
			this.BronzeTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L153", 0);
			this.GoldTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L152", 0);
			this.SilverTrophy.SetActive(false);
		}
		if ((this.timerScript.timer <= 2))
		{
			PlayerPrefs.SetFloat("L151", 1);
			this.BronzeTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L153", 0);
			this.GoldTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L152", 0);
			this.SilverTrophy.SetActive(false);
		}
		if ((this.timerScript.timer <= 1))
		{
			PlayerPrefs.SetFloat("L151", 1);
			this.BronzeTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L153", 0);
			this.GoldTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L152", 0);
			this.SilverTrophy.SetActive(false);
		}
		// A zero or negative time reaches this block last and still earns bronze.
		if ((this.timerScript.timer <= 0))
		{
			PlayerPrefs.SetFloat("L151", 1);
			this.BronzeTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L153", 0);
			this.GoldTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L152", 0);
			this.SilverTrophy.SetActive(false);
		}
	}

	public virtual void Main()
	{
	}
}

/*
 * On start, reads the level timer once, shows at most one trophy object and saves a 1 or 0 for
 * each trophy in PlayerPrefs.
 */
using System;
using UnityEngine;

[Serializable]
public class CheckTimeL18 : MonoBehaviour
{
	public float timer;
	public TimerScript timerScript;
	public GameObject GoldTrophy;
	public GameObject SilverTrophy;
	public GameObject BronzeTrophy;
	

	public void Start()
	{
		// The thresholds are inclusive: 8 itself reaches the bronze call and 10 reaches the silver
		// call. Above 22 nothing is shown and no keys are written.
		if (!(timerScript.timer > 8))
		{
			AwardTrophy(false, false, true);
		}
		else if (!(timerScript.timer > 13))
		{
			AwardTrophy(false, true, false);
		}
		else if (!(timerScript.timer > 22))
		{
			AwardTrophy(true, false, false);
		}
	}

	private void AwardTrophy(bool gold, bool silver, bool bronze)
	{
		PlayerPrefs.SetFloat("L183", gold ? 1f : 0f);
		GoldTrophy.SetActive(gold);
		PlayerPrefs.SetFloat("L182", silver ? 1f : 0f);
		SilverTrophy.SetActive(silver);
		PlayerPrefs.SetFloat("L181", bronze ? 1f : 0f);
		BronzeTrophy.SetActive(bronze);
	}

	public void Main()
	{
	}
}

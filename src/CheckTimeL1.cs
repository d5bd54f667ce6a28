/*
 * Awards one level 1 trophy from the time left on a TimerScript. It shows the gold, silver or
 * bronze object and hides the other two. In PlayerPrefs it stores 1 for the chosen trophy and 0
 * for the others, under L13, L12 and L11. The choice is made once, in Start, through a cascade of
 * threshold tests from 20 down to 0.
 */
using UnityEngine;

[System.Serializable]
public class CheckTimeL1 : MonoBehaviour
{
	public float timer;
	public TimerScript timerScript;
	public GameObject GoldTrophy;
	public GameObject SilverTrophy;
	public GameObject BronzeTrophy;
	
	/// <summary>
	/// Each test below overwrites the result of the tests before it, so the deciding block is the
	/// last one passed: the smallest whole-number threshold the remaining time does not exceed.
	/// Gold holds for times above 14 up to 20, silver for times above 9 up to 14, and bronze for 9
	/// or less. Above 20 no block runs, so the trophy objects keep their scene state and no prefs
	/// are written. The value is read only when this component starts.
	/// </summary>
	public virtual void  Start (){
		// Worked example: 14.5 seconds passes the tests for 20 through 15, setting gold each time,
		// then fails the 14 test and every lower one, so gold stays.
		if (!(timerScript.timer > 20))
		{
			PlayerPrefs.SetFloat("L13", 1);
			GoldTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L12", 0);
			SilverTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L11", 0);
			BronzeTrophy.SetActive(false);
		}
		// Each block writes all three keys and toggles all three objects, so a later block fully
		// replaces an earlier block's prefs and visibility.
		if (!(timerScript.timer > 19))
		{
			PlayerPrefs.SetFloat("L13", 1);
			GoldTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L12", 0);
			SilverTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L11", 0);
			BronzeTrophy.SetActive(false);
		}
		if (!(timerScript.timer > 18))
		{
			PlayerPrefs.SetFloat("L13", 1);
			GoldTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L12", 0);
			SilverTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L11", 0);
			BronzeTrophy.SetActive(false);
		}
		if (!(timerScript.timer > 17))
		{
			PlayerPrefs.SetFloat("L13", 1);
			GoldTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L12", 0);
			SilverTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L11", 0);
			BronzeTrophy.SetActive(false);
		}
		if (!(timerScript.timer > 16))
		{
			PlayerPrefs.SetFloat("L13", 1);
			GoldTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L12", 0);
			SilverTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L11", 0);
			BronzeTrophy.SetActive(false);
		}
		if (!(timerScript.timer > 15))
		{
			PlayerPrefs.SetFloat("L13", 1);
			GoldTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L12", 0);
			SilverTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L11", 0);
			BronzeTrophy.SetActive(false);
		}
		// First silver threshold: 12.5 seconds sets gold at 20 to 15, then silver at 14 and 13,
		// fails 12 and everything below, and ends on silver.
		if (!(timerScript.timer > 14))
		{
			PlayerPrefs.SetFloat("L12", 1);
			SilverTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L13", 0);
			GoldTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L11", 0);
			BronzeTrophy.SetActive(false);
		}
		if (!(timerScript.timer > 13))
		{
			PlayerPrefs.SetFloat("L12", 1);
			SilverTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L13", 0);
			GoldTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L11", 0);
			BronzeTrophy.SetActive(false);
		}
		if (!(timerScript.timer > 12))
		{
			PlayerPrefs.SetFloat("L12", 1);
			SilverTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L13", 0);
			GoldTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L11", 0);
			BronzeTrophy.SetActive(false);
		}
		if (!(timerScript.timer > 11))
		{
			PlayerPrefs.SetFloat("L12", 1);
			SilverTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L13", 0);
			GoldTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L11", 0);
			BronzeTrophy.SetActive(false);
		}
		if (!(timerScript.timer > 10))
		{
			PlayerPrefs.SetFloat("L12", 1);
			SilverTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L13", 0);
			GoldTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L11", 0);
			BronzeTrophy.SetActive(false);
		}
		// First bronze threshold: 9.5 seconds fails this test and ends on silver, while 9 or less
		// ends on bronze.
		if (!(timerScript.timer > 9))
		{
			PlayerPrefs.SetFloat("L11", 1);
			BronzeTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L13", 0);
			GoldTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L12", 0);
			SilverTrophy.SetActive(false);
		}
		if (!(timerScript.timer > 8))
		{
			PlayerPrefs.SetFloat("L11", 1);
			BronzeTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L13", 0);
			GoldTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L12", 0);
			SilverTrophy.SetActive(false);
		}
		if (!(timerScript.timer > 7))
		{
			PlayerPrefs.SetFloat("L11", 1);
			BronzeTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L13", 0);
			GoldTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L12", 0);
			SilverTrophy.SetActive(false);
		}
		if (!(timerScript.timer > 6))
		{
			PlayerPrefs.SetFloat("L11", 1);
			BronzeTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L13", 0);
			GoldTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L12", 0);
			SilverTrophy.SetActive(false);
		}
		if (!(timerScript.timer > 5))
		{
			PlayerPrefs.SetFloat("L11", 1);
			BronzeTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L13", 0);
			GoldTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L12", 0);
			SilverTrophy.SetActive(false);
		}
		if (!(timerScript.timer > 4))
		{
			PlayerPrefs.SetFloat("L11", 1);
			BronzeTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L13", 0);
			GoldTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L12", 0);
			SilverTrophy.SetActive(false);
		}
		if (!(timerScript.timer > 3))
		{
			PlayerPrefs.SetFloat("L11", 1);
			BronzeTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L13", 0);
			GoldTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L12", 0);
			SilverTrophy.SetActive(false);
		}
		if (!(timerScript.timer > 2))
		{
			PlayerPrefs.SetFloat("L11", 1);
			BronzeTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L13", 0);
			GoldTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L12", 0);
			SilverTrophy.SetActive(false);
		}
		if (!(timerScript.timer > 1))
		{
			PlayerPrefs.SetFloat("L11", 1);
			BronzeTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L13", 0);
			GoldTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L12", 0);
			SilverTrophy.SetActive(false);
		}
		// Zero and negative times pass this final test as well, so they also end on bronze.
		if (!(timerScript.timer > 0))
		{
			PlayerPrefs.SetFloat("L11", 1);
			BronzeTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L13", 0);
			GoldTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L12", 0);
			SilverTrophy.SetActive(false);
		}
	}
	
	public virtual void  Main (){
	}
}

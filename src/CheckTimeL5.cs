/*
 * Grades the level 5 result once, when the object starts, by reading timerScript.timer and leaving
 * one trophy shown and one PlayerPrefs key set to 1. Thirty-one threshold blocks run in order from
 * 30 down to 0 with no else, and each block rewrites all three trophies and all three keys, so the
 * last block whose bound the timer meets decides the outcome. A timer above 9 and up to 30 gives
 * gold (L53), above 4 and up to 9 gives silver (L52), and 4 or below gives bronze (L51). A timer
 * above 30 matches no block and leaves trophies and keys as they were.
 */
using UnityEngine;

public class CheckTimeL5 : MonoBehaviour
{
    public float timer;
	/// <summary>
	/// Read only in Start, so the grade uses the timer value at the moment this object first
	/// becomes active. Enabling it before the timer stops grades an early value.
	/// </summary>
	public TimerScript timerScript;
	
	/// <summary>
	/// Toggled so that exactly one stays active once any block runs.
	/// </summary>
	public GameObject GoldTrophy;
	public GameObject SilverTrophy;
	public GameObject BronzeTrophy;
	
	// Use this for initialization
	void Start () 
	{
		// Example: a timer of 12.4 matches this block and every one down to the ≤ 13 block,
		// eighteen in all, and each writes the same gold result.
		if (timerScript.timer <= 30)
		{
		// Each block writes all three keys, so the stored keys reflect only this run's grade and
		// replace whatever an earlier play saved.
		PlayerPrefs.SetFloat("L53", 1);
		GoldTrophy.SetActive(true);
		PlayerPrefs.SetFloat("L52", 0);
		SilverTrophy.SetActive(false);
		PlayerPrefs.SetFloat("L51", 0);
		BronzeTrophy.SetActive(false);
		}
		
		// These are the same gold writes as above. A timer that passes this test has already
		// passed ≤ 30, so the result cannot change until the silver blocks.
		if (timerScript.timer <= 29)
		{
		PlayerPrefs.SetFloat("L53", 1);
		GoldTrophy.SetActive(true);
		PlayerPrefs.SetFloat("L52", 0);
		SilverTrophy.SetActive(false);
		PlayerPrefs.SetFloat("L51", 0);
		BronzeTrophy.SetActive(false);
		}
		
		if (timerScript.timer <= 28)
		{
		PlayerPrefs.SetFloat("L53", 1);
		GoldTrophy.SetActive(true);
		PlayerPrefs.SetFloat("L52", 0);
		SilverTrophy.SetActive(false);
		PlayerPrefs.SetFloat("L51", 0);
		BronzeTrophy.SetActive(false);
		}
		
		if (timerScript.timer <= 27)
		{
		PlayerPrefs.SetFloat("L53", 1);
		GoldTrophy.SetActive(true);
		PlayerPrefs.SetFloat("L52", 0);
		SilverTrophy.SetActive(false);
		PlayerPrefs.SetFloat("L51", 0);
		BronzeTrophy.SetActive(false);
		}
		
		if (timerScript.timer <= 26)
		{
		PlayerPrefs.SetFloat("L53", 1);
		GoldTrophy.SetActive(true);
		PlayerPrefs.SetFloat("L52", 0);
		SilverTrophy.SetActive(false);
		PlayerPrefs.SetFloat("L51", 0);
		BronzeTrophy.SetActive(false);
		}
		
		if (timerScript.timer <= 25)
		{
		PlayerPrefs.SetFloat("L53", 1);
		GoldTrophy.SetActive(true);
		PlayerPrefs.SetFloat("L52", 0);
		SilverTrophy.SetActive(false);
		PlayerPrefs.SetFloat("L51", 0);
		BronzeTrophy.SetActive(false);
		}
		
		if (timerScript.timer <= 24)
		{
		PlayerPrefs.SetFloat("L53", 1);
		GoldTrophy.SetActive(true);
		PlayerPrefs.SetFloat("L52", 0);
		SilverTrophy.SetActive(false);
		PlayerPrefs.SetFloat("L51", 0);
		BronzeTrophy.SetActive(false);
		}
		
		if (timerScript.timer <= 23)
		{
		PlayerPrefs.SetFloat("L53", 1);
		GoldTrophy.SetActive(true);
		PlayerPrefs.SetFloat("L52", 0);
		SilverTrophy.SetActive(false);
		PlayerPrefs.SetFloat("L51", 0);
		BronzeTrophy.SetActive(false);
		}
		
		if (timerScript.timer <= 22)
		{
		PlayerPrefs.SetFloat("L53", 1);
		GoldTrophy.SetActive(true);
		PlayerPrefs.SetFloat("L52", 0);
		SilverTrophy.SetActive(false);
		PlayerPrefs.SetFloat("L51", 0);
		BronzeTrophy.SetActive(false);
		}
		
		if (timerScript.timer <= 21)
		{
		PlayerPrefs.SetFloat("L53", 1);
		GoldTrophy.SetActive(true);
		PlayerPrefs.SetFloat("L52", 0);
		SilverTrophy.SetActive(false);
		PlayerPrefs.SetFloat("L51", 0);
		BronzeTrophy.SetActive(false);
		}
		
		// A timer of exactly 20 matches this block but not the ≤ 19 block, and with no later block
		// matching it stays gold.
		if (timerScript.timer <= 20)
		{
		PlayerPrefs.SetFloat("L53", 1);
		GoldTrophy.SetActive(true);
		PlayerPrefs.SetFloat("L52", 0);
		SilverTrophy.SetActive(false);
		PlayerPrefs.SetFloat("L51", 0);
		BronzeTrophy.SetActive(false);
		}
		
		if (timerScript.timer <= 19)
		{
		PlayerPrefs.SetFloat("L53", 1);
		GoldTrophy.SetActive(true);
		PlayerPrefs.SetFloat("L52", 0);
		SilverTrophy.SetActive(false);
		PlayerPrefs.SetFloat("L51", 0);
		BronzeTrophy.SetActive(false);
		}
		
		if (timerScript.timer <= 18)
		{
		PlayerPrefs.SetFloat("L53", 1);
		GoldTrophy.SetActive(true);
		PlayerPrefs.SetFloat("L52", 0);
		SilverTrophy.SetActive(false);
		PlayerPrefs.SetFloat("L51", 0);
		BronzeTrophy.SetActive(false);
		}
		
		if (timerScript.timer <= 17)
		{
		PlayerPrefs.SetFloat("L53", 1);
		GoldTrophy.SetActive(true);
		PlayerPrefs.SetFloat("L52", 0);
		SilverTrophy.SetActive(false);
		PlayerPrefs.SetFloat("L51", 0);
		BronzeTrophy.SetActive(false);
		}
		
		if (timerScript.timer <= 16)
		{
		PlayerPrefs.SetFloat("L53", 1);
		GoldTrophy.SetActive(true);
		PlayerPrefs.SetFloat("L52", 0);
		SilverTrophy.SetActive(false);
		PlayerPrefs.SetFloat("L51", 0);
		BronzeTrophy.SetActive(false);
		}
		
		if (timerScript.timer <= 15)
		{
		PlayerPrefs.SetFloat("L53", 1);
		GoldTrophy.SetActive(true);
		PlayerPrefs.SetFloat("L52", 0);
		SilverTrophy.SetActive(false);
		PlayerPrefs.SetFloat("L51", 0);
		BronzeTrophy.SetActive(false);
		}
		
		if (timerScript.timer <= 14)
		{
		PlayerPrefs.SetFloat("L53", 1);
		GoldTrophy.SetActive(true);
		PlayerPrefs.SetFloat("L52", 0);
		SilverTrophy.SetActive(false);
		PlayerPrefs.SetFloat("L51", 0);
		BronzeTrophy.SetActive(false);
		}
		
		if (timerScript.timer <= 13)
		{
		PlayerPrefs.SetFloat("L53", 1);
		GoldTrophy.SetActive(true);
		PlayerPrefs.SetFloat("L52", 0);
		SilverTrophy.SetActive(false);
		PlayerPrefs.SetFloat("L51", 0);
		BronzeTrophy.SetActive(false);
		}
		
		if (timerScript.timer <= 12)
		{
		PlayerPrefs.SetFloat("L53", 1);
		GoldTrophy.SetActive(true);
		PlayerPrefs.SetFloat("L52", 0);
		SilverTrophy.SetActive(false);
		PlayerPrefs.SetFloat("L51", 0);
		BronzeTrophy.SetActive(false);
		}
		
		if (timerScript.timer <= 11)
		{
		PlayerPrefs.SetFloat("L53", 1);
		GoldTrophy.SetActive(true);
		PlayerPrefs.SetFloat("L52", 0);
		SilverTrophy.SetActive(false);
		PlayerPrefs.SetFloat("L51", 0);
		BronzeTrophy.SetActive(false);
		}
		
		// This is the last gold block: 9.5 matches here but not ≤ 9, so it keeps gold.
		if (timerScript.timer <= 10)
		{
		PlayerPrefs.SetFloat("L53", 1);
		GoldTrophy.SetActive(true);
		PlayerPrefs.SetFloat("L52", 0);
		SilverTrophy.SetActive(false);
		PlayerPrefs.SetFloat("L51", 0);
		BronzeTrophy.SetActive(false);
		}
		
		// Silver starts at 9 inclusive. A timer of 6.5 passes ≤ 30 through ≤ 7, and the silver
		// writes from this block on overwrite the gold ones.
		if (timerScript.timer <= 9)
		{
		// Silver blocks set L52 first and then zero the other two keys. The order inside a block
		// does not matter, because all three keys end up written.
		PlayerPrefs.SetFloat("L52", 1);
		SilverTrophy.SetActive(true);
		PlayerPrefs.SetFloat("L53", 0);
		GoldTrophy.SetActive(false);
		PlayerPrefs.SetFloat("L51", 0);
		BronzeTrophy.SetActive(false);
		}
		
		if (timerScript.timer <= 8)
		{
		PlayerPrefs.SetFloat("L52", 1);
		SilverTrophy.SetActive(true);
		PlayerPrefs.SetFloat("L53", 0);
		GoldTrophy.SetActive(false);
		PlayerPrefs.SetFloat("L51", 0);
		BronzeTrophy.SetActive(false);
		}
		
		if (timerScript.timer <= 7)
		{
		PlayerPrefs.SetFloat("L52", 1);
		SilverTrophy.SetActive(true);
		PlayerPrefs.SetFloat("L53", 0);
		GoldTrophy.SetActive(false);
		PlayerPrefs.SetFloat("L51", 0);
		BronzeTrophy.SetActive(false);
		}
		
		if (timerScript.timer <= 6)
		{
		PlayerPrefs.SetFloat("L52", 1);
		SilverTrophy.SetActive(true);
		PlayerPrefs.SetFloat("L53", 0);
		GoldTrophy.SetActive(false);
		PlayerPrefs.SetFloat("L51", 0);
		BronzeTrophy.SetActive(false);
		}
		
		// This is the last silver block: 4.5 ends silver here because it fails ≤ 4.
		if (timerScript.timer <= 5)
		{
		PlayerPrefs.SetFloat("L52", 1);
		SilverTrophy.SetActive(true);
		PlayerPrefs.SetFloat("L53", 0);
		GoldTrophy.SetActive(false);
		PlayerPrefs.SetFloat("L51", 0);
		BronzeTrophy.SetActive(false);
		}
		
		// Bronze starts at 4 inclusive. Any lower value, negative ones included, passes this block
		// and every block below it, so it ends bronze.
		if (timerScript.timer <= 4)
		{
		PlayerPrefs.SetFloat("L51", 1);
		BronzeTrophy.SetActive(true);
		PlayerPrefs.SetFloat("L53", 0);
		GoldTrophy.SetActive(false);
		PlayerPrefs.SetFloat("L52", 0);
		SilverTrophy.SetActive(false);
		}
		
		if (timerScript.timer <= 3)
		{
		PlayerPrefs.SetFloat("L51", 1);
		BronzeTrophy.SetActive(true);
		PlayerPrefs.SetFloat("L53", 0);
		GoldTrophy.SetActive(false);
		PlayerPrefs.SetFloat("L52", 0);
		SilverTrophy.SetActive(false);
		}
		
		if (timerScript.timer <= 2)
		{
		PlayerPrefs.SetFloat("L51", 1);
		BronzeTrophy.SetActive(true);
		PlayerPrefs.SetFloat("L53", 0);
		GoldTrophy.SetActive(false);
		PlayerPrefs.SetFloat("L52", 0);
		SilverTrophy.SetActive(false);
		}
		
		if (timerScript.timer <= 1)
		{
		PlayerPrefs.SetFloat("L51", 1);
		BronzeTrophy.SetActive(true);
		PlayerPrefs.SetFloat("L53", 0);
		GoldTrophy.SetActive(false);
		PlayerPrefs.SetFloat("L52", 0);
		SilverTrophy.SetActive(false);
		}
		
		// As the final block, its bronze result stands for any timer of 0 or below.
		if (timerScript.timer <= 0)
		{
		PlayerPrefs.SetFloat("L51", 1);
		BronzeTrophy.SetActive(true);
		PlayerPrefs.SetFloat("L53", 0);
		GoldTrophy.SetActive(false);
		PlayerPrefs.SetFloat("L52", 0);
		SilverTrophy.SetActive(false);
		}
     }
}

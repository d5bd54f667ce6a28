/*
 * Awards one trophy from the TimerScript's timer when this component starts. The threshold checks
 * run from 25 down to 0, and each later check that passes overwrites the earlier ones, so the
 * lowest passing band decides: above 15 up to 25 gives gold, above 11 up to 15 gives silver, and
 * 11 or less gives bronze. The chosen trophy object is shown and the other two are hidden, and the
 * PlayerPrefs keys L113, L112 and L111 hold 1 for the awarded trophy and 0 for the others.
 */
using UnityEngine;

public class CheckTimeL11 : MonoBehaviour {

	public float timer;
	/// <summary>
	/// Read only in Start, so its timer must already hold the final value when this component
	/// starts; later changes are never seen.
	/// </summary>
	public TimerScript timerScript;
	public GameObject GoldTrophy; 
	public GameObject SilverTrophy; 
	public GameObject BronzeTrophy;

	/// <summary>
	/// Start runs once per component instance, so the award is computed a single time; reactivating
	/// the object later does not recompute it.
	/// </summary>
	void Start () {
		
			// A timer above 25 passes no check, so no key is written and the trophy objects keep
			// whatever active state the scene gave them.
			if(timerScript.timer <= 25)
			{
				// Key L113 marks gold, L112 silver and L111 bronze; each block writes all three,
				// so exactly one key holds 1 afterwards.
				PlayerPrefs.SetFloat("L113",1);
				GoldTrophy.SetActive(true);
				PlayerPrefs.SetFloat("L112",0);
				SilverTrophy.SetActive(false);
				PlayerPrefs.SetFloat("L111",0);
				BronzeTrophy.SetActive(false);
		}
			
			// Checks 24 through 16 repeat the gold block and leave the same result; a timer of
			// 20.3 passes 25 down to 21, fails 20 and stays gold.
			if(timerScript.timer <= 24)
			{
				PlayerPrefs.SetFloat("L113",1);
				GoldTrophy.SetActive(true);
				PlayerPrefs.SetFloat("L112",0);
				SilverTrophy.SetActive(false);
				PlayerPrefs.SetFloat("L111",0);
				BronzeTrophy.SetActive(false);
			}
			
			if(timerScript.timer <= 23)
			{
				PlayerPrefs.SetFloat("L113",1);
				GoldTrophy.SetActive(true);
				PlayerPrefs.SetFloat("L112",0);
				SilverTrophy.SetActive(false);
				PlayerPrefs.SetFloat("L111",0);
				BronzeTrophy.SetActive(false);
			}
			
			if(timerScript.timer <= 22)
			{
				PlayerPrefs.SetFloat("L113",1);
				GoldTrophy.SetActive(true);
				PlayerPrefs.SetFloat("L112",0);
				SilverTrophy.SetActive(false);
				PlayerPrefs.SetFloat("L111",0);
				BronzeTrophy.SetActive(false);
			}
			
			if(timerScript.timer <= 21)
			{
				PlayerPrefs.SetFloat("L113",1);
				GoldTrophy.SetActive(true);
				PlayerPrefs.SetFloat("L112",0);
				SilverTrophy.SetActive(false);
				PlayerPrefs.SetFloat("L111",0);
				BronzeTrophy.SetActive(false);
			}
			
			if(timerScript.timer <= 20)
			{
				PlayerPrefs.SetFloat("L113",1);
				GoldTrophy.SetActive(true);
				PlayerPrefs.SetFloat("L112",0);
				SilverTrophy.SetActive(false);
				PlayerPrefs.SetFloat("L111",0);
				BronzeTrophy.SetActive(false);
			}
			
			if(timerScript.timer <= 19)
			{
				PlayerPrefs.SetFloat("L113",1);
				GoldTrophy.SetActive(true);
				PlayerPrefs.SetFloat("L112",0);
				SilverTrophy.SetActive(false);
				PlayerPrefs.SetFloat("L111",0);
				BronzeTrophy.SetActive(false);
			}
			
			if(timerScript.timer <= 18)
			{
				PlayerPrefs.SetFloat("L113",1);
				GoldTrophy.SetActive(true);
				PlayerPrefs.SetFloat("L112",0);
				SilverTrophy.SetActive(false);
				PlayerPrefs.SetFloat("L111",0);
				BronzeTrophy.SetActive(false);
			}
			
			if(timerScript.timer <= 17)
			{
				PlayerPrefs.SetFloat("L113",1);
				GoldTrophy.SetActive(true);
				PlayerPrefs.SetFloat("L112",0);
				SilverTrophy.SetActive(false);
				PlayerPrefs.SetFloat("L111",0);
				BronzeTrophy.SetActive(false);
			}
			
			if(timerScript.timer <= 16)
			{
				PlayerPrefs.SetFloat("L113",1);
				GoldTrophy.SetActive(true);
				PlayerPrefs.SetFloat("L112",0);
				SilverTrophy.SetActive(false);
				PlayerPrefs.SetFloat("L111",0);
				BronzeTrophy.SetActive(false);
			}

			// From 15 down the band switches to silver and overwrites gold: 13.5 passes every
			// check through 14, fails 13 and ends silver.
			if(timerScript.timer <= 15)
			{
				PlayerPrefs.SetFloat("L112",1);
			    // The gold object is hidden in this same block, so a timer of exactly 15 shows
			    // only silver even though the gold blocks above ran first.
			    SilverTrophy.SetActive(true);
				PlayerPrefs.SetFloat("L113",0);
				GoldTrophy.SetActive(false);
				PlayerPrefs.SetFloat("L111",0);
				BronzeTrophy.SetActive(false);
			}
			
			if(timerScript.timer <= 14)
			{
				PlayerPrefs.SetFloat("L112",1);
				SilverTrophy.SetActive(true);
				PlayerPrefs.SetFloat("L113",0);
				GoldTrophy.SetActive(false);
				PlayerPrefs.SetFloat("L111",0);
				BronzeTrophy.SetActive(false);
			}
			
			if(timerScript.timer <= 13)
			{
				PlayerPrefs.SetFloat("L112",1);
				SilverTrophy.SetActive(true);
				PlayerPrefs.SetFloat("L113",0);
				GoldTrophy.SetActive(false);
				PlayerPrefs.SetFloat("L111",0);
				BronzeTrophy.SetActive(false);
			}
			
			if(timerScript.timer <= 12)
			{
				PlayerPrefs.SetFloat("L112",1);
				SilverTrophy.SetActive(true);
				PlayerPrefs.SetFloat("L113",0);
				GoldTrophy.SetActive(false);
				PlayerPrefs.SetFloat("L111",0);
				BronzeTrophy.SetActive(false);
			}
			
			// From 11 down bronze overwrites silver; a timer of 7 passes every check through 7,
			// fails 6 and ends bronze.
			if(timerScript.timer <= 11)
			{
				// Setting the bronze key and then clearing gold and silver fully undoes whichever
				// block ran earlier.
				PlayerPrefs.SetFloat("L111",1);
				BronzeTrophy.SetActive(true);
				PlayerPrefs.SetFloat("L113",0);
				GoldTrophy.SetActive(false);
				PlayerPrefs.SetFloat("L112",0);
				SilverTrophy.SetActive(false); 
			}
			
			if(timerScript.timer <= 10)
			{
				PlayerPrefs.SetFloat("L111",1);
				BronzeTrophy.SetActive(true);
				PlayerPrefs.SetFloat("L113",0);
				GoldTrophy.SetActive(false);
				PlayerPrefs.SetFloat("L112",0);
				SilverTrophy.SetActive(false); 
			}
			
			if(timerScript.timer <= 9)
			{
				PlayerPrefs.SetFloat("L111",1);
				BronzeTrophy.SetActive(true);
				PlayerPrefs.SetFloat("L113",0);
				GoldTrophy.SetActive(false);
				PlayerPrefs.SetFloat("L112",0);
				SilverTrophy.SetActive(false); 
			}
			
			if(timerScript.timer <= 8)
			{
				PlayerPrefs.SetFloat("L111",1);
				BronzeTrophy.SetActive(true);
				PlayerPrefs.SetFloat("L113",0);
				GoldTrophy.SetActive(false);
				PlayerPrefs.SetFloat("L112",0);
				SilverTrophy.SetActive(false); 
			}
			
			if(timerScript.timer <= 7)
			{
				PlayerPrefs.SetFloat("L111",1);
				BronzeTrophy.SetActive(true);
				PlayerPrefs.SetFloat("L113",0);
				GoldTrophy.SetActive(false);
				PlayerPrefs.SetFloat("L112",0);
				SilverTrophy.SetActive(false); 
			}
			
			if(timerScript.timer <= 6)
			{
				PlayerPrefs.SetFloat("L111",1);
				BronzeTrophy.SetActive(true);
				PlayerPrefs.SetFloat("L113",0);
				GoldTrophy.SetActive(false);
				PlayerPrefs.SetFloat("L112",0);
				SilverTrophy.SetActive(false); 
			}
			
			if(timerScript.timer <= 5)
			{
				PlayerPrefs.SetFloat("L111",1);
				BronzeTrophy.SetActive(true);
				PlayerPrefs.SetFloat("L113",0);
				GoldTrophy.SetActive(false);
				PlayerPrefs.SetFloat("L112",0);
				SilverTrophy.SetActive(false); 
			}
			
			if(timerScript.timer <= 4)
			{
				PlayerPrefs.SetFloat("L111",1);
				BronzeTrophy.SetActive(true);
				PlayerPrefs.SetFloat("L113",0);
				GoldTrophy.SetActive(false);
				PlayerPrefs.SetFloat("L112",0);
				SilverTrophy.SetActive(false); 
			}
			
			if(timerScript.timer <= 3)
			{
				PlayerPrefs.SetFloat("L111",1);
				BronzeTrophy.SetActive(true);
				PlayerPrefs.SetFloat("L113",0);
				GoldTrophy.SetActive(false);
				PlayerPrefs.SetFloat("L112",0);
				SilverTrophy.SetActive(false); 
			}
			
			if(timerScript.timer <= 2)
			{
				PlayerPrefs.SetFloat("L111",1);
				BronzeTrophy.SetActive(true);
				PlayerPrefs.SetFloat("L113",0);
				GoldTrophy.SetActive(false);
				PlayerPrefs.SetFloat("L112",0);
				SilverTrophy.SetActive(false); 
			}
			
			if(timerScript.timer <= 1)
			{
				PlayerPrefs.SetFloat("L111",1);
				BronzeTrophy.SetActive(true);
				PlayerPrefs.SetFloat("L113",0);
				GoldTrophy.SetActive(false);
				PlayerPrefs.SetFloat("L112",0);
				SilverTrophy.SetActive(false); 
			}
			
			// A negative timer also passes this last check, so it ends bronze like 0.
			if(timerScript.timer <= 0)
			{
				PlayerPrefs.SetFloat("L111",1);
				BronzeTrophy.SetActive(true);
				PlayerPrefs.SetFloat("L113",0);
				GoldTrophy.SetActive(false);
				PlayerPrefs.SetFloat("L112",0);
				SilverTrophy.SetActive(false); 
			}
		
	}
	

}

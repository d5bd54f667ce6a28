/*
 * Awards a level 9 trophy once, when the scene starts, from timerScript.timer. For any value of 9
 * or less it activates exactly one trophy object, writes 1 to that trophy's PlayerPrefs key and
 * writes 0 to the other two. Above 9 nothing is shown or written.
 */
using UnityEngine;


[System.Serializable]
public class CheckTimeL9 : MonoBehaviour {
	
	
	public float timer;
	public TimerScript timerScript;

	// Level9
	public GameObject GoldTrophy;
	
	public GameObject SilverTrophy;
	
	public GameObject BronzeTrophy;
	
	// Use this for initialization
	public virtual void  Start (){
		
		// The blocks run from 9 down to 0, and each match overwrites the one before, so the last
		// match wins: (5, 9] gives gold, (3, 5] silver, and 3 or less bronze. For example, 4.5
		// passes the checks for 9 through 5, ending on silver, and fails the check for 4.
		if (timerScript.timer <= 9){
			// Gold pairs with L93, silver with L92 and bronze with L91.
			PlayerPrefs.SetFloat("L93", 1);
			GoldTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L92", 0);
			SilverTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L91", 0);
			BronzeTrophy.SetActive(false);
		}
		
		// Any value reaching the 8, 7 and 6 blocks has already passed the 9 check, so they write
		// the same gold result again.
		if (timerScript.timer <= 8){
			PlayerPrefs.SetFloat("L93", 1);
			GoldTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L92", 0);
			SilverTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L91", 0);
			BronzeTrophy.SetActive(false);
		}
		
		if (timerScript.timer <= 7){
			PlayerPrefs.SetFloat("L93", 1);
			GoldTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L92", 0);
			SilverTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L91", 0);
			BronzeTrophy.SetActive(false);
		}
		
		if (timerScript.timer <= 6){
			PlayerPrefs.SetFloat("L93", 1);
			GoldTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L92", 0);
			SilverTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L91", 0);
			BronzeTrophy.SetActive(false);
		}
		
		// From here on, silver replaces gold.
		if (timerScript.timer <= 5){
			PlayerPrefs.SetFloat("L92", 1);
			SilverTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L93", 0);
			GoldTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L91", 0);
			BronzeTrophy.SetActive(false);
		}
		if (timerScript.timer <= 4){
			PlayerPrefs.SetFloat("L92", 1);
			SilverTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L93", 0);
			GoldTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L91", 0);
			BronzeTrophy.SetActive(false);
		}
		
		// Bronze replaces silver at 3 or less, including 0 and negative times.
		if (timerScript.timer <= 3){
			PlayerPrefs.SetFloat("L91", 1);
			BronzeTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L93", 0);
			GoldTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L92", 0);
			SilverTrophy.SetActive(false);
		}
		if (timerScript.timer <= 2){
			PlayerPrefs.SetFloat("L91", 1);
			BronzeTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L93", 0);
			GoldTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L92", 0);
			SilverTrophy.SetActive(false);
		}
		if (timerScript.timer <= 1){
			PlayerPrefs.SetFloat("L91", 1);
			BronzeTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L93", 0);
			GoldTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L92", 0);
			SilverTrophy.SetActive(false);
		}
		if (timerScript.timer <= 0){
			PlayerPrefs.SetFloat("L91", 1);
			BronzeTrophy.SetActive(true);
			PlayerPrefs.SetFloat("L93", 0);
			GoldTrophy.SetActive(false);
			PlayerPrefs.SetFloat("L92", 0);
			SilverTrophy.SetActive(false);
		}
		
		
		
		
		
		
		
		
		
	}
	
	
}

/*
 * Awards one trophy for the level, once, in Start, from the time held by the linked TimerScript.
 * It shows that trophy's object, hides the other two, and writes 1 for its PlayerPrefs key and 0
 * for the other two. The threshold blocks run in order and each later match overwrites the earlier
 * one, so the last block the time passes decides the result.
 */
using UnityEngine;               
using System;                

[Serializable]                                                                
public class CheckTimeL10 : MonoBehaviour                                    
{                                                                      
    public float timer;
    /// <summary>
    /// Only timerScript.timer is read, and only once in Start, so the award reflects its value at
    /// the moment this object becomes active.
    /// </summary>
    public TimerScript timerScript;
	public GameObject GoldTrophy;
	public GameObject SilverTrophy;
	public GameObject BronzeTrophy;
	
	public virtual void Start () 
	{
		//--------GOLD TROPHY--------\\
		if(timerScript.timer <= 15)
		{
			// Any time of 15 or less lands here first; times above 15 match no block, leaving the
			// trophies and saved keys as they were.
			PlayerPrefs.SetFloat("L103",1);
			GoldTrophy.SetActive(true);
			
			PlayerPrefs.SetFloat("L102",0);
			SilverTrophy.SetActive(false);
	
			PlayerPrefs.SetFloat("L101",0);
			BronzeTrophy.SetActive(false);
		}
		// The blocks for 14 down to 7 repeat the same writes, so a time from 7 to 15 ends with
		// gold; for example 9.5 passes 15, 14, 13, 12, 11 and 10 and stops there.
		if(timerScript.timer <= 14)
		{
			PlayerPrefs.SetFloat("L103",1);
			GoldTrophy.SetActive(true);
			
			PlayerPrefs.SetFloat("L102",0);
			SilverTrophy.SetActive(false);
	
			PlayerPrefs.SetFloat("L101",0);
			BronzeTrophy.SetActive(false);
		}		if(timerScript.timer <= 13)
		{
			PlayerPrefs.SetFloat("L103",1);
			GoldTrophy.SetActive(true);
			
			PlayerPrefs.SetFloat("L102",0);
			SilverTrophy.SetActive(false);
	
			PlayerPrefs.SetFloat("L101",0);
			BronzeTrophy.SetActive(false);
		}		if(timerScript.timer <= 12)
		{
			PlayerPrefs.SetFloat("L103",1);
			GoldTrophy.SetActive(true);
			
			PlayerPrefs.SetFloat("L102",0);
			SilverTrophy.SetActive(false);
	
			PlayerPrefs.SetFloat("L101",0);
			BronzeTrophy.SetActive(false);
		}		if(timerScript.timer <= 11)
		{
			PlayerPrefs.SetFloat("L103",1);
			GoldTrophy.SetActive(true);
			
			PlayerPrefs.SetFloat("L102",0);
			SilverTrophy.SetActive(false);
	
			PlayerPrefs.SetFloat("L101",0);
			BronzeTrophy.SetActive(false);
		}		if(timerScript.timer <= 10)
		{
			PlayerPrefs.SetFloat("L103",1);
			GoldTrophy.SetActive(true);
			
			PlayerPrefs.SetFloat("L102",0);
			SilverTrophy.SetActive(false);
	
			PlayerPrefs.SetFloat("L101",0);
			BronzeTrophy.SetActive(false);
		}		if(timerScript.timer <= 9)
		{
			PlayerPrefs.SetFloat("L103",1);
			GoldTrophy.SetActive(true);
			
			PlayerPrefs.SetFloat("L102",0);
			SilverTrophy.SetActive(false);
	
			PlayerPrefs.SetFloat("L101",0);
			BronzeTrophy.SetActive(false);
		}		if(timerScript.timer <= 8)
		{
			PlayerPrefs.SetFloat("L103",1);
			GoldTrophy.SetActive(true);
			
			PlayerPrefs.SetFloat("L102",0);
			SilverTrophy.SetActive(false);
	
			PlayerPrefs.SetFloat("L101",0);
			BronzeTrophy.SetActive(false);
		}		if(timerScript.timer <= 7)
		{
			PlayerPrefs.SetFloat("L103",1);
			GoldTrophy.SetActive(true);
			
			PlayerPrefs.SetFloat("L102",0);
			SilverTrophy.SetActive(false);
	
			PlayerPrefs.SetFloat("L101",0);
			BronzeTrophy.SetActive(false);
		}

		//--------SILVER TROPHY--------\\
		if(timerScript.timer <= 6)
		{
			// Reached for 6 or less after the gold blocks have already run, so these writes
			// replace gold; a time of 5.5 ends as silver with L102 at 1.
			PlayerPrefs.SetFloat("L102",1);
			SilverTrophy.SetActive(true);
			
			PlayerPrefs.SetFloat("L103",0);
			GoldTrophy.SetActive(false);
	
			PlayerPrefs.SetFloat("L101",0);
			BronzeTrophy.SetActive(false);
		}
		if(timerScript.timer <= 5)
		{
			PlayerPrefs.SetFloat("L102",1);
			SilverTrophy.SetActive(true);
			
			PlayerPrefs.SetFloat("L103",0);
			GoldTrophy.SetActive(false);
	
			PlayerPrefs.SetFloat("L101",0);
			BronzeTrophy.SetActive(false);
		}
		
		//--------BRONZE TROPHY--------\\		
		if(timerScript.timer <= 4)
		{
			// For 4 or less, bronze overrides both earlier tiers; for example a time of 2 runs
			// every gold and silver block, then the bronze ones, ending with only L101 set to 1.
			PlayerPrefs.SetFloat("L101",1);
			BronzeTrophy.SetActive(true);

			PlayerPrefs.SetFloat("L103",0);
			GoldTrophy.SetActive(false);

			PlayerPrefs.SetFloat("L102",0);
			SilverTrophy.SetActive(false);
		}
		if(timerScript.timer <= 3)
		{
			PlayerPrefs.SetFloat("L101",1);
			BronzeTrophy.SetActive(true);

			PlayerPrefs.SetFloat("L103",0);
			GoldTrophy.SetActive(false);

			PlayerPrefs.SetFloat("L102",0);
			SilverTrophy.SetActive(false);
		}		
		if(timerScript.timer <= 2)
		{
			PlayerPrefs.SetFloat("L101",1);
			BronzeTrophy.SetActive(true);

			PlayerPrefs.SetFloat("L103",0);
			GoldTrophy.SetActive(false);

			PlayerPrefs.SetFloat("L102",0);
			SilverTrophy.SetActive(false);
		}
		if(timerScript.timer <= 1)
		{
			PlayerPrefs.SetFloat("L101",1);
			BronzeTrophy.SetActive(true);

			PlayerPrefs.SetFloat("L103",0);
			GoldTrophy.SetActive(false);

			PlayerPrefs.SetFloat("L102",0);
			SilverTrophy.SetActive(false);
		}		
		// Negative times also satisfy this test and end as bronze.
		if(timerScript.timer <= 0)
		{
			PlayerPrefs.SetFloat("L101",1);
			BronzeTrophy.SetActive(true);

			PlayerPrefs.SetFloat("L103",0);
			GoldTrophy.SetActive(false);

			PlayerPrefs.SetFloat("L102",0);
			SilverTrophy.SetActive(false);
		}
	}                                
                                                      
    public virtual void Main(){}
}                                        

using UnityEngine;

public class CheckTimeL4 : MonoBehaviour 
{
	public float timer;
	public TimerScript timerScript;
	
	//calling objects trophies
	public GameObject GoldTrophy;
	public GameObject SilverTrophy;
	public GameObject BronzeTrophy;
	
	
	public void Start () {
		
{
// The blocks are checked from 10 down to 0 and later matches overwrite earlier ones, so the lowest
// threshold met wins: 7 or less gives gold down to 6, 6 to 5 gives silver, 4 or less gives bronze.
// Example: a timer of 5.5 ends on silver.
if (timerScript.timer <= 10f)
		{
			//saving gold trophy
	 		PlayerPrefs.SetFloat("L43", 1f);
			//activating trophy
	  		GoldTrophy.SetActive(true);

	  		//saving silver trophy
	 		PlayerPrefs.SetFloat("L42", 0f);
			//deactivating trophy
          		SilverTrophy.SetActive(false);

				 //saving bronze trophy
	 		PlayerPrefs.SetFloat("L41", 0f);
			//deactivating trophy
          		BronzeTrophy.SetActive(false);
		}
}
{
if (timerScript.timer <= 9f)
		{
			//saving gold trophy
	 		PlayerPrefs.SetFloat("L43", 1f);
			//activating trophy
	  		GoldTrophy.SetActive(true);

	  		//saving silver trophy
	 		PlayerPrefs.SetFloat("L42", 0f);
			//deactivating trophy
          		SilverTrophy.SetActive(false);

				 //saving bronze trophy
	 		PlayerPrefs.SetFloat("L41", 0f);
			//deactivating trophy
          		BronzeTrophy.SetActive(false);
		}
}
{
if (timerScript.timer <= 8f)
		{
			//saving gold trophy
	 		PlayerPrefs.SetFloat("L43", 1f);
			//activating trophy
	  		GoldTrophy.SetActive(true);

	  		//saving silver trophy
	 		PlayerPrefs.SetFloat("L42", 0f);
			//deactivating trophy
          		SilverTrophy.SetActive(false);

				 //saving bronze trophy
	 		PlayerPrefs.SetFloat("L41", 0f);
			//deactivating trophy
          		BronzeTrophy.SetActive(false);
		}
}
{
if (timerScript.timer <= 7f)
		{
			//saving gold trophy
	 		PlayerPrefs.SetFloat("L43", 1f);
			//activating trophy
	  		GoldTrophy.SetActive(true);

	  		//saving silver trophy
	 		PlayerPrefs.SetFloat("L42", 0f);
			//deactivating trophy
          		SilverTrophy.SetActive(false);

				 //saving bronze trophy
	 		PlayerPrefs.SetFloat("L41", 0f);
			//deactivating trophy
          		BronzeTrophy.SetActive(false);
		}
}

{
		// From here the levels change the awarded trophy; above 10 no block runs and nothing is
		// saved or shown.
		if (timerScript.timer <= 6f)
		{
				//saving silver trophy
				PlayerPrefs.SetFloat("L42", 1f);
				//activating trophy
            	SilverTrophy.SetActive(true);

			//saving gold trophy
	 		PlayerPrefs.SetFloat("L43", 0f);
			//deactivating trophy
	  		GoldTrophy.SetActive(false);

				 //saving bronze trophy
	 		PlayerPrefs.SetFloat("L41", 0f);
			//deactivating trophy
          		BronzeTrophy.SetActive(false);
		}
}
{
		if (timerScript.timer <= 5f)
		{
				//saving silver trophy
				PlayerPrefs.SetFloat("L42", 1f);
				//activating trophy
            	SilverTrophy.SetActive(true);

			//saving gold trophy
	 		PlayerPrefs.SetFloat("L43", 0f);
			//deactivating trophy
	  		GoldTrophy.SetActive(false);

				 //saving bronze trophy
	 		PlayerPrefs.SetFloat("L41", 0f);
			//deactivating trophy
          		BronzeTrophy.SetActive(false);
		}
}
{
		// Each award stores 1 for its own key and 0 for the other two, so only one trophy key is
		// ever left at 1.
		if (timerScript.timer <= 4f)
		{
				//saving bronze trophy
				PlayerPrefs.SetFloat("L41", 1f);
				//activating trophy
            	BronzeTrophy.SetActive(true);

			//saving gold trophy
	 		PlayerPrefs.SetFloat("L43", 0f);
			//deactivating trophy
	  		GoldTrophy.SetActive(false);

			//saving silver trophy
 			PlayerPrefs.SetFloat("L42", 0f);
			//deactivating trophy
      		SilverTrophy.SetActive(false);
		}
}
{
		if (timerScript.timer <= 3f)
		{
				//saving bronze trophy
				PlayerPrefs.SetFloat("L41", 1f);
				//activating trophy
            	BronzeTrophy.SetActive(true);

			//saving gold trophy
	 		PlayerPrefs.SetFloat("L43", 0f);
			//deactivating trophy
	  		GoldTrophy.SetActive(false);

			//saving silver trophy
 			PlayerPrefs.SetFloat("L42", 0f);
			//deactivating trophy
      		SilverTrophy.SetActive(false);
		}
}		{
		if (timerScript.timer <= 2f)
		{
				//saving bronze trophy
				PlayerPrefs.SetFloat("L41", 1f);
				//activating trophy
            	BronzeTrophy.SetActive(true);

			//saving gold trophy
	 		PlayerPrefs.SetFloat("L43", 0f);
			//deactivating trophy
	  		GoldTrophy.SetActive(false);

			//saving silver trophy
 			PlayerPrefs.SetFloat("L42", 0f);
			//deactivating trophy
      		SilverTrophy.SetActive(false);
		}
}
{
		if (timerScript.timer <= 1f)
		{
				//saving bronze trophy
				PlayerPrefs.SetFloat("L41", 1f);
				//activating trophy
            	BronzeTrophy.SetActive(true);

			//saving gold trophy
	 		PlayerPrefs.SetFloat("L43", 0f);
			//deactivating trophy
	  		GoldTrophy.SetActive(false);

			//saving silver trophy
 			PlayerPrefs.SetFloat("L42", 0f);
			//deactivating trophy
      		SilverTrophy.SetActive(false);
		}
}
{
		if (timerScript.timer <= 0f)
		{
				//saving bronze trophy
				PlayerPrefs.SetFloat("L41", 1f);
				//activating trophy
            	BronzeTrophy.SetActive(true);

			//saving gold trophy
	 		PlayerPrefs.SetFloat("L43", 0f);
			//deactivating trophy
	  		GoldTrophy.SetActive(false);

			//saving silver trophy
 			PlayerPrefs.SetFloat("L42", 0f);
			//deactivating trophy
      		SilverTrophy.SetActive(false);
		}
}

		
	}

	
}

/*
 * Counts a level timer down from 15 seconds and shows it in the TimerText object. At zero it ends
 * the attempt: it opens the menu, freezes time, mutes the Truck-tagged object and hides the
 * driving and audio buttons while enabling the failed sound.
 */
using UnityEngine;

[System.Serializable]
public class TimerScript : MonoBehaviour
{
	public GameObject FailedSound;
	public GameObject Music;
	public GameObject SFXButton1;
	public GameObject SFXButton2;
	public GameObject MusicButton1;
	public GameObject MusicButton2;
	public GameObject Brake;
	public GameObject Forward;
	public GameObject forwardDisabled;
	public GameObject Reverse;
	public GameObject reverseDisabled;
	public GameObject PauseButton;
	public GameObject RestartButton;
	public GameObject OGTimer;
	public GameObject REDTimer;
	public float timer;
	public MenuManager menuManager;
	
	public TimerScript (){
		timer = 15.0f;
	}
	
	public virtual void  Update (){
		timer -= Time.deltaTime;
		if (!(timer > 0))
		{
			// With timeScale at 0, deltaTime stays 0, so the timer holds at 0 and this block
			// repeats every frame.
			timer = 0;
			menuManager.gameObject.SetActive(true);
			Time.timeScale = 0;
			GameObject.FindWithTag("Truck").audio.mute = true;
			Music.SetActive(false);
			SFXButton1.SetActive(false);
			SFXButton2.SetActive(false);
			MusicButton1.SetActive(false);
			MusicButton2.SetActive(false);
			FailedSound.SetActive(true);
			Brake.SetActive(false);
			Forward.SetActive(false);
			forwardDisabled.SetActive(false);
			Reverse.SetActive(false);
			reverseDisabled.SetActive(false);
			PauseButton.SetActive(false);
			RestartButton.SetActive(false);
		}
		// The 0 format rounds, so 14.6 shows as 15.
		GameObject.Find("TimerText").guiText.text = "" + timer.ToString("0");
		// At or below 15 the red timer shows; with the default start that holds from the first
		// frame.
		if (!(timer > 15))
		{
			OGTimer.SetActive(false);
			REDTimer.SetActive(true);
		}
		else
		{
			REDTimer.SetActive(false);
			OGTimer.SetActive(true);
		}
	}
	
	public virtual void  Main (){
	}
}

/*
 * On any collider entering the trigger, with no tag check, freezes time, shows the menu, mutes the
 * Truck-tagged object's audio, hides music and every on-screen control, and activates the victory
 * sound and time-check objects.
 */
using UnityEngine;

public class PauseMenuTrigger : MonoBehaviour
{
	public MenuManager menuManager;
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
	public GameObject Music;
	public GameObject VictorySound;
	public GameObject CheckTimeObject;

	public virtual void OnTriggerEnter (Collider other)
	{
		menuManager.gameObject.SetActive(true);
		// A timeScale of 0 halts physics and scaled time while the menu is shown.
		Time.timeScale = 0;
		GameObject.FindWithTag("Truck").audio.mute = true;
		Music.SetActive(false);
		SFXButton1.SetActive(false);
		SFXButton2.SetActive(false);
		MusicButton1.SetActive(false);
		MusicButton2.SetActive(false);
		Brake.SetActive(false);
		Forward.SetActive(false);
		forwardDisabled.SetActive(false);
		Reverse.SetActive(false);
		reverseDisabled.SetActive(false);
		PauseButton.SetActive(false);
		RestartButton.SetActive(false);
		VictorySound.SetActive(true);
		CheckTimeObject.SetActive(true);
	}
}

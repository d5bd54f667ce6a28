/*
 * On any collider entering the trigger, with no tag check, freezes time, shows the menu, mutes the
 * Truck-tagged object's audio, hides music and every on-screen control, activates the victory and
 * time-check objects, and records the unlock.
 */
using UnityEngine;

public class LevelUnlocker : MonoBehaviour
{
	public int UnlockLevelID = 1;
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
		// A timeScale of 0 stops physics and scaled time, so the level stays frozen behind the
		// menu.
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
		// The key is "UnlockLevel" plus the id, e.g. UnlockLevelID 3 stores UnlockLevel3 = 1.
		PlayerPrefs.SetInt("UnlockLevel" + UnlockLevelID, 1);
	}
}

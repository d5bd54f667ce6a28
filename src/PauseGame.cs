/*
 * Acts as a pause button: a click shows the menu, swaps in the active texture, stops time and
 * audio, reveals the sound toggles and hides the driving controls.
 */
using UnityEngine;
using System.Collections;

public class PauseGame : MonoBehaviour
{
	public MenuManager menuManager;
	public Texture2D normalTexture;
	public Texture2D activeTexture;
	public GameObject Brake;
	public GameObject Forward;
	public GameObject forwardDisabled;
	public GameObject Reverse;
	public GameObject reverseDisabled;
	public GameObject DisableSFX;
	public GameObject DisableMusic;

	public virtual void Update ()
	{
		// Whenever time runs at scale 1 again, the normal texture is restored.
		if (Time.timeScale == 1) {
			guiTexture.texture = normalTexture;
		}
	}
	
	public virtual IEnumerator OnMouseDown ()
	{
		menuManager.gameObject.SetActive(true);
		
		// The remaining steps run at the end of this frame, after rendering.
		yield return new WaitForEndOfFrame();
		
		guiTexture.texture = activeTexture;
		
		Time.timeScale = 0;
		AudioListener.pause = true;
		this.DisableMusic.SetActive(true);
		this.DisableSFX.SetActive(true);
		Brake.SetActive(false);
		Forward.SetActive(false);
		forwardDisabled.SetActive(false);
		Reverse.SetActive(false);
		reverseDisabled.SetActive(false);
	}
}

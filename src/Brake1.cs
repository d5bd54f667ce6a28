/*
 * Touch brake button for level 1. While the static ShowGUI flag is set, a touch that begins on its
 * GUITexture switches to the active texture and swaps the forward and reverse buttons for their
 * disabled copies. It also sets Level1Move's handbrake and clears its steering. A frame with no
 * fingers on screen restores the buttons and releases the handbrake.
 */
using UnityEngine;

[System.Serializable]
public class Brake1 : MonoBehaviour
{
	public GameObject Forward;
	public GameObject Reverse;
	public Texture2D normalTexture;
	public Texture2D activeTexture;
	public GameObject forwardDisabled;
	public GameObject reverseDisabled;
	[System.NonSerialized]
	public static bool ShowGUI;
	
	public virtual void  Start (){
		ShowGUI = true;
	}
	
	public virtual void  Update (){
		if (ShowGUI)
		guiTexture.enabled = true; else
		guiTexture.enabled = false;
		if (ShowGUI)
		if (Input.touchCount > 0)
		{
			for (int i = 0; i < Input.touchCount; i++)
			{
				Touch touch = Input.GetTouch(i);
				if (touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position))
				{
					guiTexture.texture = activeTexture;
					Forward.SetActive(false);
					Reverse.SetActive(false);
					forwardDisabled.SetActive(true);
					reverseDisabled.SetActive(true);
					Level1Move.CarHandbrake = true;
					Level1Move.axisH = 0;
					Level1Move.CarMoveRight = false;
					Level1Move.CarMoveLeft = false;
				}
			}
		}
		else 
		{
			guiTexture.texture = normalTexture;
			Forward.SetActive(true);
			Reverse.SetActive(true);
			forwardDisabled.SetActive(false);
			reverseDisabled.SetActive(false);
			Level1Move.CarHandbrake = false;
		}
	}
	
	public virtual void  Main (){
	}
}

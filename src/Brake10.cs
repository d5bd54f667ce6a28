/*
 * Touch brake button for level 10, working like the level 1 brake but on Level10Move. A touch that
 * begins on its GUITexture switches to the active texture, disables forward and reverse, sets the
 * handbrake and clears steering. Any frame without touches undoes all of that.
 */
using UnityEngine;

[System.Serializable]
public class Brake10 : MonoBehaviour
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
					Level10Move.CarHandbrake = true;
					Level10Move.axisH = 0;
					Level10Move.CarMoveRight = false;
					Level10Move.CarMoveLeft = false;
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
			Level10Move.CarHandbrake = false;
		}
	}
	
	public virtual void  Main (){
	}
}

/*
 * Touch forward button for level 1. A touch that begins on its GUITexture shows the active
 * texture, swaps the reverse button for its disabled copy, activates the level timer object and
 * drives Level1Move right with axisH 1. A frame with no touches restores reverse and zeroes the
 * steering.
 */
using UnityEngine;

[System.Serializable]
public class L1Forward : MonoBehaviour
{
	public GameObject Reverse;
	public GameObject ReverseDisabled;
	public GameObject L1GameTimer;
	public Texture2D normalTexture;
	public Texture2D activeTexture;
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
					Reverse.SetActive(false);
					ReverseDisabled.SetActive(true);
					L1GameTimer.SetActive(true);
					Level1Move.axisH = 1;
					Level1Move.CarMoveRight = true;
					Level1Move.CarMoveLeft = false;
				}
			}
		}
		else 
		{
			guiTexture.texture = normalTexture;
			Reverse.SetActive(true);
			ReverseDisabled.SetActive(false);
			Level1Move.axisH = 0;
			Level1Move.CarMoveRight = false;
			Level1Move.CarMoveLeft = false;
		}
	}
	
	public virtual void  Main (){
	}
}

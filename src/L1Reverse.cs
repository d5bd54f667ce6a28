/*
 * Touch reverse button for level 1, mirroring the forward button. A touch that begins on its
 * GUITexture shows the active texture, swaps forward for its disabled copy, activates the level
 * timer object and drives Level1Move left with axisH -1. Frames with no touches restore forward
 * and zero the steering.
 */
using UnityEngine;

[System.Serializable]
public class L1Reverse : MonoBehaviour
{
	public GameObject Forward;
	public GameObject ForwardDisabled;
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
					Forward.SetActive(false);
					ForwardDisabled.SetActive(true);
					L1GameTimer.SetActive(true);
					Level1Move.axisH = -1;
					Level1Move.CarMoveLeft = true;
					Level1Move.CarMoveRight = false;
				}
			}
		}
		else 
		{
			guiTexture.texture = normalTexture;
			Forward.SetActive(true);
			ForwardDisabled.SetActive(false);
			Level1Move.axisH = 0;
			Level1Move.CarMoveLeft = false;
			Level1Move.CarMoveRight = false;
		}
	}
	
	public virtual void  Main (){
	}
}

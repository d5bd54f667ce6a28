/*
 * Touch brake button: a touch beginning on its texture sets Level12Move's handbrake and hides the
 * forward and reverse buttons; lifting every finger releases it.
 */
using UnityEngine;

public class Brake12 : MonoBehaviour {
	
	public GameObject Forward;
	public GameObject Reverse;
	public static bool ShowGUI;
	public Texture2D normalTexture;
	public Texture2D activeTexture;
	public GameObject forwardDisabled;
	public GameObject reverseDisabled;
	
	void Start()
	{
		ShowGUI = true;
	}
	
	void Update() 
	{
		if(ShowGUI)
			guiTexture.enabled=true;
		else
			guiTexture.enabled=false;
		
		if(ShowGUI)
			if(Input.touchCount>0)
		{
			for(int j=0;j<Input.touchCount;j++)
			{
				Touch touch = Input.GetTouch(j);
				if(touch.phase==TouchPhase.Began)
				{
					if(guiTexture.HitTest (touch.position))
					{
						guiTexture.texture=activeTexture; Forward.SetActive(false); Reverse.SetActive(false); forwardDisabled.SetActive(true); reverseDisabled.SetActive(true);
						Level12Move.CarHandbrake=true; Level12Move.axisH=0; Level12Move.CarMoveRight=false; Level12Move.CarMoveLeft=false;
					}
				}
			}
		}
		else
		{
			// This else pairs with the touch-count check, so it runs only while ShowGUI is true
			// and no finger is down; touches elsewhere keep the brake on.
			guiTexture.texture=normalTexture; 
			Forward.SetActive(true); Reverse.SetActive(true); forwardDisabled.SetActive(false); reverseDisabled.SetActive(false); 
			Level12Move.CarHandbrake=false;
		}
	}	
}

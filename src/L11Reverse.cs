/*
 * Touch reverse button: a touch beginning on its texture activates L11GameTimer, hides Forward and
 * sets Level11Move's axisH to -1 with CarMoveLeft on.
 */
using UnityEngine;

public class L11Reverse : MonoBehaviour
{	
	public GameObject Forward;
	public GameObject ForwardDisabled;
	public GameObject L11GameTimer;
	public static bool ShowGUI;
	public Texture2D normalTexture;
	public Texture2D activeTexture;
	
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
						guiTexture.texture=activeTexture; Forward.SetActive(false); ForwardDisabled.SetActive(true); L11GameTimer.SetActive(true); Level11Move.axisH=-1; Level11Move.CarMoveLeft=true; Level11Move.CarMoveRight=false;
					}
				}
			}
		}
		else
		{
			// Paired with the touch-count check, this else runs whenever ShowGUI is true and no
			// finger touches the screen, so the drive input lasts only while some finger stays
			// down.
			guiTexture.texture=normalTexture; 
			Forward.SetActive(true); 
			ForwardDisabled.SetActive(false); 
			Level11Move.axisH = 0; 
			Level11Move.CarMoveLeft=false;
			Level11Move.CarMoveRight=false;
		}
	}
}

/*
 * Touch forward button: a touch beginning on its texture activates the L11GameTimer object, hides
 * Reverse and sets Level11Move's axisH to 1 with CarMoveRight on.
 */
using UnityEngine;

public class L11Forward : MonoBehaviour
{	
	public GameObject Reverse;
	public GameObject ReverseDisabled;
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
						guiTexture.texture=activeTexture; Reverse.SetActive(false); ReverseDisabled.SetActive(true); L11GameTimer.SetActive(true); Level11Move.axisH=1; Level11Move.CarMoveRight=true; Level11Move.CarMoveLeft=false;
					}
				}
			}
		}
		else
		{
			// The else binds to the touch-count check, so this reset runs every frame that ShowGUI
			// is true and the screen is untouched.
			guiTexture.texture=normalTexture; 
			Reverse.SetActive(true); 
			ReverseDisabled.SetActive(false); 
			Level11Move.axisH = 0; 
			Level11Move.CarMoveRight=false;
			Level11Move.CarMoveLeft=false;
		}
	}
}

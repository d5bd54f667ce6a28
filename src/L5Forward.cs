/*
 * Drives the level 5 car forward from a touch button. A touch starting on its GUI texture shows
 * the active image, hides Reverse behind its disabled copy, activates L5GameTimer, and sets
 * Level5Move's axisH to 1 with CarMoveRight. The first frame with no touches restores the image
 * and Reverse and clears the axis and both move flags.
 */
using UnityEngine;

public class L5Forward : MonoBehaviour
{
	public GameObject Reverse;
	public GameObject ReverseDisabled;
	public GameObject L5GameTimer;
	public Texture2D normalTexture;
	public Texture2D activeTexture;
    public static bool ShowGUI;
	
void Start()
{
	ShowGUI = true;
}
	
    void Update()
    {
		if (ShowGUI) 
		guiTexture.enabled = true;
       else
        guiTexture.enabled = false;
		
		  if (ShowGUI) 
		  { 	
			if (Input.touchCount > 0)
 			 	{
					for (int i = 0; i < Input.touchCount; i++)
     				{
						Touch t = Input.GetTouch(i);
				
						if(t.phase == TouchPhase.Began && guiTexture.HitTest(t.position)) 
						{
                			this.guiTexture.texture = activeTexture;
							Reverse.SetActive(false);
							ReverseDisabled.SetActive(true);
							L5GameTimer.SetActive(true);
							
						Level5Move.axisH = 1;
						Level5Move.CarMoveRight = true;
						Level5Move.CarMoveLeft = false;
						}
					}
				}
				else   
				{
					this.guiTexture.texture = normalTexture;
					Reverse.SetActive(true);
					ReverseDisabled.SetActive(false);
	
						Level5Move.axisH = 0;
						Level5Move.CarMoveRight = false;
						Level5Move.CarMoveLeft = false;
				}
		  }		
	}
}

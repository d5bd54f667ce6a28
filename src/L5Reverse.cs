/*
 * Drives the level 5 car in reverse from a touch button, mirroring the forward button. A touch
 * starting on the GUI texture shows the active image, hides Forward behind its disabled copy,
 * activates L5GameTimer, and sets Level5Move's axisH to -1 with CarMoveLeft. The first frame with
 * no touches restores both and zeroes axisH and the move flags, which also stops any forward
 * drive.
 */
using UnityEngine;

public class L5Reverse : MonoBehaviour
{
	public GameObject Forward;
	public GameObject ForwardDisabled;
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
							Forward.SetActive(false);
							ForwardDisabled.SetActive(true);
							L5GameTimer.SetActive(true);
							
						Level5Move.axisH = -1;
						Level5Move.CarMoveLeft = true;
						Level5Move.CarMoveRight = false;
						}
					}
				}
				else   
				{
					this.guiTexture.texture = normalTexture;
					Forward.SetActive(true);
					ForwardDisabled.SetActive(false);
	
						Level5Move.axisH = 0;
						Level5Move.CarMoveLeft = false;
						Level5Move.CarMoveRight = false;
				}
		  }		
	}
}

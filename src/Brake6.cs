/*
 * Makes a GUI texture a hold-to-brake touch button. A touch starting on the texture shows the
 * active image, swaps the forward and reverse controls for their disabled copies, sets
 * Level6Move's handbrake and zeroes its steering. The first frame with no touches at all undoes
 * the visuals and the handbrake.
 */
using UnityEngine;

public class Brake6 : MonoBehaviour
{
	public GameObject Forward;
	public GameObject Reverse;
	public Texture2D normalTexture;
	public Texture2D activeTexture;
    /// <summary>
    /// Static, so every instance shares it. Start sets it true, and when it is false the texture is
    /// hidden and touches are ignored.
    /// </summary>
    public static bool ShowGUI;
	public GameObject forwardDisabled;
	public GameObject reverseDisabled;
	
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
							Reverse.SetActive(false);
							forwardDisabled.SetActive(true);
							reverseDisabled.SetActive(true);
							
						Level6Move.CarHandbrake = true;
						
						Level6Move.axisH = 0;
						Level6Move.CarMoveRight = false;
						Level6Move.CarMoveLeft = false;
						}
					}
				}
				else   
				{
					this.guiTexture.texture = normalTexture;
					Forward.SetActive(true);
					Reverse.SetActive(true);
					forwardDisabled.SetActive(false);
					reverseDisabled.SetActive(false);
					
					Level6Move.CarHandbrake = false;
				}
		  }		
	}
}

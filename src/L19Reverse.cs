/*
 * Reverse counterpart of L19Forward. A touch that begins on its GUITexture sets axisH to -1 and
 * the left-move flag, hides Forward and enables the timer object. With no touches it restores
 * Forward.
 */
using UnityEngine;

public class L19Reverse : MonoBehaviour {
	
	public GameObject Forward;
	public GameObject ForwardDisabled;
	public GameObject L19GameTimer;

	public Texture2D normalTexture;
	public Texture2D activeTexture;
	public static bool ShowGUI;

	void Start()
	{	
		ShowGUI = true;
	}

	void Update()
	{
		if (ShowGUI == true)
        guiTexture.enabled = true;
		else
			guiTexture.enabled = false;
		
		
		if(ShowGUI == true)
        if (Input.touchCount > 0 )
        {
			
			for(int i=0 ; i < Input.touchCount ; i++)
			{
			
				Touch t = Input.GetTouch(i);
			
				if (t.phase == TouchPhase.Began && guiTexture.HitTest(t.position))
				{	
					guiTexture.texture = activeTexture;
					Forward.SetActive(false);
					ForwardDisabled.SetActive(true);
					L19GameTimer.SetActive(true);	
					
					Level19Move.axisH = -1;
					Level19Move.CarMoveLeft = true;
					Level19Move.CarMoveRight = false;
				}
					
			}
        } else
        {
			guiTexture.texture = normalTexture;
			Forward.SetActive(true);
			ForwardDisabled.SetActive(false);

			// This runs every frame while the screen is untouched, as does the forward button's
			// reset, so both keep writing zero to the shared axis.
			Level19Move.axisH = 0;
			Level19Move.CarMoveLeft = false;
			Level19Move.CarMoveRight = false;
        }
		
		
	}
}

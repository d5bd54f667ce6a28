/*
 * Touch button that drives the level 19 car forward. A touch that begins on it sets axisH to 1 and
 * the right-move flag, hides Reverse and enables the timer object. Once no finger is on screen, it
 * restores Reverse and zeroes the axis.
 */
using UnityEngine;

public class L19Forward : MonoBehaviour {
	
	public GameObject Reverse;
	public GameObject ReverseDisabled;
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


		// The else pairs with the touch-count check, so a touch landing elsewhere keeps the
		// forward state until every finger lifts.
		if(ShowGUI == true)
        if (Input.touchCount > 0 )
        {
			
			for(int i=0 ; i < Input.touchCount ; i++)
			{
			
				Touch t = Input.GetTouch(i);
			
				if (t.phase == TouchPhase.Began && guiTexture.HitTest(t.position))
				{	
					guiTexture.texture = activeTexture;
					Reverse.SetActive(false);
					ReverseDisabled.SetActive(true);
					L19GameTimer.SetActive(true);	

					Level19Move.axisH = 1;
					Level19Move.CarMoveRight = true;
					Level19Move.CarMoveLeft = false;
				}
					
			}
        } else
        {
			guiTexture.texture = normalTexture;
			Reverse.SetActive(true);
			ReverseDisabled.SetActive(false);

			Level19Move.axisH = 0;
			Level19Move.CarMoveRight = false;
			Level19Move.CarMoveLeft = false;
        }


	}
}

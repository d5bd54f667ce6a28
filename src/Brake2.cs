/*
 * Turns a screen-space GUITexture into a hold-to-brake touch button. A touch that begins on it
 * sets the handbrake flag, clears steering and shows the disabled drive-button objects. Once every
 * finger lifts, the normal buttons come back.
 */
using UnityEngine;


/// <summary>
/// This is the brake button. It writes to the Level2Move statics, and it hides
/// both drive buttons while it is pressed.
/// </summary>
public class Brake2 : MonoBehaviour {
	
	public GameObject Forward;
	public GameObject Reverse;

	public Texture2D normalTexture;
	public Texture2D activeTexture;

	public GameObject forwardDisabled;
	public GameObject reverseDisabled;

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


		// The else below pairs with the touch-count check, so the reset runs only while ShowGUI is
		// true and no finger is on screen; a touch elsewhere keeps the brake held.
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
					Reverse.SetActive(false);
					forwardDisabled.SetActive(true);
					reverseDisabled.SetActive(true);

					Level2Move.CarHandbrake = true;

						Level2Move.axisH = 0;
						Level2Move.CarMoveRight = false;
						Level2Move.CarMoveLeft = false;
				}
					
			}
        } else
        {
			guiTexture.texture = normalTexture;
			Forward.SetActive(true);
			Reverse.SetActive(true);
			forwardDisabled.SetActive(false);
			reverseDisabled.SetActive(false);

				Level2Move.CarHandbrake = false;
        }


	}
}

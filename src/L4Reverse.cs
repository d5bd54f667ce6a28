using UnityEngine;

/// <summary>
/// Reverse touch button mirroring L4Forward with axisH of -1.
/// </summary>
public class L4Reverse : MonoBehaviour 
{
		
		//create boolean ShowGUI
		public static bool ShowGUI;

		public GameObject Forward;
		public GameObject ForwardDisabled;
		public GameObject L4GameTimer;
		
		public Texture2D normalTexture;
		public Texture2D activeTexture;
		


		// Use this for initialization
		public void Start () {
		
		ShowGUI = true;
		
		}
		
		// Update is called once per frame
		public void Update () {
		

		
		
		if (ShowGUI)
		guiTexture.enabled = true;
		else guiTexture.enabled = false;


					//only handle touches while the guitexture is shown
					if (ShowGUI)
		
				//if there are touches	
				if (Input.touchCount > 0)
				{

				//loop through all current touches
				for (var i =0; i<Input.touchCount; i++)
				{ 
					
				//variable t gets the value of whatever we have ended up touching
				Touch t = Input.GetTouch(i);
					
				//the following code makes reversing work with touch. it changes the reverse button's appearance if the button
				//is pressed
				if (t.phase == TouchPhase.Began && guiTexture.HitTest(t.position))
				
				{
				guiTexture.texture = activeTexture;
				Forward.SetActive(false);
				ForwardDisabled.SetActive(true);
			// Starting from reverse also starts the timer.
			L4GameTimer.SetActive(true);
				Level4Move.axisH = -1f;
				Level4Move.CarMoveLeft = true;
				Level4Move.CarMoveRight = false;
					
				
				}	
				// ends the guitexture.hittest function	
				}
				
				// ends the input.touchCount loop
				}
				else
				{
				
				guiTexture.texture = normalTexture;
				Forward.SetActive(true);
				ForwardDisabled.SetActive(false);
				// Shares axisH with the forward button; whichever script runs last in a frame
				// without touches wins.
				Level4Move.axisH = 0f;
				Level4Move.CarMoveLeft = false;
				Level4Move.CarMoveRight = false;
				}

		}
		
		public void Main()
			{ 
			//empty main function to prevent errors
		}
}

using UnityEngine;

/// <summary>
/// Forward touch button; it sets axisH to 1, which CalculateVelocity in Level4Move turns into
/// forward torque.
/// </summary>
public class L4Forward : MonoBehaviour 
{

			//create boolean ShowGUI
			public static bool ShowGUI;
			
			public GameObject Reverse;
			public GameObject ReverseDisabled;
			public GameObject L4GameTimer;
			
			public Texture2D normalTexture;
			public Texture2D activeTexture;

	// Use this for initialization
	public void Start ()
	{

	ShowGUI = true;
	
	}
	
	// Update is called once per frame
	public void Update ()
	{


	
	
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
				
			//the following code makes driving forward work with touch. it changes the forward button's appearance if the button
			//is pressed
			if (t.phase == TouchPhase.Began && guiTexture.HitTest(t.position))
			
			{
			guiTexture.texture = activeTexture;
			Reverse.SetActive(false);
			ReverseDisabled.SetActive(true);
			// The level timer starts on the first forward touch rather than at scene load.
			L4GameTimer.SetActive(true);
			Level4Move.axisH = 1;
			Level4Move.CarMoveRight = true;
			Level4Move.CarMoveLeft = false;
				
			
			}	
			// ends the guitexture.hittest function	
			}
			
			// ends the input.touchCount loop
			}
			else
			{
			
			guiTexture.texture = normalTexture;
			Reverse.SetActive(true);
			ReverseDisabled.SetActive(false);
			// Any moment without touches zeroes axisH, so driving lasts only while a finger is
			// down.
			Level4Move.axisH = 0f;
			Level4Move.CarMoveRight = false;
			Level4Move.CarMoveLeft = false;
			
			}
			

	}
	
	public void Main()
		{ 
		//empty main function to prevent errors
	}
}

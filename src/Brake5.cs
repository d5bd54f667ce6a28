using UnityEngine;

/// <summary>
/// Touch handbrake for the Level5 scene, the same as Brake4 but writing Level5Move.
/// </summary>
public class Brake5 : MonoBehaviour {

//create boolean ShowGUI
public static bool ShowGUI;

public GameObject Forward;
public GameObject Reverse;

public Texture2D normalTexture;
public Texture2D activeTexture;
public GameObject forwardDisabled;
public GameObject reverseDisabled;

// Use this for initialization
public void Start () {
	
ShowGUI = true;


}

// Update is called once per frame
public void Update () {

if (ShowGUI)
guiTexture.enabled = true;
else guiTexture.enabled = false;


// The else below pairs with the touchCount test, so lifting every finger releases the brake and
// restores both drive buttons.
if (ShowGUI)

if (Input.touchCount > 0)
{

//loop through all current touches
for (var i =0; i<Input.touchCount; i++)
{ 

//variable t gets the value of whatever we have ended up touching
Touch t = Input.GetTouch(i);

//the following code makes braking work with touch. it changes the brake button's appearance if the button
//is pressed
if (t.phase == TouchPhase.Began && guiTexture.HitTest(t.position))
{
guiTexture.texture = activeTexture;
Forward.SetActive(false);
Reverse.SetActive(false);
forwardDisabled.SetActive(true);
reverseDisabled.SetActive(true);
// Each press also cancels steering input so braking and driving are not held together.
Level5Move.CarHandbrake = true;
Level5Move.axisH = 0f;
Level5Move.CarMoveRight = false;
Level5Move.CarMoveLeft = false;
}
// ends the guitexture.hittest function	
}

// ends the input.touchCount loop
}
else
{

guiTexture.texture = normalTexture;
Forward.SetActive(true);
Reverse.SetActive(true);
forwardDisabled.SetActive(false);
reverseDisabled.SetActive(false);
Level5Move.CarHandbrake = false;
}


}

public void Main()
	{ 
	//empty main function to prevent errors
	
}
}

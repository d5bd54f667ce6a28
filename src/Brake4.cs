using UnityEngine;

/// <summary>
/// Touch handbrake for the Level4 scene, driving the Level4Move statics.
/// </summary>
public class Brake4 : MonoBehaviour {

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


// The else belongs to the touchCount test, so the button resets and releases the handbrake only
// once no finger is down.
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
// Level4Move.GetUserInput clears CarHandbrake in any step where neither Space nor this flag holds,
// so it must be set again while touched.
Level4Move.CarHandbrake = true;
Level4Move.axisH = 0f;
Level4Move.CarMoveRight = false;
Level4Move.CarMoveLeft = false;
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
Level4Move.CarHandbrake = false;
}

}

public void Main()
	{ 
	//empty main function to prevent errors
}
}

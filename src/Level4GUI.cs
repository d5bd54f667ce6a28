using UnityEngine;

/// <summary>
/// Draws the Level4 touch buttons and publishes whether touch mode is on.
/// </summary>
public class Level4GUI : MonoBehaviour
{

//use TouchButtonsEnabledLocal to enable touch buttons. use this later on to disable touch buttons when changing states in your game
public static bool TouchButtonsEnabledGlobal;

//enables touch controls from the editor for every script that uses it
public bool TouchButtonsEnabledLocal = true;
	
//these are the GUI textures
public GUIStyle TransparentStyle;
public Texture LeftBtnTexture;
public Texture RightBtnTexture;
public Texture HandbrakeBtnTexture;
public Texture FlipBtnTexture;
public Texture ResetBtnTexture;
public Texture PauseBtnTexture;

public MenuManager menuManager;

public void Update ()
{

//keeps the global flag in sync with the local one set in the editor, so that
//other scripts don't get any input conflicts
TouchButtonsEnabledGlobal = TouchButtonsEnabledLocal;


}

public void OnGUI () 
{
	
	//call the gui buttons from the GUI function
	if(TouchButtonsEnabledLocal)
	 {
	 



// Returns before any button is drawn if one texture is missing; PauseBtnTexture is not part of
// this check.
if (!LeftBtnTexture || !RightBtnTexture || !HandbrakeBtnTexture || !FlipBtnTexture || !ResetBtnTexture)
return;

//if we are either pressing ("pressing" returns true if you are pressing) or have pressed (returns true during the single
//frame you press and the following frame) the left gui button, steer car 
if (GUI.RepeatButton (new Rect(Screen.width - 230, Screen.height - 150,80, 80), LeftBtnTexture, TransparentStyle))
	{
	Level4Move.axisH = -1f;
	Level4Move.CarMoveLeft = true;
	Level4Move.CarMoveRight = false;
	
	//keep drawing the right button while the left one is pressed
	GUI.RepeatButton (new Rect(Screen.width - 120, Screen.height - 150,80, 80), RightBtnTexture, TransparentStyle);
	}

//do the same for right
else if (GUI.RepeatButton (new Rect (Screen.width-120, Screen.height-150, 80, 80), RightBtnTexture, TransparentStyle))	
	{
	Level4Move.axisH = 1f;
	Level4Move.CarMoveRight = true;
	Level4Move.CarMoveLeft = false;
	
	GUI.RepeatButton (new Rect(Screen.width-230, Screen.height-150, 80, 80), LeftBtnTexture, TransparentStyle);
	}
//make the car stop driving when the buttons aren't pressed
else 
	{
	// With no direction button held, axisH is cleared on every GUI pass, which also overrides
	// values set by the touch button scripts.
	Level4Move.axisH = 0f;
	Level4Move.CarMoveLeft = false;
	Level4Move.CarMoveRight = false;
	}

//the CarHandbrake button
if (GUI.RepeatButton (new Rect (Screen.width-120, Screen.height-250, 80, 80), HandbrakeBtnTexture, TransparentStyle))
Level4Move.CarHandbrake = true;
else 
Level4Move.CarHandbrake = false;


//the Flip the car button
if (GUI.RepeatButton (new Rect (Screen.width-120, Screen.height-350, 80, 80), FlipBtnTexture, TransparentStyle))
Level4Move.CarFlip = true;
else 
Level4Move.CarFlip = false;

//pause the game by pressing the pause button and show the menu
if (GUI.RepeatButton(new Rect(Screen.width-120, Screen.height-450, 80, 80),PauseBtnTexture, TransparentStyle))
{
menuManager.gameObject.SetActive(true);
// Stopping timeScale also stops FixedUpdate, so driving freezes; something else must restore it to
// 1.
Time.timeScale = 0f; //this means that nothing is updating, physics are standing still in the world
AudioListener.pause = true;
}
	 }
}

public void Main()
	{ 
	//empty main function to prevent errors
}	
}

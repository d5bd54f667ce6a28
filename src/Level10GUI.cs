/*
 * Draws the on-screen touch controls for the Level10Move car with immediate-mode GUI and copies
 * the inspector switch for them into a static flag. Level10Move reads that flag to choose between
 * these buttons' axisH value and the keyboard axis. OnGUI writes the shared static steering,
 * handbrake and flip fields directly each time it runs.
 */
using UnityEngine;                                   
using System;                    

[Serializable]
public class Level10GUI : MonoBehaviour
{
	[NonSerialized]
	public static bool TouchButtonsEnabledGlobal;
	public bool TouchButtonsEnabledLocal;
	
	public GUIStyle TransparentStyle;
	
	public Texture LeftBtnTexture;
	public Texture RightBtnTexture;
	public Texture HandbrakeBtnTexture;
	public Texture FlipBtnTexture;
	public Texture ResetBtnTexture;
	public Texture PauseBtnTexture;
    
    public MenuManager menuManager;
	
	public virtual void Update ()
	{
		// Copied every frame, so toggling the inspector field at runtime takes effect in
		// Level10Move's next physics step.
		TouchButtonsEnabledGlobal = TouchButtonsEnabledLocal;
    }
	
	public virtual void OnGUI ()
	{
		if(TouchButtonsEnabledLocal)
		{
			// PauseBtnTexture is not part of this test, so the buttons draw once the other five
			// textures are set.
			if(LeftBtnTexture && RightBtnTexture && HandbrakeBtnTexture && FlipBtnTexture &&	ResetBtnTexture)
			{
				if (GUI.RepeatButton(new Rect(Screen.width - 230 ,Screen.height - 150 , 80,80), LeftBtnTexture, TransparentStyle))      
	            {     
	           		Level10Move.axisH = -1;
	            	Level10Move.CarMoveLeft = true;
	            	Level10Move.CarMoveRight = false;
	            	// Drawing the right button inside this branch keeps it on screen for the
	            	// frame, because the else-if below is skipped while left is held.
	            	GUI.RepeatButton(new Rect(Screen.width- 120, Screen.height - 150, 80,80), RightBtnTexture, TransparentStyle);
	     	    }
				else if (GUI.RepeatButton(new Rect(Screen.width- 120, Screen.height - 150, 80,80), RightBtnTexture, TransparentStyle))      
		        {      
		        	Level10Move.axisH = 1;
		            Level10Move.CarMoveRight = true;
		            Level10Move.CarMoveLeft = false ;
	            	GUI.RepeatButton(new Rect(Screen.width - 230 ,Screen.height - 150 , 80,80), LeftBtnTexture, TransparentStyle);
	            }
	                    
	            else
	            {
	            	// With neither button held, steering and both direction flags reset, which
	            	// lets L10CarSoundController lower the engine pitch back toward its start.
	            	Level10Move.axisH = 0;
	              	Level10Move.CarMoveRight = false ;
	           		Level10Move.CarMoveLeft = false;
	  	        }
				
				if (GUI.RepeatButton(new Rect(Screen.width - 120, Screen.height - 250, 80,80),HandbrakeBtnTexture, TransparentStyle))  
	            {  
	                Level10Move.CarHandbrake = true;  
	            }
	            else
	            {  
	                Level10Move.CarHandbrake = false;  
	            }
				
				if (GUI.RepeatButton(new Rect(Screen.width - 120, Screen.height - 350, 80,80),FlipBtnTexture, TransparentStyle))  
	            {  
	                Level10Move.CarFlip = true;  
	            }
	            else
	            {  
	                Level10Move.CarFlip = false;  
	            }

				// Pause shows the menu, stops scaled time so FixedUpdate no longer steps, and
				// mutes audio; nothing in this class resumes it.
				if (GUI.RepeatButton(new Rect(Screen.width - 120, Screen.height - 450, 80,80), PauseBtnTexture, TransparentStyle))  
	            {  
	                menuManager.gameObject.SetActive(true) ;
					Time.timeScale = 0;
					AudioListener.pause = true;
                } 	
				
			}
			
		}
		
	}
	
	public virtual void Main(){}
}

/*
 * Draws on-screen IMGUI repeat buttons for level 17 and turns them into Level17Move's static input
 * fields. Update copies the Inspector toggle into a static flag that Level17Move reads to choose
 * between touch-fed axes and raw input. While the toggle is on, OnGUI sets steering from the left
 * and right buttons and holds the handbrake and flip flags only while their buttons are pressed.
 * The pause button pauses the game through the menu object, the time scale and the audio.
 */
using System;
using UnityEngine;

[Serializable]
public class Level17GUI : MonoBehaviour
{
    [NonSerialized]
    public static bool TouchButtonsEnabledGlobal;
    public bool TouchButtonsEnabledLocal = false;
    public GUIStyle TransparentStyle;
    public Texture LeftBtnTexture;
    public Texture RightBtnTexture;
    public Texture HandbrakeBtnTexture;
    public Texture FlipBtnTexture;
    public Texture ResetBtnTexture;
    public Texture PauseBtnTexture;
    public MenuManager menuManager;
    public virtual void Update()
    {
        // Copied every frame, so when several instances exist the one whose Update runs last
        // decides the shared value.
        TouchButtonsEnabledGlobal = TouchButtonsEnabledLocal;
    }
    public virtual void OnGUI()
    {
        if (TouchButtonsEnabledLocal)
        {
            // PauseBtnTexture is not part of this check. If any of the five listed textures is
            // missing, no button is drawn and the static flags keep their last values.
            if (!LeftBtnTexture || !RightBtnTexture || !HandbrakeBtnTexture || !FlipBtnTexture || !ResetBtnTexture)
            {
                return;
            }
            
            // The buttons are 80 px squares anchored to the bottom-right corner. Left sits 230 px
            // and right 120 px from the right edge, both with their top 150 px above the bottom.
            if (GUI.RepeatButton(new Rect(Screen.width - 230, Screen.height - 150, 80, 80), LeftBtnTexture, TransparentStyle))
            {
                Level17Move.axisH = -1;
                Level17Move.CarMoveLeft = true;
                Level17Move.CarMoveRight = false;
                // The right button is still drawn while left is held, so it stays visible. Its
                // result is ignored, which means left wins when both are pressed.
                GUI.RepeatButton(new Rect(Screen.width - 120, Screen.height - 150, 80, 80), RightBtnTexture, TransparentStyle);
            }
            else
            {
                if (GUI.RepeatButton(new Rect(Screen.width - 120, Screen.height - 150, 80, 80), RightBtnTexture, TransparentStyle))
                {
                    Level17Move.axisH = 1;
                    Level17Move.CarMoveRight = true;
                    Level17Move.CarMoveLeft = false;
                    // The left button is drawn here for the same reason, so both steering buttons
                    // appear on every pass.
                    GUI.RepeatButton(new Rect(Screen.width - 230, Screen.height - 150, 80, 80), LeftBtnTexture, TransparentStyle);
                }
                else
                {
                    // With neither steering button held, the axis and move flags are zeroed on
                    // every OnGUI call.
                    Level17Move.axisH = 0;
                    Level17Move.CarMoveLeft = false;
                    Level17Move.CarMoveRight = false;
                }
            }
            
            // These buttons are stacked upward by 100 px each: handbrake, then flip, then pause.
            if (GUI.RepeatButton(new Rect(Screen.width - 120, Screen.height - 250, 80, 80), HandbrakeBtnTexture, TransparentStyle))
            {
                Level17Move.CarHandbrake = true;
            }
            else
            {
                Level17Move.CarHandbrake = false;
            }
            
            if (GUI.RepeatButton(new Rect(Screen.width - 120, Screen.height - 350, 80, 80), FlipBtnTexture, TransparentStyle))
            {
                Level17Move.CarFlip = true;
            }
            else
            {
                Level17Move.CarFlip = false;
            }
            
            if (GUI.RepeatButton(new Rect(Screen.width - 120, Screen.height - 450, 80, 80), PauseBtnTexture, TransparentStyle))
            {
                menuManager.gameObject.SetActive(true);
                // A timeScale of 0 stops physics steps, so no wheel torque is applied. This class
                // never restores the time scale or the audio.
                Time.timeScale = 0;
                AudioListener.pause = true;
            }
        }
    }
    public virtual void Main()
    {
    }
}

/*
 * Draws on-screen IMGUI buttons for the level 2 car at the lower right of the screen and writes
 * what they report into Level2Move's static input fields on each OnGUI call. Update copies the
 * inspector flag into a static field, which Level2Move reads to choose between touch state and
 * keyboard axes. The left and right buttons set the axis and direction flags. The handbrake and
 * flip buttons hold their flags only while pressed, and the pause button shows the menu and
 * freezes time.
 */
using System;
using UnityEngine;

[Serializable]
public class Level2GUI : MonoBehaviour
{
    /// <summary>
    /// Read by Level2Move.CalculateVelocity, and refreshed from the local flag every frame.
    /// </summary>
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

    public virtual void Update()
    {
        TouchButtonsEnabledGlobal = TouchButtonsEnabledLocal;
    }

    public virtual void OnGUI()
    {
        if (TouchButtonsEnabledLocal)
        {
            // If any of the five checked textures is missing, nothing is drawn and the static
            // input fields keep their last values.
            if (!LeftBtnTexture || (!RightBtnTexture || (!HandbrakeBtnTexture || (!FlipBtnTexture || !ResetBtnTexture))))
            {
                return;
            }

            // RepeatButton returns true on every call while it is held. The rectangles are 80 px
            // squares measured from the bottom-right corner, with the column stacked 100 px apart
            // upward.
            if (GUI.RepeatButton(new Rect(Screen.width - 230, Screen.height - 150, 80, 80), LeftBtnTexture, TransparentStyle))
            {
                Level2Move.axisH = -1;
                Level2Move.CarMoveLeft = true;
                Level2Move.CarMoveRight = false;
                // Drawn again inside this branch so the right button stays visible while left is
                // held, because the else path that normally draws it is skipped.
                GUI.RepeatButton(new Rect(Screen.width - 120, Screen.height - 150, 80, 80), RightBtnTexture, TransparentStyle);
            }
            else
            {
                if (GUI.RepeatButton(new Rect(Screen.width - 120, Screen.height - 150, 80, 80), RightBtnTexture, TransparentStyle))
                {
                    Level2Move.axisH = 1;
                    Level2Move.CarMoveRight = true;
                    Level2Move.CarMoveLeft = false;
                    // Likewise redraws the left button, which this branch otherwise leaves
                    // undrawn.
                    GUI.RepeatButton(new Rect(Screen.width - 230, Screen.height - 150, 80, 80), LeftBtnTexture, TransparentStyle);
                }
                else
                {
                    // With neither button held, steering is cleared, so releasing a button stops
                    // the car's drive input.
                    Level2Move.axisH = 0;
                    Level2Move.CarMoveLeft = false;
                    Level2Move.CarMoveRight = false;
                }
            }

            if (GUI.RepeatButton(new Rect(Screen.width - 120, Screen.height - 250, 80, 80), HandbrakeBtnTexture, TransparentStyle))
            {
                Level2Move.CarHandbrake = true;
            }
            else
            {
                Level2Move.CarHandbrake = false;
            }

            if (GUI.RepeatButton(new Rect(Screen.width - 120, Screen.height - 350, 80, 80), FlipBtnTexture, TransparentStyle))
            {
                Level2Move.CarFlip = true;
            }
            else
            {
                Level2Move.CarFlip = false;
            }

            // Setting timeScale to 0 stops FixedUpdate and scaled time, and pausing the
            // AudioListener silences sound. Nothing in this script undoes either.
            if (GUI.RepeatButton(new Rect(Screen.width - 120, Screen.height - 450, 80, 80), PauseBtnTexture, TransparentStyle))
            {
                menuManager.gameObject.SetActive(true);
                Time.timeScale = 0;
                AudioListener.pause = true;
            }
        }
    }
}

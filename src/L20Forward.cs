/*
 * A touch button that drives the level 20 car forward. A touch that begins on its GUI texture sets
 * Level20Move's axis to 1 and the right-move flag, hides Reverse behind its disabled object, and
 * activates the level timer object. When no finger is on the screen, it clears the axis and both
 * flags and brings Reverse back.
 */
using System;
using UnityEngine;

[Serializable]
public class L20Forward : MonoBehaviour
{
    public GameObject Reverse;
    public GameObject ReverseDisabled;
    public GameObject L20GameTimer;
    public Texture2D normalTexture;
    public Texture2D activeTexture;

    /// <summary>
    /// Shared by all instances, and set to true again by any instance's Start.
    /// </summary>
    [NonSerialized]
    public static bool ShowGUI;

    public virtual void Start()
    {
        ShowGUI = true;
    }

    public virtual void Update()
    {
        if (ShowGUI)
        {
            guiTexture.enabled = true;
        }
        else
        {
            guiTexture.enabled = false;
        }

        if (ShowGUI)
        {
            if (Input.touchCount > 0)
            {
                for (int i = 0; i < Input.touchCount; i++)
                {
                    Touch touch = Input.GetTouch(i);
                    // Only touches that begin this frame are tested, so a finger already held
                    // elsewhere cannot start forward drive by sliding onto the button.
                    if (touch.phase == TouchPhase.Began)
                    {
                        if (guiTexture.HitTest(touch.position))
                        {
                            guiTexture.texture = activeTexture;
                            Reverse.SetActive(false);
                            ReverseDisabled.SetActive(true);
                            // The release branch never turns the timer object off, so it stays
                            // active after the first press.
                            L20GameTimer.SetActive(true);
                            Level20Move.axisH = 1;
                            Level20Move.CarMoveRight = true;
                            Level20Move.CarMoveLeft = false;
                        }
                    }
                }
            }
            else
            {
                // Runs only when no finger at all touches the screen, so lifting one of two
                // fingers keeps forward drive on.
                guiTexture.texture = normalTexture;
                Reverse.SetActive(true);
                ReverseDisabled.SetActive(false);
                Level20Move.axisH = 0;
                Level20Move.CarMoveRight = false;
                Level20Move.CarMoveLeft = false;
            }
        }
    }
}

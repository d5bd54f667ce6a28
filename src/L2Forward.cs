/*
 * A touch button that drives the level 2 car forward. A touch that begins on its GUI texture sets
 * Level2Move's axis to 1 and the right-move flag, swaps Reverse for its disabled object, and
 * activates the L2 timer object. When no finger touches the screen, it zeroes the axis, clears
 * both flags and restores Reverse.
 */
using System;
using UnityEngine;

[Serializable]
public class L2Forward : MonoBehaviour
{
    public GameObject Reverse;
    public GameObject ReverseDisabled;
    public GameObject L2GameTimer;
    public Texture2D normalTexture;
    public Texture2D activeTexture;

    /// <summary>
    /// Static, so it is shared by every instance, and any instance's Start resets it to true.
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
                    // Only newly begun touches count, so a finger sliding onto the button does
                    // nothing.
                    if (touch.phase == TouchPhase.Began)
                    {
                        if (guiTexture.HitTest(touch.position))
                        {
                            guiTexture.texture = activeTexture;
                            Reverse.SetActive(false);
                            ReverseDisabled.SetActive(true);
                            // The release branch leaves the timer object active, so it stays on
                            // after the first forward press.
                            L2GameTimer.SetActive(true);
                            Level2Move.axisH = 1;
                            Level2Move.CarMoveRight = true;
                            Level2Move.CarMoveLeft = false;
                        }
                    }
                }
            }
            else
            {
                // Reached only when the touch count is zero, so forward drive persists while any
                // finger stays down.
                guiTexture.texture = normalTexture;
                Reverse.SetActive(true);
                ReverseDisabled.SetActive(false);
                Level2Move.axisH = 0;
                Level2Move.CarMoveRight = false;
                Level2Move.CarMoveLeft = false;
            }
        }
    }
}

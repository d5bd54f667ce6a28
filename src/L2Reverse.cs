/*
 * A touch button that drives the level 2 car in reverse. A touch that begins on its GUI texture
 * sets Level2Move's axis to -1 and the left-move flag, swaps Forward for its disabled object, and
 * activates the L2 timer object. When the screen has no touches, it clears the axis and both flags
 * and shows Forward again.
 */
using System;
using UnityEngine;

[Serializable]
public class L2Reverse : MonoBehaviour
{
    public GameObject Forward;
    public GameObject ForwardDisabled;
    public GameObject L2GameTimer;
    public Texture2D normalTexture;
    public Texture2D activeTexture;

    /// <summary>
    /// One value for all instances, put back to true whenever any instance starts.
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
                    // A held or moving touch is not tested, so reverse engages only on a fresh tap
                    // of the button.
                    if (touch.phase == TouchPhase.Began)
                    {
                        if (guiTexture.HitTest(touch.position))
                        {
                            guiTexture.texture = activeTexture;
                            Forward.SetActive(false);
                            ForwardDisabled.SetActive(true);
                            // The timer object is never switched off here, so it stays active
                            // after the first reverse press.
                            L2GameTimer.SetActive(true);
                            Level2Move.axisH = -1;
                            Level2Move.CarMoveLeft = true;
                            Level2Move.CarMoveRight = false;
                        }
                    }
                }
            }
            else
            {
                // Runs only once every finger has lifted, so reverse stays on while any touch
                // remains.
                guiTexture.texture = normalTexture;
                Forward.SetActive(true);
                ForwardDisabled.SetActive(false);
                Level2Move.axisH = 0;
                Level2Move.CarMoveLeft = false;
                Level2Move.CarMoveRight = false;
            }
        }
    }
}

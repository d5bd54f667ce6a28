/*
 * Runs the reverse counterpart of the forward touch button. While ShowGUI is true, a touch that
 * begins on its GUITexture sets Level17Move.axisH to -1 and the left-move flag. The same touch
 * swaps Forward for its disabled object and activates the game timer object. When the screen has
 * no touches, it restores the texture and Forward, then clears the axis and both move flags.
 */
using System;
using UnityEngine;

[Serializable]
public class L17Reverse : MonoBehaviour
{
    public GameObject Forward;
    public GameObject ForwardDisabled;
    public GameObject L17GameTimer;
    public Texture2D normalTexture;
    public Texture2D activeTexture;
    [NonSerialized]
    public static bool ShowGUI;
    public virtual void Start()
    {
        L17Reverse.ShowGUI = true;
    }
    public virtual void Update()
    {
        if (L17Reverse.ShowGUI)
        {
            guiTexture.enabled = true;
        }
        else
        {
            guiTexture.enabled = false;
        }
        
        if (L17Reverse.ShowGUI)
        {
            if (Input.touchCount > 0)
            {
                {
                    int i = 0;
                    while (i < Input.touchCount)
                    {
                        var touch = Input.GetTouch(i);
                        // A touch counts only on the frame it begins and only if it falls inside
                        // the texture. Touches that move onto the button later are ignored.
                        if (touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position))
                        {
                            guiTexture.texture = activeTexture;
                            Forward.SetActive(false);
                            ForwardDisabled.SetActive(true);
                            L17GameTimer.SetActive(true);
                            // A negative axis becomes negative Velocity in Level17Move, which
                            // turns the wheels the opposite way from forward.
                            Level17Move.axisH = -1;
                            Level17Move.CarMoveLeft = true;
                            Level17Move.CarMoveRight = false;
                        }
                        
                        ++i;
                    }
                }
            }
            else
            {
                // Reached only when no finger at all is down, so another touch elsewhere keeps
                // reverse applied after this button is released.
                guiTexture.texture = normalTexture;
                Forward.SetActive(true);
                ForwardDisabled.SetActive(false);
                Level17Move.axisH = 0;
                Level17Move.CarMoveLeft = false;
                Level17Move.CarMoveRight = false;
            }
        }
    }
    public virtual void Main()
    {
    }
}

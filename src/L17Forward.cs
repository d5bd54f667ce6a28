/*
 * Runs a touch button that drives the level 17 car forward through Level17Move's static input
 * fields. While ShowGUI is true, a touch that begins on its GUITexture sets axisH to 1 and the
 * right-move flag. The same touch hides the Reverse button in favour of its disabled object and
 * activates the game timer object. When no finger is on the screen, it restores the texture and
 * the Reverse button and zeroes the axis and both move flags.
 */
using System;
using UnityEngine;

[Serializable]
public class L17Forward : MonoBehaviour
{
    public GameObject Reverse;
    public GameObject ReverseDisabled;
    public GameObject L17GameTimer;
    public Texture2D normalTexture;
    public Texture2D activeTexture;
    [NonSerialized]
    public static bool ShowGUI;
    public virtual void Start()
    {
        L17Forward.ShowGUI = true;
    }
    public virtual void Update()
    {
        if (L17Forward.ShowGUI)
        {
            guiTexture.enabled = true;
        }
        else
        {
            guiTexture.enabled = false;
        }
        
        if (L17Forward.ShowGUI)
        {
            if (Input.touchCount > 0)
            {
                {
                    int i = 0;
                    while (i < Input.touchCount)
                    {
                        var touch = Input.GetTouch(i);
                        // Only a Began touch inside the texture counts. The state it sets lasts
                        // while any finger stays on the screen, even after this finger lifts.
                        if (touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position))
                        {
                            guiTexture.texture = activeTexture;
                            Reverse.SetActive(false);
                            ReverseDisabled.SetActive(true);
                            // Pressing forward activates the timer object. Later presses set it
                            // active again with no further effect.
                            L17GameTimer.SetActive(true);
                            Level17Move.axisH = 1;
                            Level17Move.CarMoveRight = true;
                            Level17Move.CarMoveLeft = false;
                        }
                        
                        ++i;
                    }
                }
            }
            else
            {
                // This branch runs on every frame without touches, so it keeps writing zero to
                // axisH and both move flags whatever another writer of these fields set.
                guiTexture.texture = normalTexture;
                Reverse.SetActive(true);
                ReverseDisabled.SetActive(false);
                Level17Move.axisH = 0;
                Level17Move.CarMoveRight = false;
                Level17Move.CarMoveLeft = false;
            }
        }
    }
    public virtual void Main()
    {
    }
}

/*
 * A touch handbrake button for the level 20 car. Each frame it shows or hides its GUI texture from
 * the static ShowGUI flag. A touch that begins on the texture switches to the active texture,
 * hides Forward and Reverse and shows their disabled objects, and writes handbrake on and steering
 * off into Level20Move's static fields. When no finger is on the screen, it restores the normal
 * texture and buttons and releases the handbrake.
 */
using System;
using UnityEngine;

[Serializable]
public class Brake20 : MonoBehaviour
{
    public GameObject Forward;
    public GameObject Reverse;
    public Texture2D normalTexture;
    public Texture2D activeTexture;
    public GameObject forwardDisabled;
    public GameObject reverseDisabled;

    /// <summary>
    /// Static, so every Brake20 instance shares it, and Start on any of them sets it back to true.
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
            // A touch that is held or moving but did not begin this frame changes nothing, so the
            // brake stays on until every finger lifts.
            if (Input.touchCount > 0)
            {
                for (int i = 0; i < Input.touchCount; i++)
                {
                    Touch touch = Input.GetTouch(i);
                    if (touch.phase == TouchPhase.Began)
                    {
                        if (guiTexture.HitTest(touch.position))
                        {
                            guiTexture.texture = activeTexture;
                            Forward.SetActive(false);
                            Reverse.SetActive(false);
                            forwardDisabled.SetActive(true);
                            reverseDisabled.SetActive(true);
                            Level20Move.CarHandbrake = true;
                            Level20Move.axisH = 0;
                            Level20Move.CarMoveRight = false;
                            Level20Move.CarMoveLeft = false;
                        }
                    }
                }
            }
            else
            {
                guiTexture.texture = normalTexture;
                Forward.SetActive(true);
                Reverse.SetActive(true);
                forwardDisabled.SetActive(false);
                reverseDisabled.SetActive(false);
                Level20Move.CarHandbrake = false;
            }
        }
    }
}

/*
 * Runs a touch handbrake button drawn with the object's GUITexture. While ShowGUI is true, each
 * Update shows the texture and scans the current touches. A touch that begins on the texture swaps
 * in the active texture and hides Forward and Reverse in favour of their disabled objects. It also
 * writes the handbrake flag and zero steering into Level17Move's static fields. Once no finger is
 * on the screen, the textures and buttons are restored and the handbrake flag is cleared.
 */
using System;
using UnityEngine;

[Serializable]
public class Brake17 : MonoBehaviour
{
    public GameObject Forward;
    public GameObject Reverse;
    public Texture2D normalTexture;
    public Texture2D activeTexture;
    public GameObject forwardDisabled;
    public GameObject reverseDisabled;
    [NonSerialized]
    public static bool ShowGUI;
    public virtual void Start()
    {
        Brake17.ShowGUI = true;
    }
    public virtual void Update()
    {
        if (Brake17.ShowGUI)
        {
            guiTexture.enabled = true;
        }
        else
        {
            guiTexture.enabled = false;
        }
        
        if (Brake17.ShowGUI)
        {
            if (Input.touchCount > 0)
            {
                {
                    int i = 0;
                    while (i < Input.touchCount)
                    {
                        var touch = Input.GetTouch(i);
                        // Only a touch in its Began phase that lands inside the texture counts, so
                        // a finger held in place does not re-run this block on later frames.
                        if (touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position))
                        {
                            guiTexture.texture = activeTexture;
                            Forward.SetActive(false);
                            Reverse.SetActive(false);
                            forwardDisabled.SetActive(true);
                            reverseDisabled.SetActive(true);
                            // Level17Move.GetUserInput reads this flag on its next physics step
                            // and freezes rotation on every wheel while it stays true.
                            Level17Move.CarHandbrake = true;
                            Level17Move.axisH = 0;
                            Level17Move.CarMoveRight = false;
                            Level17Move.CarMoveLeft = false;
                        }
                        
                        ++i;
                    }
                }
            }
            else
            {
                // Release is detected only when the touch count is zero, so a finger resting
                // anywhere else on the screen keeps the handbrake engaged.
                guiTexture.texture = normalTexture;
                Forward.SetActive(true);
                Reverse.SetActive(true);
                forwardDisabled.SetActive(false);
                reverseDisabled.SetActive(false);
                Level17Move.CarHandbrake = false;
            }
        }
    }
    public virtual void Main()
    {
    }
}

/*
 * Runs a touch button drawn by this object's GUITexture, which is visible while the static ShowGUI
 * is true. A touch that begins inside it mutes the Truck-tagged object's audio, shows NotActiveSFX
 * and hides ActiveSFX.
 */
using System;
using UnityEngine;

[Serializable]
public class DisableSFX : MonoBehaviour
{
    public GameObject NotActiveSFX;
    public GameObject ActiveSFX;
    [NonSerialized]
    public static bool ShowGUI;

    public void Start()
    {
        // ShowGUI is static, so every instance shares it and any Start sets it for all.
        ShowGUI = true;
    }

    public void Update()
    {
        if (ShowGUI)
            guiTexture.enabled = true;
        else
            guiTexture.enabled = false;

        if (ShowGUI && Input.touchCount > 0)
        {
            for (int i = 0; i < Input.touchCount; i++)
            {
                Touch touch = Input.GetTouch(i);
                // Only touches in their Began phase count, so holding a finger down fires once.
                if (touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position))
                {
                    GameObject.FindWithTag("Truck").audio.mute = true;
                    NotActiveSFX.SetActive(true);
                    ActiveSFX.SetActive(false);
                }
            }
        }
    }
}

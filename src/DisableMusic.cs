/*
 * Runs a touch button drawn by this object's GUITexture, which is visible while the static ShowGUI
 * is true. A touch that begins inside it mutes the Music-tagged object's audio, shows
 * NotActiveMusic and hides ActiveMusic.
 */
using System;
using UnityEngine;

[Serializable]
public class DisableMusic : MonoBehaviour
{
    public GameObject NotActiveMusic;
    public GameObject ActiveMusic;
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
            // Each touch is checked separately, so any finger that starts on the button triggers
            // it.
            for (int i = 0; i < Input.touchCount; i++)
            {
                Touch touch = Input.GetTouch(i);
                if (touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position))
                {
                    GameObject.FindWithTag("Music").audio.mute = true;
                    NotActiveMusic.SetActive(true);
                    ActiveMusic.SetActive(false);
                }
            }
        }
    }
}

/*
 * Runs a touch button drawn by this object's GUITexture, which is visible while the static ShowGUI
 * is true. A touch that begins inside it unmutes the Music-tagged object's audio and hides
 * ActiveMusic. NotActiveMusic stays visible only while time is stopped.
 */
using System;
using UnityEngine;

[Serializable]
public class EnableMusic : MonoBehaviour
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
            for (int i = 0; i < Input.touchCount; i++)
            {
                Touch touch = Input.GetTouch(i);
                if (touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position))
                {
                    GameObject.FindWithTag("Music").audio.mute = false;
                    ActiveMusic.SetActive(false);
                    // At a Time.timeScale of 0 NotActiveMusic is shown; at any other scale it is
                    // hidden too, so neither object remains active.
                    if (Time.timeScale == 0)
                        NotActiveMusic.SetActive(true);
                    else
                        NotActiveMusic.SetActive(false);
                }
            }
        }
    }
}

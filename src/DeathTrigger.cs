/*
 * When a CBullet-tagged collider enters, shows YouDied, keeps it alive across the scene load and
 * reloads the current level.
 */
using System;
using UnityEngine;

[Serializable]
public class DeathTrigger : MonoBehaviour
{
    public GameObject YouDied;

    public void OnTriggerEnter(Collider other)
    {
        if (other.tag == "CBullet")
        {
            YouDied.SetActive(true);
            DontDestroyOnLoad(YouDied);
            Application.LoadLevel(Application.loadedLevel);
        }
    }
}

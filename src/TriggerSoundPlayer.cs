/*
 * Plays Sound through this object's AudioSource each time a Player-tagged collider enters;
 * PlayOneShot lets repeated plays overlap.
 */
using System;
using UnityEngine;

[Serializable]
public class TriggerSoundPlayer : MonoBehaviour
{
    public GameObject Carbody;
    public AudioClip Sound;
    private bool hasPlayed;

    public void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            audio.PlayOneShot(Sound);
        }
    }
}

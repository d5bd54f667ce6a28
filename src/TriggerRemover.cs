/*
 * When a Player-tagged collider enters, destroys the SoundTrigger and BoostTrigger objects, so
 * neither is in the scene for later contacts.
 */
using System;
using UnityEngine;

[Serializable]
public class TriggerRemover : MonoBehaviour
{
    public GameObject Carbody;
    public GameObject SoundTrigger;
    public GameObject BoostTrigger;
    private bool hasPlayed;

    public void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            Destroy(SoundTrigger);
            Destroy(BoostTrigger);
        }
    }
}

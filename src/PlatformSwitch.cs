/*
 * When a Player-tagged collider enters, activates ColliderBox and SolidPlatform and deactivates
 * PhasedPlatform; leaving the trigger does not revert these changes.
 */
using System;
using UnityEngine;

[Serializable]
public class PlatformSwitch : MonoBehaviour
{
    public GameObject ColliderBox;
    public GameObject PhasedPlatform;
    public GameObject SolidPlatform;

    public void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            ColliderBox.SetActive(true);
            PhasedPlatform.SetActive(false);
            SolidPlatform.SetActive(true);
        }
    }
}

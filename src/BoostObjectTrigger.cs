/*
 * When a Player-tagged collider enters, activates BoostObject and hides BoostGraphic; leaving does
 * not undo either change.
 */
using System;
using UnityEngine;

[Serializable]
public class BoostObjectTrigger : MonoBehaviour
{
    public GameObject BoostObject;
    public GameObject BoostGraphic;

    public void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            BoostObject.SetActive(true);
            BoostGraphic.SetActive(false);
        }
    }
}

/*
 * Activates Elevator while a Player-tagged collider is inside this trigger and deactivates it when
 * that collider leaves.
 */
using System;
using UnityEngine;

[Serializable]
public class ElevatorTrigger : MonoBehaviour
{
    public GameObject Elevator;

    public void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            Elevator.SetActive(true);
        }
    }

    public void OnTriggerExit(Collider other)
    {
        if (other.tag == "Player")
        {
            Elevator.SetActive(false);
        }
    }
}

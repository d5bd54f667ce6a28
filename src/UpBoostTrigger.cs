using System;
using UnityEngine;

[Serializable]
public class UpBoostTrigger : MonoBehaviour
{
    public GameObject Carbody;

    //The amount of boost the car will get when it connects with the flipping object
    public float BoostAmount;

    /// <summary>
    /// Gives a single upward push each time the player enters the trigger.
    /// </summary>
    public void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            Carbody.rigidbody.AddForce(Vector3.up * BoostAmount);
        }
    }
}

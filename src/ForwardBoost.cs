/*
 * Each physics step pushes Carbody to the right with BoostAmount scaled by the fixed step. With
 * 1000 and a step of 0.02, that is 20 per step.
 */
using System;
using UnityEngine;

[Serializable]
public class ForwardBoost : MonoBehaviour
{
    public GameObject Carbody;

    public float BoostAmount;

    public void FixedUpdate()
    {
        Carbody.rigidbody.AddForce(Vector3.right * BoostAmount * Time.fixedDeltaTime);
    }
}

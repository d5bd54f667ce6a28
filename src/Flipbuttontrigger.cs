/*
 * Counts time spent in collisions with no tag check. Each time the count reaches TimeToShowFlip (5
 * seconds by default), it activates Flip and starts the count again from zero.
 */
using System;
using UnityEngine;

[Serializable]
public class Flipbuttontrigger : MonoBehaviour
{
    public float CollisionDuration;
    public float TimeToShowFlip = 5f;
    public bool IsFlip;
    public GameObject Flip;

    public void OnCollisionStay(Collision collision)
    {
        CollisionDuration += Time.deltaTime;
        if (CollisionDuration >= TimeToShowFlip)
        {
            this.Flip.active = true;
            CollisionDuration = 0;
            IsFlip = true;
        }
    }
}

/*
 * Pushes Projectile left with a constant force every frame. When it enters a BulletKiller-tagged
 * trigger, it is reset to the inspector point (Xpos, Ypos, Zpos) so the same object is reused.
 */
using System;
using UnityEngine;

[Serializable]
public class Bullet : MonoBehaviour
{
    public GameObject Projectile;
    public float Speed;
    public float Xpos;
    public float Ypos;
    public float Zpos;

    public void Update()
    {
        Projectile.rigidbody.AddForce(Vector3.left * Speed);
    }

    public void OnTriggerEnter(Collider other)
    {
        if (other.tag == "BulletKiller")
        {
            // Both velocities are zeroed before the move, so the projectile restarts from rest
            // instead of keeping its old speed.
            Projectile.rigidbody.velocity = Vector3.zero;
            Projectile.rigidbody.angularVelocity = Vector3.zero;
            Projectile.transform.rotation = Quaternion.identity;
            Projectile.transform.position = new Vector3(Xpos, Ypos, Zpos);
        }
    }
}

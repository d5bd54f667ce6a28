/*
 * Spins the object about its negative local z axis by turnspeed degrees every frame, regardless of
 * frame time.
 */
using UnityEngine;

public class RotatingPlatform : MonoBehaviour
{
	public int turnspeed = 50;

	public virtual void Update ()
	{
		transform.Rotate(Vector3.back * turnspeed);
	}
}

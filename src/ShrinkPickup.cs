/*
 * When an object tagged Player enters this trigger, shrinks both targets by 3 on each axis, plays
 * the clip and destroys the pickup.
 */
using UnityEngine;

public class ShrinkPickup : MonoBehaviour
{
	public Vector3 localScale = new Vector3(0, 0, 0);
	public GameObject ScaleTarget1;
	public GameObject ScaleTarget2;
	public AudioClip collectSound;
	public GameObject PickupObject;

	public virtual void OnTriggerEnter (Collider other)
	{
		if (other.tag == "Player") {
			// A scale below 3 turns negative, e.g. 2 becomes −1.
			ScaleTarget1.transform.localScale += new Vector3(-3, -3, -3);
			ScaleTarget2.transform.localScale += new Vector3(-3, -3, -3);
			AudioSource.PlayClipAtPoint(collectSound, transform.position);
			Destroy(PickupObject);
		}
	}
}

/*
 * When an object tagged Player enters this trigger, enlarges both targets by 3 on each axis, plays
 * the clip at the pickup and destroys the pickup object.
 */
using UnityEngine;

public class GrowPickup : MonoBehaviour
{
	public Vector3 localScale = new Vector3(0, 0, 0);
	public GameObject ScaleTarget1;
	public GameObject ScaleTarget2;
	public AudioClip collectSound;
	public GameObject PickupObject;

	public virtual void OnTriggerEnter (Collider other)
	{
		if (other.tag == "Player") {
			ScaleTarget1.transform.localScale += new Vector3(3, 3, 3);
			ScaleTarget2.transform.localScale += new Vector3(3, 3, 3);
			AudioSource.PlayClipAtPoint(collectSound, transform.position);
			Destroy(PickupObject);
		}
	}
}

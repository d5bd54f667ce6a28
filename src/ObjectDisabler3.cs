/*
 * Deactivates all three assigned objects when an object tagged Player enters this trigger;
 * colliders with other tags change nothing.
 */
using UnityEngine;

public class ObjectDisabler3 : MonoBehaviour
{
	public GameObject TriggerObject1;
	public GameObject TriggerObject2;
	public GameObject TriggerObject3;

	public virtual void OnTriggerEnter (Collider other)
	{
		if (other.tag == "Player") {
			TriggerObject1.SetActive(false);
			TriggerObject2.SetActive(false);
			TriggerObject3.SetActive(false);
		}
	}
}

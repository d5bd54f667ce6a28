/*
 * Deactivates one assigned object when an object tagged Player enters this trigger.
 */
using UnityEngine;

public class ObjectDisabler : MonoBehaviour
{
	public GameObject TriggerObject1;
	
	public virtual void OnTriggerEnter (Collider other)
	{
		if (other.tag == "Player") {
			TriggerObject1.SetActive(false);
		}
	}
}

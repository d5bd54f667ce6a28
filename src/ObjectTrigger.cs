/*
 * Activates the assigned object when an object tagged Player enters this trigger.
 */
using UnityEngine;

public class ObjectTrigger : MonoBehaviour
{
	public GameObject TriggerObject;
	
	public virtual void OnTriggerEnter (Collider other)
	{
		if (other.tag == "Player") {
			TriggerObject.SetActive(true);
		}
	}
}

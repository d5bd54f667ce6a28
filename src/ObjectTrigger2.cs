/*
 * Activates both assigned objects when an object tagged Player enters this trigger; other tags are
 * ignored.
 */
using UnityEngine;

public class ObjectTrigger2 : MonoBehaviour
{
	public GameObject TriggerObject1;
	public GameObject TriggerObject2;
	
	public virtual void OnTriggerEnter (Collider other)
	{
		if (other.tag == "Player") {
			TriggerObject1.SetActive(true);
			TriggerObject2.SetActive(true);
		}
	}
}

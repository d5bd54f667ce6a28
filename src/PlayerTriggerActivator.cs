/*
 * Activates the TriggeredBoxes object when a collider tagged Player enters this trigger.
 */
using UnityEngine;

[System.Serializable]
public class PlayerTriggerActivator : MonoBehaviour
{
	public GameObject TriggeredBoxes;
	
	public virtual void  OnTriggerEnter ( Collider other  ){
		if (other.tag == "Player")
		TriggeredBoxes.active = true;
	}
	
	public virtual void  Main (){
	}
}

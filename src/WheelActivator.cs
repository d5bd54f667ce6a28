/*
 * Activates the assigned wheel object when this component starts.
 */
using UnityEngine;

[System.Serializable]
public class WheelActivator : MonoBehaviour
{
	public GameObject wheel;
	
	public virtual void  Start (){
		wheel.SetActive(true);
	}
	
	public virtual void  Main (){
	}
}

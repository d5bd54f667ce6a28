/*
 * Pauses all audio through the global listener when this object is clicked.
 */
using UnityEngine;

public class DisableSound : MonoBehaviour
{
	public virtual void OnMouseDown ()
	{
		AudioListener.pause = true;
	}
}

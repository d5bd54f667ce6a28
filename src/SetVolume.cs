/*
 * Waits one second of scaled time after starting, then sets the required AudioSource's volume to
 * VolumeLevel.
 */
using UnityEngine;
using System.Collections;

[RequireComponent(typeof(AudioSource))]
public class SetVolume : MonoBehaviour
{
	public float VolumeLevel;
	
	public virtual IEnumerator Start ()
	{
		yield return new WaitForSeconds(1);
		audio.volume = VolumeLevel;
	}
}

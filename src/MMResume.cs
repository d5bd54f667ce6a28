/*
 * Unpauses audio and restores normal time scale.
 */
using System;
using UnityEngine;

[Serializable]
public class MMResume : MonoBehaviour {
	public virtual void  Main (){
		AudioListener.pause = false;
		Time.timeScale = 1;
	}
}

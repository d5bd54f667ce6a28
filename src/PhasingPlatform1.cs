/*
 * Loops forever, swapping the solid platform for its phased version and back every PhaseTime
 * seconds.
 */
using UnityEngine;
using System.Collections;

public class PhasingPlatform1 : MonoBehaviour
{
	public GameObject SolidPlatform;
	public GameObject PhasedPlatform1;
	public float PhaseTime;

	public virtual IEnumerator Start ()
	{
		while (true) {
			// WaitForSeconds counts scaled time, so the cycle halts while timeScale is 0.
			yield return new WaitForSeconds(PhaseTime);
			SolidPlatform.SetActive(false);
			PhasedPlatform1.SetActive(true);
			
			yield return new WaitForSeconds(PhaseTime);
			
			SolidPlatform.SetActive(true);
			PhasedPlatform1.SetActive(false);
		}
	}
}

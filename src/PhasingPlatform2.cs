/*
 * Loops forever, every PhaseTime seconds switching PhasingPlatform1 and SolidPlatform2 off with
 * both phased platforms on, then the reverse.
 */
using UnityEngine;
using System.Collections;

public class PhasingPlatform2 : MonoBehaviour
{
	public GameObject PhasingPlatform1;
	public GameObject SolidPlatform2;
	public GameObject PhasedPlatform1;
	public GameObject PhasedPlatform2;
	public float PhaseTime;

	public virtual IEnumerator Start ()
	{
		while (true) {
			// Each half lasts PhaseTime, so a full cycle takes twice that, e.g. 4 seconds for
			// PhaseTime 2.
			yield return new WaitForSeconds(PhaseTime);
			this.PhasingPlatform1.SetActive(false);
			SolidPlatform2.SetActive(false);
			PhasedPlatform1.SetActive(true);
			PhasedPlatform2.SetActive(true);
			
			yield return new WaitForSeconds(PhaseTime);
			
			this.PhasingPlatform1.SetActive(true);
			SolidPlatform2.SetActive(true);
			PhasedPlatform1.SetActive(false);
			PhasedPlatform2.SetActive(false);
		}
	}
}

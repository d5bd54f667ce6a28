/*
 * Awards the level 16 trophy once, in Start, from timerScript.timer. The threshold blocks run top
 * to bottom, and every block that matches rewrites all three PlayerPrefs keys and trophy objects,
 * so the lowest matching threshold decides the result. A value in (7, 18] gives gold, a value in
 * (5, 7] gives silver, and 5 or below gives bronze. Each match leaves exactly one of L161, L162
 * and L163 at 1 and the other two at 0. The timer is read only in Start, so it must already hold
 * its final value when this component first becomes active.
 */
using UnityEngine;

[System.Serializable]
public class CheckTimeL16 : MonoBehaviour
{
		public float timer;
		public TimerScript timerScript;
		/// <summary>
		/// These are the trophy objects shown for the result; exactly one is left active whenever
		/// any threshold matches.
		/// </summary>
		public GameObject GoldTrophy;
		public GameObject SilverTrophy;
		public GameObject BronzeTrophy;
	
		public virtual void Start ()
		{
				//------Gold
				if (timerScript.timer <= 18) {
						// Above 18 no block matches, so no key is written and the trophies keep
						// whatever active state the scene gave them.
						PlayerPrefs.SetFloat ("L163", 1f);
						GoldTrophy.SetActive (true);
						PlayerPrefs.SetFloat ("L162", 0);
						SilverTrophy.SetActive (false);
						PlayerPrefs.SetFloat ("L161", 0);
						BronzeTrophy.SetActive (false);
				}
				// Example: a timer of 12 matches the blocks for 18 down to 12 only, and each of
				// them writes the same gold state, so gold stands.
				if (timerScript.timer <= 17) {
						PlayerPrefs.SetFloat ("L163", 1f);
						GoldTrophy.SetActive (true);
						PlayerPrefs.SetFloat ("L162", 0);
						SilverTrophy.SetActive (false);
						PlayerPrefs.SetFloat ("L161", 0);
						BronzeTrophy.SetActive (false);
				}
				if (timerScript.timer <= 16) {
						PlayerPrefs.SetFloat ("L163", 1f);
						GoldTrophy.SetActive (true);
						PlayerPrefs.SetFloat ("L162", 0);
						SilverTrophy.SetActive (false);
						PlayerPrefs.SetFloat ("L161", 0);
						BronzeTrophy.SetActive (false);
				}
				if (timerScript.timer <= 15) {
						PlayerPrefs.SetFloat ("L163", 1f);
						GoldTrophy.SetActive (true);
						PlayerPrefs.SetFloat ("L162", 0);
						SilverTrophy.SetActive (false);
						PlayerPrefs.SetFloat ("L161", 0);
						BronzeTrophy.SetActive (false);
				}
				if (timerScript.timer <= 14) {
						PlayerPrefs.SetFloat ("L163", 1f);
						GoldTrophy.SetActive (true);
						PlayerPrefs.SetFloat ("L162", 0);
						SilverTrophy.SetActive (false);
						PlayerPrefs.SetFloat ("L161", 0);
						BronzeTrophy.SetActive (false);
				}
				if (timerScript.timer <= 13) {
						PlayerPrefs.SetFloat ("L163", 1f);
						GoldTrophy.SetActive (true);
						PlayerPrefs.SetFloat ("L162", 0);
						SilverTrophy.SetActive (false);
						PlayerPrefs.SetFloat ("L161", 0);
						BronzeTrophy.SetActive (false);
				}
				if (timerScript.timer <= 12) {
						PlayerPrefs.SetFloat ("L163", 1f);
						GoldTrophy.SetActive (true);
						PlayerPrefs.SetFloat ("L162", 0);
						SilverTrophy.SetActive (false);
						PlayerPrefs.SetFloat ("L161", 0);
						BronzeTrophy.SetActive (false);
				}
				if (timerScript.timer <= 11) {
						PlayerPrefs.SetFloat ("L163", 1f);
						GoldTrophy.SetActive (true);
						PlayerPrefs.SetFloat ("L162", 0);
						SilverTrophy.SetActive (false);
						PlayerPrefs.SetFloat ("L161", 0);
						BronzeTrophy.SetActive (false);
				}
				if (timerScript.timer <= 10) {
						PlayerPrefs.SetFloat ("L163", 1f);
						GoldTrophy.SetActive (true);
						PlayerPrefs.SetFloat ("L162", 0);
						SilverTrophy.SetActive (false);
						PlayerPrefs.SetFloat ("L161", 0);
						BronzeTrophy.SetActive (false);
				}
				if (timerScript.timer <= 9) {
						PlayerPrefs.SetFloat ("L163", 1f);
						GoldTrophy.SetActive (true);
						PlayerPrefs.SetFloat ("L162", 0);
						SilverTrophy.SetActive (false);
						PlayerPrefs.SetFloat ("L161", 0);
						BronzeTrophy.SetActive (false);
				}
				if (timerScript.timer <= 8) {
						PlayerPrefs.SetFloat ("L163", 1f);
						GoldTrophy.SetActive (true);
						PlayerPrefs.SetFloat ("L162", 0);
						SilverTrophy.SetActive (false);
						PlayerPrefs.SetFloat ("L161", 0);
						BronzeTrophy.SetActive (false);
				}
		
				//-----Silver
				if (timerScript.timer <= 7) {
						// These blocks override any gold written above. A timer of 6.5 passes
						// every gold block and the 7 block, fails the 6 block, and ends as silver.
						PlayerPrefs.SetFloat ("L162", 1f);
						SilverTrophy.SetActive (true);
						PlayerPrefs.SetFloat ("L163", 0);
						GoldTrophy.SetActive (false);	
						PlayerPrefs.SetFloat ("L161", 0);
						BronzeTrophy.SetActive (false);
				}
				if (timerScript.timer <= 6) {
						PlayerPrefs.SetFloat ("L162", 1f);
						SilverTrophy.SetActive (true);
						PlayerPrefs.SetFloat ("L163", 0);
						GoldTrophy.SetActive (false);
						PlayerPrefs.SetFloat ("L161", 0);
						BronzeTrophy.SetActive (false);
				}
				//-----Bronze
				if (timerScript.timer <= 5) {
						// Key L161 marks bronze. A timer of 3 passes every block down to 3, so the
						// writes here come last and clear any silver or gold set earlier.
						PlayerPrefs.SetFloat ("L161", 1f);
						BronzeTrophy.SetActive (true);
						PlayerPrefs.SetFloat ("L163", 0);
						GoldTrophy.SetActive (false);	
						PlayerPrefs.SetFloat ("L162", 0);
						SilverTrophy.SetActive (false);
				}
				if (timerScript.timer <= 4) {
						PlayerPrefs.SetFloat ("L161", 1f);
						BronzeTrophy.SetActive (true);
						PlayerPrefs.SetFloat ("L163", 0);
						GoldTrophy.SetActive (false);
						PlayerPrefs.SetFloat ("L162", 0);
						SilverTrophy.SetActive (false);
				}
				if (timerScript.timer <= 3) {
						PlayerPrefs.SetFloat ("L161", 1f);
						BronzeTrophy.SetActive (true);
						PlayerPrefs.SetFloat ("L163", 0);
						GoldTrophy.SetActive (false);
						PlayerPrefs.SetFloat ("L162", 0);
						SilverTrophy.SetActive (false);
				}
				if (timerScript.timer <= 2) {
						PlayerPrefs.SetFloat ("L161", 1f);
						BronzeTrophy.SetActive (true);
						PlayerPrefs.SetFloat ("L163", 0);
						GoldTrophy.SetActive (false);
						PlayerPrefs.SetFloat ("L162", 0);
						SilverTrophy.SetActive (false);
				}
				if (timerScript.timer <= 1) {
						PlayerPrefs.SetFloat ("L161", 1f);
						BronzeTrophy.SetActive (true);
						PlayerPrefs.SetFloat ("L163", 0);
						GoldTrophy.SetActive (false);
						PlayerPrefs.SetFloat ("L162", 0);
						SilverTrophy.SetActive (false);
				}
				// A zero or negative timer still ends as bronze, the same as any value of 5 or
				// below.
				if (timerScript.timer <= 0) {
						PlayerPrefs.SetFloat ("L161", 1f);
						BronzeTrophy.SetActive (true);
						PlayerPrefs.SetFloat ("L163", 0);
						GoldTrophy.SetActive (false);
						PlayerPrefs.SetFloat ("L162", 0);
						SilverTrophy.SetActive (false);
				}
		}
}

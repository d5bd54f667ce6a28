/*
 * Awards one of three trophies once, in Start, by reading the timer value from the linked
 * TimerScript. Each trophy is paired with a PlayerPrefs float key, which is set to 1 for the award
 * and 0 for the other two, and with a GameObject that is shown or hidden the same way. The
 * threshold checks run in order from 22 down to 0 and do not stop at the first match, so the last
 * matching block decides the result: the smallest threshold the timer still reaches wins.
 */
using UnityEngine;

[System.Serializable]
public class CheckTimeL12 : MonoBehaviour {
	public float timer;
	/// <summary>
	/// The timer is read only once, in Start, so the result reflects its value at the moment this
	/// component starts.
	/// </summary>
	public TimerScript timerScript;
	/// <summary>
	/// Each is toggled with SetActive, so all three must be assigned; the awarded one ends active
	/// and the other two inactive.
	/// </summary>
	public GameObject GoldTrophy, SilverTrophy, BronzeTrophy;

	public virtual void Start () {

			// Above 22 none of the blocks match, so no key is written and the trophies keep
			// whatever active state they had in the scene. From 22 down to just above 15, only
			// gold blocks match; for example, 17.5 passes the 22 to 18 checks and ends with gold.
			if (timerScript.timer <= 22) {
					// PlayerPrefs.SetFloat updates the stored value in memory; it reaches disk
					// when PlayerPrefs.Save is called or the application quits.
					PlayerPrefs.SetFloat ("L123", 1);
					GoldTrophy.SetActive (true);

					PlayerPrefs.SetFloat ("L122", 0);
					SilverTrophy.SetActive (false);

					PlayerPrefs.SetFloat ("L121", 0);
					BronzeTrophy.SetActive (false);

			}
			
			if (timerScript.timer <= 21) {
					PlayerPrefs.SetFloat ("L123", 1);
					GoldTrophy.SetActive (true);

					PlayerPrefs.SetFloat ("L122", 0);
					SilverTrophy.SetActive (false);

					PlayerPrefs.SetFloat ("L121", 0);
					BronzeTrophy.SetActive (false);

			}

			if (timerScript.timer <= 20) {
					PlayerPrefs.SetFloat ("L123", 1);
					GoldTrophy.SetActive (true);

					PlayerPrefs.SetFloat ("L122", 0);
					SilverTrophy.SetActive (false);

					PlayerPrefs.SetFloat ("L121", 0);
					BronzeTrophy.SetActive (false);
			}

			if (timerScript.timer <= 19) {
					PlayerPrefs.SetFloat ("L123", 1);
					GoldTrophy.SetActive (true);

					PlayerPrefs.SetFloat ("L122", 0);
					SilverTrophy.SetActive (false);

					PlayerPrefs.SetFloat ("L121", 0);
					BronzeTrophy.SetActive (false);
			}

			if (timerScript.timer <= 18) {
					PlayerPrefs.SetFloat ("L123", 1);
					GoldTrophy.SetActive (true);

					PlayerPrefs.SetFloat ("L122", 0);
					SilverTrophy.SetActive (false);

					PlayerPrefs.SetFloat ("L121", 0);
					BronzeTrophy.SetActive (false);
			}

			if (timerScript.timer <= 17) {
					PlayerPrefs.SetFloat ("L123", 1);
					GoldTrophy.SetActive (true);

					PlayerPrefs.SetFloat ("L122", 0);
					SilverTrophy.SetActive (false);

					PlayerPrefs.SetFloat ("L121", 0);
					BronzeTrophy.SetActive (false);
			}

			if (timerScript.timer <= 16) {
					PlayerPrefs.SetFloat ("L123", 1);
					GoldTrophy.SetActive (true);

					PlayerPrefs.SetFloat ("L122", 0);
					SilverTrophy.SetActive (false);

					PlayerPrefs.SetFloat ("L121", 0);
					BronzeTrophy.SetActive (false);
			}

			// From here, silver blocks overwrite gold. A timer of 12.4 matches the gold checks,
			// then 15, 14 and 13, misses 12, and ends with silver: L122 set to 1, and L123 and
			// L121 set to 0.
			if (timerScript.timer <= 15) {
					PlayerPrefs.SetFloat ("L122", 1);
					SilverTrophy.SetActive (true);

					PlayerPrefs.SetFloat ("L123", 0);
					GoldTrophy.SetActive (false);

					PlayerPrefs.SetFloat ("L121", 0);
					BronzeTrophy.SetActive (false);
			}

			if (timerScript.timer <= 14) {
					PlayerPrefs.SetFloat ("L122", 1);
					SilverTrophy.SetActive (true);

					PlayerPrefs.SetFloat ("L123", 0);
					GoldTrophy.SetActive (false);

					PlayerPrefs.SetFloat ("L121", 0);
					BronzeTrophy.SetActive (false);
			}

			if (timerScript.timer <= 13) {
					PlayerPrefs.SetFloat ("L122", 1);
					SilverTrophy.SetActive (true);

					PlayerPrefs.SetFloat ("L123", 0);
					GoldTrophy.SetActive (false);

					PlayerPrefs.SetFloat ("L121", 0);
					BronzeTrophy.SetActive (false);
			}

			if (timerScript.timer <= 12) {
					PlayerPrefs.SetFloat ("L122", 1);
					SilverTrophy.SetActive (true);

					PlayerPrefs.SetFloat ("L123", 0);
					GoldTrophy.SetActive (false);

					PlayerPrefs.SetFloat ("L121", 0);
					BronzeTrophy.SetActive (false);
			}

			if (timerScript.timer <= 11) {
					PlayerPrefs.SetFloat ("L122", 1);
					SilverTrophy.SetActive (true);

					PlayerPrefs.SetFloat ("L123", 0);
					GoldTrophy.SetActive (false);

					PlayerPrefs.SetFloat ("L121", 0);
					BronzeTrophy.SetActive (false);
			}

			if (timerScript.timer <= 10) {
					PlayerPrefs.SetFloat ("L122", 1);
					SilverTrophy.SetActive (true);

					PlayerPrefs.SetFloat ("L123", 0);
					GoldTrophy.SetActive (false);

					PlayerPrefs.SetFloat ("L121", 0);
					BronzeTrophy.SetActive (false);
			}

			// Bronze takes over at 9 or below; 9.0 passes every check down to 9, so gold, then
			// silver, then bronze are written in turn and bronze stays.
			if (timerScript.timer <= 9) {
					PlayerPrefs.SetFloat ("L121", 1);
					BronzeTrophy.SetActive (true);

					PlayerPrefs.SetFloat ("L123", 0);
					GoldTrophy.SetActive (false);

					PlayerPrefs.SetFloat ("L122", 0);
					SilverTrophy.SetActive (false);
			}

			// The lower checks down to 0 only repeat the bronze writes, so every value at or below
			// 9, negatives included, ends with bronze.
			if (timerScript.timer <= 8) {
					PlayerPrefs.SetFloat ("L121", 1);
					BronzeTrophy.SetActive (true);

					PlayerPrefs.SetFloat ("L123", 0);
					GoldTrophy.SetActive (false);

					PlayerPrefs.SetFloat ("L122", 0);
					SilverTrophy.SetActive (false);
			}

			if (timerScript.timer <= 7) {
					PlayerPrefs.SetFloat ("L121", 1);
					BronzeTrophy.SetActive (true);

					PlayerPrefs.SetFloat ("L123", 0);
					GoldTrophy.SetActive (false);

					PlayerPrefs.SetFloat ("L122", 0);
					SilverTrophy.SetActive (false);
			}

			if (timerScript.timer <= 6) {
					PlayerPrefs.SetFloat ("L121", 1);
					BronzeTrophy.SetActive (true);

					PlayerPrefs.SetFloat ("L123", 0);
					GoldTrophy.SetActive (false);

					PlayerPrefs.SetFloat ("L122", 0);
					SilverTrophy.SetActive (false);
			}

			if (timerScript.timer <= 5) {
					PlayerPrefs.SetFloat ("L121", 1);
					BronzeTrophy.SetActive (true);

					PlayerPrefs.SetFloat ("L123", 0);
					GoldTrophy.SetActive (false);

					PlayerPrefs.SetFloat ("L122", 0);
					SilverTrophy.SetActive (false);
			}

			if (timerScript.timer <= 4) {
					PlayerPrefs.SetFloat ("L121", 1);
					BronzeTrophy.SetActive (true);

					PlayerPrefs.SetFloat ("L123", 0);
					GoldTrophy.SetActive (false);

					PlayerPrefs.SetFloat ("L122", 0);
					SilverTrophy.SetActive (false);
			}

			if (timerScript.timer <= 3) {
					PlayerPrefs.SetFloat ("L121", 1);
					BronzeTrophy.SetActive (true);

					PlayerPrefs.SetFloat ("L123", 0);
					GoldTrophy.SetActive (false);

					PlayerPrefs.SetFloat ("L122", 0);
					SilverTrophy.SetActive (false);
			}

			if (timerScript.timer <= 2) {
					PlayerPrefs.SetFloat ("L121", 1);
					BronzeTrophy.SetActive (true);

					PlayerPrefs.SetFloat ("L123", 0);
					GoldTrophy.SetActive (false);

					PlayerPrefs.SetFloat ("L122", 0);
					SilverTrophy.SetActive (false);
			}
			
			if (timerScript.timer <= 1) {
					PlayerPrefs.SetFloat ("L121", 1);
					BronzeTrophy.SetActive (true);

					PlayerPrefs.SetFloat ("L123", 0);
					GoldTrophy.SetActive (false);

					PlayerPrefs.SetFloat ("L122", 0);
					SilverTrophy.SetActive (false);

			}
			
			if (timerScript.timer <= 0) {
					PlayerPrefs.SetFloat ("L121", 1);
					BronzeTrophy.SetActive (true);

					PlayerPrefs.SetFloat ("L123", 0);
					GoldTrophy.SetActive (false);

					PlayerPrefs.SetFloat ("L122", 0);
					SilverTrophy.SetActive (false);

			}

	}
	
	public virtual void Main () {}
}

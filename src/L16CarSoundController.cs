/*
 * Raises the engine sound's pitch while Level16Move reports the car moving in either direction,
 * and lowers it back when neither flag is set.
 */
using UnityEngine;

[System.Serializable]
public class L16CarSoundController : MonoBehaviour
{
		public int StartingPitch;
		public float MaxPitch;
		public float TimeToIncrease;
		public float TimeToDecrease;
	
		/// <summary>
		/// Values saved on the component in the inspector replace these defaults.
		/// </summary>
		public L16CarSoundController ()
		{
				StartingPitch = 1;
				MaxPitch = 1.8f;
				TimeToIncrease = 1.0f;
				TimeToDecrease = 0.7f;
		}
	
		public virtual void Start ()
		{
				GetComponent<AudioSource> ().pitch = StartingPitch;
				GetComponent<AudioSource> ().volume = 1.0f;
		}
		
		public virtual void FixedUpdate ()
		{
				if (Level16Move.CarMoveLeft) {
						if (GetComponent<AudioSource> ().pitch < MaxPitch) {
								// Pitch climbs by 1/TimeToIncrease per second. With the defaults
								// it goes from 1 to 1.8 in 0.8 s and falls back in about 0.56 s,
								// and the last step can pass the limit slightly.
								GetComponent<AudioSource> ().pitch += Time.deltaTime / TimeToIncrease;
						}
				} else
						if (Level16Move.CarMoveRight) {
								if (GetComponent<AudioSource> ().pitch < MaxPitch) {
										GetComponent<AudioSource> ().pitch += Time.deltaTime / TimeToIncrease;			
								}
						} else {
								if (GetComponent<AudioSource> ().pitch > StartingPitch) {
										GetComponent<AudioSource> ().pitch -= Time.deltaTime / TimeToDecrease;
								}
						}
				
		}
}

/*
 * A touch forward button for the level 16 car. A touch that begins on its GUITexture swaps in the
 * active texture, hides Reverse behind its disabled copy, and activates L16GameTimer. It also sets
 * Level16Move's steering to +1 and raises CarMoveRight.
 */
using UnityEngine;

[System.Serializable]
public class L16Forward : MonoBehaviour
{
		public GameObject Reverse;
		public GameObject ReverseDisabled;
		public GameObject L16GameTimer;
		public Texture2D normalTexture;
		public Texture2D activeTexture;
		public static bool ShowGUI;
		
		public virtual void Start ()
		{
				ShowGUI = true;
		}

		public virtual void Update ()
		{
				if (ShowGUI) {
						GetComponent<GUITexture>().enabled = true;
				} else {
						GetComponent<GUITexture>().enabled = false;
				}

				if (ShowGUI) {
						if (Input.touchCount > 0) {
								for (int i = 0; i < Input.touchCount; i++) {
										Touch myTouch = Input.GetTouch (i);
										if (myTouch.phase == TouchPhase.Began && GetComponent<GUITexture>().HitTest (myTouch.position)) {
												GetComponent<GUITexture>().texture = activeTexture;
												Reverse.SetActive (false);
												ReverseDisabled.SetActive (true);
												// Nothing here deactivates the timer object, so
												// after the first press it stays active.
												L16GameTimer.SetActive (true);
												Level16Move.axisH = 1;
												Level16Move.CarMoveRight = true;
												Level16Move.CarMoveLeft = false;
										}
								}
						} else {
								// With no finger on the screen the button and the steering both
								// reset, so driving lasts only while some touch is held.
								GetComponent<GUITexture> ().texture = normalTexture;
								Reverse.SetActive(true);
								ReverseDisabled.SetActive(false);
								Level16Move.axisH = 0;
								Level16Move.CarMoveRight = false;
								Level16Move.CarMoveLeft = false;
						}
				}
		}
}

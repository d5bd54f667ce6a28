/*
 * A touch reverse button for the level 16 car. A touch that begins on its GUITexture swaps in the
 * active texture, hides Forward behind its disabled copy, and activates L16GameTimer. It also sets
 * Level16Move's steering to -1 and raises CarMoveLeft.
 */
using UnityEngine;

[System.Serializable]
public class L16Reverse : MonoBehaviour
{
		public GameObject Forward;
		public GameObject ForwardDisabled;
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
												Forward.SetActive (false);
												ForwardDisabled.SetActive (true);
												// Nothing here deactivates the timer object, so
												// after the first press it stays active.
												L16GameTimer.SetActive (true);
												Level16Move.axisH = -1;
												Level16Move.CarMoveLeft = true;
												Level16Move.CarMoveRight = false;
										}
								}
						} else {
								// With no finger on the screen the button and the steering both
								// reset, so reversing lasts only while some touch is held.
								GetComponent<GUITexture> ().texture = normalTexture;
								Forward.SetActive(true);
								ForwardDisabled.SetActive(false);
								Level16Move.axisH = 0;
								Level16Move.CarMoveLeft = false;
								Level16Move.CarMoveRight = false;
						}
				}
		}
}

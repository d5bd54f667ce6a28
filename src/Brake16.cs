/*
 * A touch brake button for the level 16 car. Each frame it shows or hides its GUITexture from the
 * static ShowGUI flag. While it is shown, a touch that begins on the texture swaps in the active
 * texture and puts the disabled Forward and Reverse buttons in place of the live ones. It also
 * sets handbrake on and steering to zero in Level16Move's static fields.
 */
using UnityEngine;

[System.Serializable]
public class Brake16 : MonoBehaviour
{
		
		public GameObject Forward;
		public GameObject Reverse;
	
		public Texture2D normalTexture;
		public Texture2D activeTexture;
		public static bool ShowGUI;
		public GameObject forwardDisabled;
		public GameObject reverseDisabled;
	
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
												Reverse.SetActive (false);
												forwardDisabled.SetActive (true);
												reverseDisabled.SetActive (true);
												Level16Move.CarHandbrake = true;
												Level16Move.axisH = 0;
												Level16Move.CarMoveRight = false;
												Level16Move.CarMoveLeft = false;
										}
								}
						} else {
								// This branch runs only when no finger is on the screen, so a
								// brake started by a Began touch stays on until every touch lifts.
								GetComponent<GUITexture> ().texture = normalTexture;
								Forward.SetActive(true);
								Reverse.SetActive(true);
								forwardDisabled.SetActive(false);
								reverseDisabled.SetActive(false);
								Level16Move.CarHandbrake = false;
						}
				}
		}
}

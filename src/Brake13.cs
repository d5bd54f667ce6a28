/*
 * Makes a screen texture act as a hold-to-brake touch button. A touch that begins on it swaps in
 * the active texture, replaces the forward and reverse objects with their disabled versions, and
 * writes brake-on, zero-steer values into Level13Move's static fields. Once no finger is on the
 * screen, all of these are restored.
 */
using UnityEngine;

[System.Serializable]
public class Brake13 : MonoBehaviour {
	public GameObject Forward,Reverse;
	public Texture2D normalTexture,activeTexture;
	public GameObject forwardDisabled, reverseDisabled;
	[System.NonSerialized]
	public static bool ShowGUI;
	
	static Brake13()
{
ShowGUI=false;
}
public virtual void Start () {

			ShowGUI = true;
	}
	
public virtual void Update () {

			if (ShowGUI) {

					guiTexture.enabled = true;
			} else {

					guiTexture.enabled = false;
			}

			if (ShowGUI) {

					if (Input.touchCount > 0) {


					for (int loop = 0; loop < Input.touchCount; loop++) {

					 var touch = Input.GetTouch (loop);


						if (touch.phase == TouchPhase.Began) {


							if (guiTexture.HitTest (touch.position)) {
							
												guiTexture.texture = activeTexture;

												Forward.SetActive (false);
												Reverse.SetActive (false);
												forwardDisabled.SetActive (true);
												reverseDisabled.SetActive (true);
												Level13Move.CarHandbrake = true;
												Level13Move.axisH = 0;
												Level13Move.CarMoveRight = false;
												Level13Move.CarMoveLeft = false;
						}
					}
				}
				
				} else {
							// This runs on every frame with no touches, not just on release, so
							// CarHandbrake is forced false on each such frame.
							guiTexture.texture = normalTexture;
							Forward.SetActive (true);
							Reverse.SetActive (true);
							forwardDisabled.SetActive (false);
							reverseDisabled.SetActive (false);
							Level13Move.CarHandbrake = false;
				}
		}
	}
	
	public virtual void Main () {}
}

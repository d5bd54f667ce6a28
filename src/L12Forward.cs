/*
 * Makes a screen texture a hold-to-drive-forward touch button. A touch beginning on it shows the
 * active texture, hides Reverse behind ReverseDisabled, activates the game timer object, and sets
 * Level12Move.axisH to 1 with CarMoveRight. With no finger on the screen, it resets the texture,
 * the reverse objects and the movement values.
 */
using UnityEngine;

[System.Serializable]
public class L12Forward : MonoBehaviour {
	public GameObject Reverse, ReverseDisabled, L12GameTimer;
	public Texture2D normalTexture,activeTexture;
	[System.NonSerialized]
	public static bool ShowGUI;
	
	static L12Forward()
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

													Reverse.SetActive (false);
													ReverseDisabled.SetActive (true);
													// Nothing here deactivates the timer again, so it
													// stays active after the first press.
													L12GameTimer.SetActive (true);
													Level12Move.axisH = 1;
													Level12Move.CarMoveRight = true;
													Level12Move.CarMoveLeft = false;
						}
					}
				}
								
				} else {
							guiTexture.texture = normalTexture;
							Reverse.SetActive (true);
							ReverseDisabled.SetActive (false);
							Level12Move.axisH = 0;
							Level12Move.CarMoveRight = false;
							Level12Move.CarMoveLeft = false;
				}
				}
	}
	
	public virtual void Main () {}
}

/*
 * Makes a screen texture a hold-to-reverse touch button. A touch beginning on it shows the active
 * texture, hides Forward behind ForwardDisabled, activates the game timer object, and sets
 * Level12Move.axisH to -1 with CarMoveLeft. With no finger on the screen, the normal texture, the
 * forward objects and zero movement come back.
 */
using UnityEngine;

[System.Serializable]
public class L12Reverse : MonoBehaviour {
	public GameObject Forward,ForwardDisabled, L12GameTimer;
	public Texture2D normalTexture,activeTexture;
	[System.NonSerialized]
	public static bool ShowGUI;
	
	static L12Reverse()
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
													ForwardDisabled.SetActive (true);
													L12GameTimer.SetActive (true);
													Level12Move.axisH = -1;
													Level12Move.CarMoveLeft = true;
													Level12Move.CarMoveRight = false;
						}
					}
				}
				
				} else {
							guiTexture.texture = normalTexture;
							Forward.SetActive (true);
							ForwardDisabled.SetActive (false);
							// This button and L12Forward both write these statics on every
							// touch-free frame, so both agree on zero movement after release.
							Level12Move.axisH = 0;
							Level12Move.CarMoveLeft = false;
							Level12Move.CarMoveRight = false;
				}
		}
	}

	public virtual void Main () {}
}

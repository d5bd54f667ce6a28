/*
 * Acts as the forward touch button for level 3. A touch that begins on its GUITexture shows the
 * active texture, swaps Reverse for ReverseDisabled, activates L3GameTimer, and sets Level3Move's
 * statics to steer right with axisH 1. On any frame with no touches at all, it restores the normal
 * texture and zeroes the axis.
 */
using UnityEngine;

public class L3Forward : MonoBehaviour
{
	
	public GameObject Reverse;
	public GameObject ReverseDisabled;
	public GameObject L3GameTimer;
	
	public Texture2D normalTexture;
	public Texture2D activeTexture;
	
	public static bool ShowGUI;
	
	// Use this for initialization
	void Start()
	{
		ShowGUI = true;
	}

	// Update is called once per frame
	void Update()
				{
						if (ShowGUI == true) {
								guiTexture.enabled = true;
						} else {
								guiTexture.enabled = false;
						}

						if (ShowGUI == true) {
								if (Input.touchCount > 0) {
										for (int i = 0; i < Input.touchCount; i++) {
												Touch touch = Input.GetTouch (i);
				
												// Only a touch in its Began phase counts, so a
												// finger sliding onto the button is ignored.
												if (touch.phase == TouchPhase.Began && guiTexture.HitTest (touch.position)) {
						
														guiTexture.texture = activeTexture;
														Reverse.SetActive (false);
														ReverseDisabled.SetActive (true);
														L3GameTimer.SetActive (true);
														Level3Move.axisH = 1;
														Level3Move.CarMoveRight = true;
														Level3Move.CarMoveLeft = false;
						
												}
										}
								} else {
										guiTexture.texture = normalTexture;
										Reverse.SetActive (true);
										ReverseDisabled.SetActive (false);
										Level3Move.axisH = 0;
										Level3Move.CarMoveRight = false;
										Level3Move.CarMoveLeft = false;
								}
							}
					}


}

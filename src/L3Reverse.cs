/*
 * Mirrors the forward button. A touch beginning on this GUITexture swaps Forward for
 * ForwardDisabled, activates L3GameTimer and sets Level3Move to steer left with axisH -1. Every
 * frame without touches undoes this and zeroes the axis.
 */
using UnityEngine;

public class L3Reverse : MonoBehaviour
{
	public GameObject Forward;
	public GameObject ForwardDisabled;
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
			
									if (touch.phase == TouchPhase.Began && guiTexture.HitTest (touch.position)) {
					
											guiTexture.texture = activeTexture;
											Forward.SetActive (false);
											ForwardDisabled.SetActive (true);
											L3GameTimer.SetActive (true);
											Level3Move.axisH = -1;
											Level3Move.CarMoveLeft = true;
											Level3Move.CarMoveRight = false;
					
									}
							}
					} else {
							// A finger held elsewhere on the screen keeps the pressed state,
							// because this reset only runs when the touch count is zero.
							guiTexture.texture = normalTexture;
							Forward.SetActive (true);
							ForwardDisabled.SetActive (false);
							Level3Move.axisH = 0;
							Level3Move.CarMoveLeft = false;
							Level3Move.CarMoveRight = false;
					}
			
		}
}
}

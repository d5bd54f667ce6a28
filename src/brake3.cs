/*
 * Handles the level 3 touch brake button. A touch beginning on its GUITexture sets Level3Move's
 * handbrake, zeroes steering and swaps the forward and reverse buttons for their disabled
 * versions. Once no finger touches the screen, the buttons return and the handbrake is released.
 */
using UnityEngine;

public class Brake3 : MonoBehaviour

{
	
	public GameObject Forward;
	public GameObject Reverse;
	
	public Texture2D normalTexture;
	public Texture2D activeTexture;
	
	public GameObject forwardDisabled;
	public GameObject reverseDisabled;
	
	/// <summary>
	/// Static, so one flag governs every Brake3 in the scene; when false the texture is hidden and
	/// touches are ignored.
	/// </summary>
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
											Reverse.SetActive (false);
											forwardDisabled.SetActive (true);
											reverseDisabled.SetActive (true);
											Level3Move.CarHandbrake = true;
											Level3Move.axisH = 0;
											Level3Move.CarMoveRight = false;
											Level3Move.CarMoveLeft = false;
					
									}
							}
					} else {
							// This runs on every touchless frame, not just on release, so the
							// handbrake is cleared each such frame.
							guiTexture.texture = normalTexture;
							Forward.SetActive (true);
							Reverse.SetActive (true);
							forwardDisabled.SetActive (false);
							reverseDisabled.SetActive (false);
							Level3Move.CarHandbrake = false;
					}
		}
			
		}
}

/*
 * Runs a touch button drawn by this object's GUITexture, which is visible while the static ShowGUI
 * is true. A touch that begins inside it levels Ensemble, lifts Car 0.2 units and hides
 * FlipButton.
 */
using System;
using UnityEngine;

[Serializable]
public class Flip : MonoBehaviour
{
    public GameObject Car;
    public GameObject Ensemble;

    [NonSerialized]
    public static bool ShowGUI;
    public GameObject FlipButton;

    public void Start()
    {
        ShowGUI = true;
    }

    public void Update()
    {
        if (ShowGUI)
            guiTexture.enabled = true;
        else
            guiTexture.enabled = false;

        if (ShowGUI && Input.touchCount > 0)
        {
            for (int i = 0; i < Input.touchCount; i++)
            {
                Touch touch = Input.GetTouch(i);
                if (touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position))
                {
                    // LookRotation with a single argument keeps the current forward direction and
                    // uses world up as the up hint, which removes any roll.
                    Ensemble.transform.rotation = Quaternion.LookRotation(Ensemble.transform.forward);
                    float liftedY = Car.transform.position.y + 0.2f;
                    // Transform.position returns a copy of the struct, so the y change is made on
                    // the copy and then written back.
                    Vector3 carPosition = Car.transform.position;
                    carPosition.y = liftedY;
                    Car.transform.position = carPosition;
                    FlipButton.active = false;
                }
            }
        }
    }

    public void Main()
    {
        // Main replaces the Ensemble reference with the scene object named Ensemble.
        Ensemble = GameObject.Find("Ensemble");
    }
}

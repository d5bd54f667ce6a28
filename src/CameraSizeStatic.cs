/*
 * Makes the main camera orthographic with the inspector's orthographicSize when the player enters;
 * leaving does not restore the previous size.
 */
using System;
using UnityEngine;

[Serializable]
public class CameraSizeStatic : MonoBehaviour
{
    public float orthographicSize;

    public void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            Camera.main.orthographic = true;
            Camera.main.orthographicSize = orthographicSize;
        }
    }
}

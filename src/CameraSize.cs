/*
 * Zooms the main camera out to orthographic size 10 while a Player-tagged collider is inside this
 * trigger. It sets the size back to 6 when that collider leaves.
 */
using System;
using UnityEngine;

[Serializable]
public class CameraSize : MonoBehaviour
{
    public float orthographicSize;

    public void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            Camera.main.orthographic = true;
            Camera.main.orthographicSize = 10f;
        }
    }

    public void OnTriggerExit(Collider other)
    {
        if (other.tag == "Player")
        {
            Camera.main.orthographic = true;
            Camera.main.orthographicSize = 6f;
        }
    }
}

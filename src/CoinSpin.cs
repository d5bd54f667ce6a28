/*
 * Rotates the object about its vertical axis by turnspeed degrees on every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class CoinSpin : MonoBehaviour
{
    public int turnspeed = 50;

    public void Update()
    {
        transform.Rotate(Vector3.down * turnspeed);
    }
}

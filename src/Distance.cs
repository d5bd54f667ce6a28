/*
 * Each frame writes the straight-line distance from this object to other, rounded to a whole
 * number, into DistanceText.
 */
using System;
using UnityEngine;

[Serializable]
public class Distance : MonoBehaviour
{
    public Transform other;
    public GUIText DistanceText;

    public void Update()
    {
        float distance = Vector3.Distance(transform.position, other.position);
        DistanceText.text = "" + Mathf.Round(distance);
    }
}

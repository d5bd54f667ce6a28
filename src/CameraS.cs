/*
 * Every frame places FollowCamera 7.5 units right of CameraTarget and 0.5 below it, at a fixed z
 * of -10.
 */
using System;
using UnityEngine;

[Serializable]
public class CameraS : MonoBehaviour
{
    public Transform CameraTarget;
    public Transform FollowCamera;

    public void Update()
    {
        FollowCamera.position = new Vector3(CameraTarget.position.x + 7.5f, CameraTarget.position.y - 0.5f, -10f);
    }
}

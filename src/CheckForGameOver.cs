/*
 * Accumulates time spent in any collision, with no tag check. It reloads the current level once
 * the total reaches TimeToGameOver, which defaults to 5 seconds.
 */
using System;
using UnityEngine;

[Serializable]
public class CheckForGameOver : MonoBehaviour
{
    public float CollisionDuration;
    public float TimeToGameOver = 5f;
    public bool IsGameOver;

    public void OnCollisionStay(Collision collision)
    {
        // The total is never reset here, so separate contacts add up.
        CollisionDuration += Time.deltaTime;
        if (CollisionDuration >= TimeToGameOver)
        {
            Application.LoadLevel(Application.loadedLevel);
            IsGameOver = true;
            Debug.Log("GameOver!");
        }
    }
}

using System;
using UnityEngine;

[Serializable]
public class CurrentSpeed : MonoBehaviour
{
    public GUIText mphDisplay; //public so that mphDisplay will appear in the inspector when you make it visable

    public void Update()
    {
        // Converts metres per second to kilometres per hour, e.g. 10 m/s shows 36.
        float speed = rigidbody.velocity.magnitude * 3.6f;
        mphDisplay.text = "" + Mathf.Round(speed);
    }
}

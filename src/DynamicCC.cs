using System;
using UnityEngine;

[Serializable]
public class DynamicCC : MonoBehaviour
{
    // Use this for initialization
    public void Start()
    {
    }

    // Update is called once per frame
    public void Update()
    {
    }
}

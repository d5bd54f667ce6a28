/*
 * Holds inspector references for Shield, ShieldPickup and Car, and defines no behaviour of its
 * own.
 */
using System;
using UnityEngine;

[Serializable]
public class ParticleShield : MonoBehaviour
{
    public GameObject Shield;
    public GameObject ShieldPickup;
    public GameObject Car;
}

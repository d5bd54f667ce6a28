/*
 * Awards a level 20 trophy once, in Start, from the time held by the linked TimerScript. It saves
 * 1 under one of the keys L203, L202 or L201 with PlayerPrefs and 0 under the other two, and shows
 * only the matching trophy object. The checks run from 17 down to 0, and each one that matches
 * overwrites the one before, so the lowest threshold the time reaches decides the result.
 */
using System;
using UnityEngine;

[Serializable]
public class CheckTimeL20 : MonoBehaviour
{
    public float timer;
    /// <summary>
    /// Its timer field is the only input here, so it must hold its final value by the time this
    /// Start runs.
    /// </summary>
    public TimerScript timerScript;
    public GameObject GoldTrophy;
    public GameObject SilverTrophy;
    public GameObject BronzeTrophy;

    public virtual void Start()
    {
        // A time above 17 matches no block, so no key and no trophy is touched and they keep
        // whatever state they had. A time of 14.5 passes the checks for 17, 16 and 15 but fails
        // the one for 14, so it ends with gold.
        if (timerScript.timer <= 17)
        {
            PlayerPrefs.SetFloat("L203", 1);
            GoldTrophy.SetActive(true);
            PlayerPrefs.SetFloat("L202", 0);
            SilverTrophy.SetActive(false);
            PlayerPrefs.SetFloat("L201", 0);
            BronzeTrophy.SetActive(false);
        }

        // The blocks for 16 down to 13 repeat the gold result exactly, so once 17 has matched they
        // change nothing.
        if (timerScript.timer <= 16)
        {
            PlayerPrefs.SetFloat("L203", 1);
            GoldTrophy.SetActive(true);
            PlayerPrefs.SetFloat("L202", 0);
            SilverTrophy.SetActive(false);
            PlayerPrefs.SetFloat("L201", 0);
            BronzeTrophy.SetActive(false);
        }

        if (timerScript.timer <= 15)
        {
            PlayerPrefs.SetFloat("L203", 1);
            GoldTrophy.SetActive(true);
            PlayerPrefs.SetFloat("L202", 0);
            SilverTrophy.SetActive(false);
            PlayerPrefs.SetFloat("L201", 0);
            BronzeTrophy.SetActive(false);
        }

        if (timerScript.timer <= 14)
        {
            PlayerPrefs.SetFloat("L203", 1);
            GoldTrophy.SetActive(true);
            PlayerPrefs.SetFloat("L202", 0);
            SilverTrophy.SetActive(false);
            PlayerPrefs.SetFloat("L201", 0);
            BronzeTrophy.SetActive(false);
        }

        if (timerScript.timer <= 13)
        {
            PlayerPrefs.SetFloat("L203", 1);
            GoldTrophy.SetActive(true);
            PlayerPrefs.SetFloat("L202", 0);
            SilverTrophy.SetActive(false);
            PlayerPrefs.SetFloat("L201", 0);
            BronzeTrophy.SetActive(false);
        }

        // From here the award becomes silver and turns gold off again. A time above 9 and at most
        // 12, such as 10.4, therefore ends with L202 at 1 and the other two keys at 0.
        if (timerScript.timer <= 12)
        {
            PlayerPrefs.SetFloat("L202", 1);
            SilverTrophy.SetActive(true);
            PlayerPrefs.SetFloat("L203", 0);
            GoldTrophy.SetActive(false);
            PlayerPrefs.SetFloat("L201", 0);
            BronzeTrophy.SetActive(false);
        }

        // The blocks for 11 and 10 repeat the silver result and change nothing once 12 has
        // matched.
        if (timerScript.timer <= 11)
        {
            PlayerPrefs.SetFloat("L202", 1);
            SilverTrophy.SetActive(true);
            PlayerPrefs.SetFloat("L203", 0);
            GoldTrophy.SetActive(false);
            PlayerPrefs.SetFloat("L201", 0);
            BronzeTrophy.SetActive(false);
        }

        if (timerScript.timer <= 10)
        {
            PlayerPrefs.SetFloat("L202", 1);
            SilverTrophy.SetActive(true);
            PlayerPrefs.SetFloat("L203", 0);
            GoldTrophy.SetActive(false);
            PlayerPrefs.SetFloat("L201", 0);
            BronzeTrophy.SetActive(false);
        }

        // From 9 down, every block gives bronze. A time of 9 or less, such as 3.2, passes through
        // gold and silver first, and these lines then overwrite both so that only L201 stays at 1.
        if (timerScript.timer <= 9)
        {
            PlayerPrefs.SetFloat("L201", 1);
            BronzeTrophy.SetActive(true);
            PlayerPrefs.SetFloat("L203", 0);
            GoldTrophy.SetActive(false);
            PlayerPrefs.SetFloat("L202", 0);
            SilverTrophy.SetActive(false);
        }

        if (timerScript.timer <= 8)
        {
            PlayerPrefs.SetFloat("L201", 1);
            BronzeTrophy.SetActive(true);
            PlayerPrefs.SetFloat("L203", 0);
            GoldTrophy.SetActive(false);
            PlayerPrefs.SetFloat("L202", 0);
            SilverTrophy.SetActive(false);
        }

        if (timerScript.timer <= 7)
        {
            PlayerPrefs.SetFloat("L201", 1);
            BronzeTrophy.SetActive(true);
            PlayerPrefs.SetFloat("L203", 0);
            GoldTrophy.SetActive(false);
            PlayerPrefs.SetFloat("L202", 0);
            SilverTrophy.SetActive(false);
        }

        if (timerScript.timer <= 6)
        {
            PlayerPrefs.SetFloat("L201", 1);
            BronzeTrophy.SetActive(true);
            PlayerPrefs.SetFloat("L203", 0);
            GoldTrophy.SetActive(false);
            PlayerPrefs.SetFloat("L202", 0);
            SilverTrophy.SetActive(false);
        }

        if (timerScript.timer <= 5)
        {
            PlayerPrefs.SetFloat("L201", 1);
            BronzeTrophy.SetActive(true);
            PlayerPrefs.SetFloat("L203", 0);
            GoldTrophy.SetActive(false);
            PlayerPrefs.SetFloat("L202", 0);
            SilverTrophy.SetActive(false);
        }

        if (timerScript.timer <= 4)
        {
            PlayerPrefs.SetFloat("L201", 1);
            BronzeTrophy.SetActive(true);
            PlayerPrefs.SetFloat("L203", 0);
            GoldTrophy.SetActive(false);
            PlayerPrefs.SetFloat("L202", 0);
            SilverTrophy.SetActive(false);
        }

        if (timerScript.timer <= 3)
        {
            PlayerPrefs.SetFloat("L201", 1);
            BronzeTrophy.SetActive(true);
            PlayerPrefs.SetFloat("L203", 0);
            GoldTrophy.SetActive(false);
            PlayerPrefs.SetFloat("L202", 0);
            SilverTrophy.SetActive(false);
        }

        if (timerScript.timer <= 2)
        {
            PlayerPrefs.SetFloat("L201", 1);
            BronzeTrophy.SetActive(true);
            PlayerPrefs.SetFloat("L203", 0);
            GoldTrophy.SetActive(false);
            PlayerPrefs.SetFloat("L202", 0);
            SilverTrophy.SetActive(false);
        }

        if (timerScript.timer <= 1)
        {
            PlayerPrefs.SetFloat("L201", 1);
            BronzeTrophy.SetActive(true);
            PlayerPrefs.SetFloat("L203", 0);
            GoldTrophy.SetActive(false);
            PlayerPrefs.SetFloat("L202", 0);
            SilverTrophy.SetActive(false);
        }

        // Zero and negative times also land here and keep the bronze result set by the blocks
        // above.
        if (timerScript.timer <= 0)
        {
            PlayerPrefs.SetFloat("L201", 1);
            BronzeTrophy.SetActive(true);
            PlayerPrefs.SetFloat("L203", 0);
            GoldTrophy.SetActive(false);
            PlayerPrefs.SetFloat("L202", 0);
            SilverTrophy.SetActive(false);
        }
    }
}

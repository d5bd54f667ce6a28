/*
 * Awards one of three level 17 trophies, once at start, from the time held by a TimerScript. The
 * checks run from threshold 18 down to 0, and each one the time does not exceed overwrites the
 * previous award, so the last passing check decides. A time up to 10 ends on bronze, above 10 up
 * to 13 on silver, and above 13 up to 18 on gold. Each award stores 1 under its own PlayerPrefs
 * key and 0 under the other two, and shows only the matching trophy object.
 */
using System;
using UnityEngine;

[Serializable]
public class CheckTimeL17 : MonoBehaviour
{
    public float timer;
    public TimerScript timerScript;
    public GameObject GoldTrophy;
    public GameObject SilverTrophy;
    public GameObject BronzeTrophy;
    /// <summary>
    /// Runs once, when the component starts, so timerScript.timer must already hold the final time.
    /// A later change to it is not re-evaluated.
    /// </summary>
    public virtual void Start()
    {
        // Each check is written as !(timer > n). A time above 18 passes none of them, so no key is
        // written and the trophies keep the active state the scene gave them. A NaN time passes
        // all nineteen checks, because every comparison with NaN is false, and ends on bronze.
        if (!(timerScript.timer > 18))
        {
            // The three keys are written together, so after any passing check exactly one holds 1.
            // The values are stored as floats.
            PlayerPrefs.SetFloat("L173", 1);
            GoldTrophy.SetActive(true);
            PlayerPrefs.SetFloat("L172", 0);
            SilverTrophy.SetActive(false);
            PlayerPrefs.SetFloat("L171", 0);
            BronzeTrophy.SetActive(false);
        }
        
        // The checks at 17 through 14 repeat the gold award. Any time that reaches them has
        // already passed the check at 18, so they only rewrite the same values.
        if (!(timerScript.timer > 17))
        {
            PlayerPrefs.SetFloat("L173", 1);
            GoldTrophy.SetActive(true);
            PlayerPrefs.SetFloat("L172", 0);
            SilverTrophy.SetActive(false);
            PlayerPrefs.SetFloat("L171", 0);
            BronzeTrophy.SetActive(false);
        }
        
        if (!(timerScript.timer > 16))
        {
            PlayerPrefs.SetFloat("L173", 1);
            GoldTrophy.SetActive(true);
            PlayerPrefs.SetFloat("L172", 0);
            SilverTrophy.SetActive(false);
            PlayerPrefs.SetFloat("L171", 0);
            BronzeTrophy.SetActive(false);
        }
        
        if (!(timerScript.timer > 15))
        {
            PlayerPrefs.SetFloat("L173", 1);
            GoldTrophy.SetActive(true);
            PlayerPrefs.SetFloat("L172", 0);
            SilverTrophy.SetActive(false);
            PlayerPrefs.SetFloat("L171", 0);
            BronzeTrophy.SetActive(false);
        }
        
        if (!(timerScript.timer > 14))
        {
            PlayerPrefs.SetFloat("L173", 1);
            GoldTrophy.SetActive(true);
            PlayerPrefs.SetFloat("L172", 0);
            SilverTrophy.SetActive(false);
            PlayerPrefs.SetFloat("L171", 0);
            BronzeTrophy.SetActive(false);
        }
        
        // From 13 down to 11 the award switches to silver, overwriting gold. For a time of 12.5,
        // the checks from 18 to 13 pass and the one at 12 fails, so silver is the final state.
        if (!(timerScript.timer > 13))
        {
            PlayerPrefs.SetFloat("L172", 1);
            SilverTrophy.SetActive(true);
            PlayerPrefs.SetFloat("L173", 0);
            GoldTrophy.SetActive(false);
            PlayerPrefs.SetFloat("L171", 0);
            BronzeTrophy.SetActive(false);
        }
        
        if (!(timerScript.timer > 12))
        {
            PlayerPrefs.SetFloat("L172", 1);
            SilverTrophy.SetActive(true);
            PlayerPrefs.SetFloat("L173", 0);
            GoldTrophy.SetActive(false);
            PlayerPrefs.SetFloat("L171", 0);
            BronzeTrophy.SetActive(false);
        }
        
        if (!(timerScript.timer > 11))
        {
            PlayerPrefs.SetFloat("L172", 1);
            SilverTrophy.SetActive(true);
            PlayerPrefs.SetFloat("L173", 0);
            GoldTrophy.SetActive(false);
            PlayerPrefs.SetFloat("L171", 0);
            BronzeTrophy.SetActive(false);
        }
        
        // From 10 down to 0 the award is bronze, replacing any silver or gold set above. A time of
        // 10 or less, including zero or a negative value, finishes here.
        if (!(timerScript.timer > 10))
        {
            PlayerPrefs.SetFloat("L171", 1);
            BronzeTrophy.SetActive(true);
            PlayerPrefs.SetFloat("L173", 0);
            GoldTrophy.SetActive(false);
            PlayerPrefs.SetFloat("L172", 0);
            SilverTrophy.SetActive(false);
        }
        
        if (!(timerScript.timer > 9))
        {
            PlayerPrefs.SetFloat("L171", 1);
            BronzeTrophy.SetActive(true);
            PlayerPrefs.SetFloat("L173", 0);
            GoldTrophy.SetActive(false);
            PlayerPrefs.SetFloat("L172", 0);
            SilverTrophy.SetActive(false);
        }
        
        if (!(timerScript.timer > 8))
        {
            PlayerPrefs.SetFloat("L171", 1);
            BronzeTrophy.SetActive(true);
            PlayerPrefs.SetFloat("L173", 0);
            GoldTrophy.SetActive(false);
            PlayerPrefs.SetFloat("L172", 0);
            SilverTrophy.SetActive(false);
        }
        
        if (!(timerScript.timer > 7))
        {
            PlayerPrefs.SetFloat("L171", 1);
            BronzeTrophy.SetActive(true);
            PlayerPrefs.SetFloat("L173", 0);
            GoldTrophy.SetActive(false);
            PlayerPrefs.SetFloat("L172", 0);
            SilverTrophy.SetActive(false);
        }
        
        if (!(timerScript.timer > 6))
        {
            PlayerPrefs.SetFloat("L171", 1);
            BronzeTrophy.SetActive(true);
            PlayerPrefs.SetFloat("L173", 0);
            GoldTrophy.SetActive(false);
            PlayerPrefs.SetFloat("L172", 0);
            SilverTrophy.SetActive(false);
        }
        
        if (!(timerScript.timer > 5))
        {
            PlayerPrefs.SetFloat("L171", 1);
            BronzeTrophy.SetActive(true);
            PlayerPrefs.SetFloat("L173", 0);
            GoldTrophy.SetActive(false);
            PlayerPrefs.SetFloat("L172", 0);
            SilverTrophy.SetActive(false);
        }
        
        if (!(timerScript.timer > 4))
        {
            PlayerPrefs.SetFloat("L171", 1);
            BronzeTrophy.SetActive(true);
            PlayerPrefs.SetFloat("L173", 0);
            GoldTrophy.SetActive(false);
            PlayerPrefs.SetFloat("L172", 0);
            SilverTrophy.SetActive(false);
        }
        
        if (!(timerScript.timer > 3))
        {
            PlayerPrefs.SetFloat("L171", 1);
            BronzeTrophy.SetActive(true);
            PlayerPrefs.SetFloat("L173", 0);
            GoldTrophy.SetActive(false);
            PlayerPrefs.SetFloat("L172", 0);
            SilverTrophy.SetActive(false);
        }
        
        if (!(timerScript.timer > 2))
        {
            PlayerPrefs.SetFloat("L171", 1);
            BronzeTrophy.SetActive(true);
            PlayerPrefs.SetFloat("L173", 0);
            GoldTrophy.SetActive(false);
            PlayerPrefs.SetFloat("L172", 0);
            SilverTrophy.SetActive(false);
        }
        
        if (!(timerScript.timer > 1))
        {
            PlayerPrefs.SetFloat("L171", 1);
            BronzeTrophy.SetActive(true);
            PlayerPrefs.SetFloat("L173", 0);
            GoldTrophy.SetActive(false);
            PlayerPrefs.SetFloat("L172", 0);
            SilverTrophy.SetActive(false);
        }
        
        // Passes only for zero or negative times. The check at 10 has already set these to bronze,
        // so this block rewrites the same values.
        if (!(timerScript.timer > 0))
        {
            PlayerPrefs.SetFloat("L171", 1);
            BronzeTrophy.SetActive(true);
            PlayerPrefs.SetFloat("L173", 0);
            GoldTrophy.SetActive(false);
            PlayerPrefs.SetFloat("L172", 0);
            SilverTrophy.SetActive(false);
        }
    }
    public virtual void Main()
    {
    }
}

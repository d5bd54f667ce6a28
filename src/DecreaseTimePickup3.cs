using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class DecreaseTimePickup3 : MonoBehaviour
{
    public GameObject DecreaseTime;
    public GameObject ShowText;
    public AudioClip collectSound;
    public TimerScript timerScript;
    public float timer;
    public float TextKill;

    /// <summary>
    /// Unity runs this as a coroutine, so the pickup stays alive until the text is hidden after
    /// TextKill seconds.
    /// </summary>
    public IEnumerator OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            // Takes three seconds from the shared countdown; the local timer field is never
            // changed here.
            timerScript.timer = timerScript.timer - 3;
            GameObject.Find("TimerText").guiText.text = "" + timerScript.timer.ToString("0");
            AudioSource.PlayClipAtPoint(collectSound, transform.position);
            DecreaseTime.renderer.enabled = false;
            ShowText.SetActive(true);
            yield return new WaitForSeconds(TextKill);
            ShowText.SetActive(false);
            Destroy(DecreaseTime);
        }
    }
}

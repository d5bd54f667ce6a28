/*
 * Adds ten to the shared TimerScript timer when a Player-tagged collider enters and refreshes the
 * TimerText display. It then hides the pickup, flashes ShowText for TextKill seconds and destroys
 * it.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class AddTimePickup10 : MonoBehaviour
{
    public GameObject AddTime;
    public GameObject ShowText;
    public AudioClip collectSound;
    public TimerScript timerScript;
    public float timer;
    public float TextKill;

    public IEnumerator OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            // A timer of 20 becomes 30.
            timerScript.timer = timerScript.timer + 10;
            GameObject.Find("TimerText").guiText.text = "" + timerScript.timer.ToString("0");
            AudioSource.PlayClipAtPoint(collectSound, transform.position);
            // Only the renderer is turned off, so the pickup object stays in the scene until the
            // destroy below.
            AddTime.renderer.enabled = false;
            ShowText.SetActive(true);
            yield return new WaitForSeconds(TextKill);
            ShowText.SetActive(false);
            Destroy(AddTime);
        }
    }
}

/*
 * Fades the assigned GUI texture's alpha from 0 up to 1 and then back to 0, two seconds each way,
 * once when the component starts.
 */
using UnityEngine;
using System.Collections;

public class FadeInOut : MonoBehaviour
{
	public GUITexture myGUItexture;
	
	public virtual IEnumerator Start ()
	{
		yield return StartCoroutine(Fade(0, 1, 2));
		yield return StartCoroutine(Fade(1, 0, 2));
	}

	public virtual IEnumerator Fade (float startLevel, float endLevel, float duration)
	{
		float speed = 1 / duration;
		
		// t advances by deltaTime/duration per frame; with duration 2 at 60 fps each step is about
		// 0.0083, so a fade takes roughly 120 frames.
		for (float t = 0; t < 1; t += Time.deltaTime * speed) {
			float a = Mathf.Lerp(startLevel, endLevel, t);
			Color color = myGUItexture.color;
			color.a = a;
			myGUItexture.color = color;
			
			yield return null;
		}
	}
}

/*
 * Fades the GUIText material's alpha toward zero through a coroutine started from Update.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class TextFadeout : MonoBehaviour
{
	public Color color;
	
	public virtual void  Start (){
		color = Color.white;
	}
	
	public virtual void  Update (){
		StartCoroutine_Auto(Fade());
	}
	
	public virtual IEnumerator  Fade (){
		while (guiText.material.color.a > 0)
		{
			// Each step lowers alpha by 0.1 * deltaTime * 0.05, which is 0.0001 at 0.02 s per
			// frame.
			float alpha = guiText.material.color.a - 0.1f * Time.deltaTime * 0.05f;
			Color fadedColor = guiText.material.color;
			fadedColor.a = alpha;
			guiText.material.color = fadedColor;
			yield return new WaitForSeconds(0.02f);
		}
	}
	
	public virtual void  Main (){
	}
}

/*
 * Draws an immediate-mode button near the top left that loads the MainMenu scene.
 */
using UnityEngine;

public class MainMenuButton : MonoBehaviour
{
	public MenuManager menuManager;

	public virtual void OnGUI ()
	{
		if (GUI.Button(new Rect(10, 70, 150, 30), "Main Menu")) {
			Application.LoadLevel("MainMenu");
		}
	}
}

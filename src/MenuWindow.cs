using UnityEngine;

/// <summary>
/// The level-select window. Elements 0 to 19 are the levels, locked until unlocked; elements 20 to
/// 79 show the trophy flags that ScoreReceiver copies into their parameterFloat.
/// </summary>
public class MenuWindow : MonoBehaviour
{
	public MenuElement[] Elements;
}

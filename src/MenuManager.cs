using UnityEngine;

/// <summary>
/// The in-game menu. Its object stays inactive until a pause, the finish or the time-out shows it
/// with menuManager.gameObject.SetActive(true).
/// </summary>
public class MenuManager : MonoBehaviour
{
}

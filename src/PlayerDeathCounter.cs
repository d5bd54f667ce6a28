using UnityEngine;

/// <summary>
/// Counts the player's deaths across level reloads: RestartTrigger adds one, RestartLevel sets it
/// back to 0.
/// </summary>
public class PlayerDeathCounter : MonoBehaviour
{
	public static float PlayerDeaths;
}

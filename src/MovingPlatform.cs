/*
 * Moves a rigidbody platform back and forth between two transforms at constant speed, turning once
 * it comes within one physics step's travel of its current destination.
 */
using UnityEngine;

public class MovingPlatform : MonoBehaviour
{
	[SerializeField]
	public Transform platform;
	
	[SerializeField]
	public Transform startTransform;
	
	[SerializeField]
	public Transform endTransform;
	
	[SerializeField]
	public float platformSpeed;
	
	public Vector3 direction;
	
	public Transform destination;

	public virtual void Start ()
	{
		// The first leg heads toward the start transform.
		SetDestination(startTransform);
	}
	
	public virtual void FixedUpdate ()
	{
		platform.rigidbody.MovePosition(platform.position + direction * platformSpeed * Time.fixedDeltaTime);
		// The threshold is one step's travel, e.g. speed 5 with fixedDeltaTime 0.02 gives 0.1
		// units.
		if (Vector3.Distance(platform.position, destination.position) < platformSpeed * Time.fixedDeltaTime) {
			SetDestination(destination == startTransform ? endTransform : startTransform);
		}
	}
	
	public virtual void OnDrawGizmos ()
	{
		Gizmos.color = Color.green;
		// Editor outlines of both endpoints, sized to the platform's scale.
		Gizmos.DrawWireCube(startTransform.position, platform.localScale);
		Gizmos.color = Color.red;
		Gizmos.DrawWireCube(endTransform.position, platform.localScale);
	}
	
	public virtual void SetDestination (Transform dest)
	{
		destination = dest;
		// Direction is recomputed from the current position, so drift is corrected at every turn.
		direction = (destination.position - platform.position).normalized;
	}
}

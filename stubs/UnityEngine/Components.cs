// Stand-in for the Unity engine (not Unity): the components the scripts use. No physics, audio
// or rendering is done; each keeps the state that the scripts read and write.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
	}

	public class AudioClip : Object
	{
	}

	public class Material : Object
	{
		public Color color = Color.white;
	}

	public class GUIStyle
	{
	}

	public class Renderer : Component
	{
		public bool enabled = true;
	}

	public class GUITexture : Behaviour
	{
		public Texture texture;
		public Color color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
		/// <summary>The screen rect, in pixels with y counted from the bottom.</summary>
		public Rect pixelInset;

		public bool HitTest (Vector3 screenPosition)
		{
			return pixelInset.Contains(screenPosition);
		}
	}

	public class GUIText : Behaviour
	{
		public string text = "";
		public Material material = new Material();
	}

	/// <summary>A body with no contacts and no gravity: forces change its velocity, each fixed step moves it.</summary>
	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public Vector3 angularVelocity;
		public Vector3 centerOfMass;
		public bool freezeRotation;
		public float mass = 1;

		public void AddForce (Vector3 force)
		{
			velocity += force / mass * Time.fixedDeltaTime;
		}

		public void AddTorque (Vector3 torque)
		{
			if (!freezeRotation)
				angularVelocity += torque / mass * Time.fixedDeltaTime;
		}

		public void MovePosition (Vector3 position)
		{
			transform.position = position;
		}
	}

	public class Collider : Component
	{
	}

	public class SphereCollider : Collider
	{
		public float radius = 0.5f;
	}

	public class Collision
	{
	}

	public class ParticleAnimator : Component
	{
		public Vector3 force;
	}

	/// <summary>Makes no sound: it notes each clip played.</summary>
	public class AudioSource : Behaviour
	{
		public float pitch = 1;
		public float volume = 1;
		public bool mute;
		public readonly List<AudioClip> played = new List<AudioClip>();
		public static readonly List<AudioClip> playedAtPoint = new List<AudioClip>();

		public void PlayOneShot (AudioClip clip)
		{
			played.Add(clip);
		}

		public static void PlayClipAtPoint (AudioClip clip, Vector3 position)
		{
			playedAtPoint.Add(clip);
		}
	}

	public static class AudioListener
	{
		public static bool pause;
	}

	public class Camera : Behaviour
	{
		public bool orthographic;
		public float orthographicSize = 5;

		public static Camera main
		{
			get
			{
				GameObject go = Host.objects.Find(o => o.live && o.tag == "MainCamera" && o.GetComponent<Camera>() != null);
				return go == null ? null : go.GetComponent<Camera>();
			}
		}
	}
}

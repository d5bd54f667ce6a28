// Stand-in for the Unity engine (not Unity): time, input, screen and the immediate-mode GUI.
// The host sets what a device would (Host.SetAxis, SetKey, SetTouches, SetMouse, Click).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Time
	{
		internal static double now;
		internal static float frameDelta;
		internal static bool inFixedStep;

		public static float fixedDeltaTime = 0.02f;
		public static float timeScale = 1;

		/// <summary>The frame's time times timeScale, or the fixed step inside FixedUpdate.</summary>
		public static float deltaTime { get { return inFixedStep ? fixedDeltaTime : frameDelta; } }

		public static float time { get { return (float) now; } }
	}

	public enum KeyCode { Space, P, R, Z }

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public TouchPhase phase;
		/// <summary>In screen pixels, y counted from the bottom.</summary>
		public Vector2 position;

		public Touch (TouchPhase phase, Vector2 position)
		{
			this.phase = phase;
			this.position = position;
		}
	}

	public static class Input
	{
		internal static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
		internal static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
		internal static Touch[] touches = new Touch[0];
		internal static Vector2 mousePosition;
		internal static bool mouseHeld, mouseClicked;

		public static float GetAxis (string axisName)
		{
			float value;
			return axes.TryGetValue(axisName, out value) ? value : 0;
		}

		public static bool GetKey (KeyCode key)
		{
			return keys.Contains(key);
		}

		public static bool GetKey (string name)
		{
			return GetKey((KeyCode) Enum.Parse(typeof(KeyCode), name, true));
		}

		public static int touchCount { get { return touches.Length; } }

		public static Touch GetTouch (int index)
		{
			return touches[index];
		}
	}

	public static class Screen
	{
		public static int width { get; internal set; } = 960;
		public static int height { get; internal set; } = 640;
	}

	/// <summary>GUI rects count y from the top of the screen; the mouse counts it from the bottom.</summary>
	public static class GUI
	{
		static bool PointerIn (Rect position)
		{
			return position.Contains(new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y));
		}

		public static bool RepeatButton (Rect position, Texture image, GUIStyle style)
		{
			return Input.mouseHeld && PointerIn(position);
		}

		public static bool Button (Rect position, string text)
		{
			return Input.mouseClicked && PointerIn(position);
		}
	}

	public static class Gizmos
	{
		public static Color color;

		public static void DrawWireCube (Vector3 center, Vector3 size)
		{
		}
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Console.WriteLine(message);
		}
	}

	/// <summary>Saved for the life of the process.</summary>
	public static class PlayerPrefs
	{
		internal static readonly Dictionary<string, float> values = new Dictionary<string, float>();

		public static void SetFloat (string key, float value) { values[key] = value; }
		public static void SetInt (string key, int value) { values[key] = value; }
		public static bool HasKey (string key) { return values.ContainsKey(key); }
		public static void DeleteAll () { values.Clear(); }

		public static float GetFloat (string key)
		{
			float value;
			return values.TryGetValue(key, out value) ? value : 0;
		}
	}

	public static class Application
	{
		internal static string requested;

		public static int loadedLevel { get; internal set; }
		public static string loadedLevelName { get; internal set; }

		/// <summary>The load happens at the end of the frame; the level's index is its place in Host.levels.</summary>
		public static void LoadLevel (int index)
		{
			requested = index >= 0 && index < Host.levels.Count ? Host.levels[index] : index.ToString();
		}

		public static void LoadLevel (string name)
		{
			requested = name;
		}
	}

	public class YieldInstruction
	{
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;

		public WaitForSeconds (float seconds)
		{
			this.seconds = seconds;
		}
	}

	public sealed class WaitForEndOfFrame : YieldInstruction
	{
	}

	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour owner;
		internal System.Collections.IEnumerator routine;
		internal object waitingOn;
		internal double resumeAt;
		internal int frameYielded;
		internal bool done;
	}
}

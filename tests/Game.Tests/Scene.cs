using System;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts as a new process would: an empty scene, nothing saved, the levels registered.</summary>
public abstract class Scene
{
	protected Scene ()
	{
		Host.Reset();
		Scenes.Register();
	}

	/// <summary>Loads level n as the game does, and runs its first frame.</summary>
	protected static Level Play (int n)
	{
		Host.Load("Level" + n);
		Host.Frame();
		return Scenes.current;
	}

	protected static GameObject Player ()
	{
		return Host.Add("PlayerCar", "Player");
	}

	protected static object Static (Type type, string field)
	{
		return Host.Get(type, field);
	}

	/// <summary>A point inside a GUITexture's screen rect.</summary>
	protected static Vector2 On (GameObject button)
	{
		Rect r = button.guiTexture.pixelInset;
		return new Vector2(r.x + r.width / 2, r.y + r.height / 2);
	}

	protected static void Touch (TouchPhase phase, GameObject button)
	{
		Host.SetTouches(new Touch(phase, On(button)));
	}
}

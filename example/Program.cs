using System;
using System.Globalization;
using UnityEngine;

/// <summary>
/// The start: plays the host's part for the main menu and one level, feeds input as a player
/// would and prints what the scripts computed.
/// </summary>
public static class Program
{
	static Level level;

	public static int Main (string[] args)
	{
		int n = 0;
		float seconds = 3;
		if (args.Length < 1 || args.Length > 2 || !int.TryParse(args[0], out n) || n < 1 || n > 20
			|| args.Length == 2 && !float.TryParse(args[1], NumberStyles.Float, CultureInfo.InvariantCulture, out seconds))
		{
			Console.Error.WriteLine("usage: dotnet run --project example -- <level 1-20> [seconds to drive, default 3]");
			return 2;
		}
		Scenes.Register();
		Host.Load("MainMenu");
		Host.Frame();
		PrintMenu();

		Host.Load("Level" + n);
		level = Scenes.current;
		Host.Frame();
		Console.WriteLine("== Level {0}: driving right for {1} s", n, seconds);
		Host.SetAxis("Horizontal", 1);
		Host.Run(seconds);
		Host.SetAxis("Horizontal", 0);
		PrintCar("after driving");
		Host.SetKey(KeyCode.Space, true);
		Host.Run(0.1f);
		PrintCar("Space held");
		Host.SetKey(KeyCode.Space, false);
		Host.Frame();
		PrintCar("Space released");
		Host.SetKey(KeyCode.Z, true);
		Host.Frame();
		Host.SetKey(KeyCode.Z, false);
		Console.WriteLine("Z pressed: Ensemble rotation {0}, Car y {1:0.0}", level.ensemble.transform.rotation, level.car.transform.position.y);
		if (Time.timeScale == 0)
			Console.WriteLine("time-out: the timer ran out before the finish");
		else
		{
			Host.TriggerEnter(level.finish, level.body);
			Host.Frame();
			Console.WriteLine("finish reached with {0:0.00} s left", level.timerScript.timer);
			Console.WriteLine("trophy shown: {0}", level.gold.active ? "gold" : level.silver.active ? "silver" : level.bronze.active ? "bronze" : "none");
			Console.WriteLine("flags L{0}3 / L{0}2 / L{0}1: {1} / {2} / {3}", n, PlayerPrefs.GetFloat("L" + n + "3"), PlayerPrefs.GetFloat("L" + n + "2"), PlayerPrefs.GetFloat("L" + n + "1"));
			Console.WriteLine("UnlockLevel{0} saved: {1}", n, PlayerPrefs.HasKey("UnlockLevel" + n));
		}
		Console.WriteLine("menu shown: {0}, time frozen: {1}, failed sound: {2}, victory sound: {3}", level.menu.active, Time.timeScale == 0, level.failedSound.active, level.victorySound.active);

		Application.LoadLevel("MainMenu");
		Host.Frame();
		Host.Frame();
		PrintMenu();
		return 0;
	}

	static void PrintCar (string step)
	{
		Console.WriteLine("{0}: wheel angular velocity {1} / {2}, frozen {3} / {4}, left {5}, right {6}, pitch {7:0.00}, speed {8} km/h, timer text {9}",
			step, level.wheelFront.rigidbody.angularVelocity, level.wheelBack.rigidbody.angularVelocity,
			level.wheelFront.rigidbody.freezeRotation, level.wheelBack.rigidbody.freezeRotation,
			Host.Get(level.moveType, "CarMoveLeft"), Host.Get(level.moveType, "CarMoveRight"),
			level.body.audio.pitch, Host.Get(level.move, "CurrentSpeedInKmph"), level.timerText.guiText.text);
	}

	static void PrintMenu ()
	{
		MenuWindow window = ((MenuWindow) GameObject.Find("MenuManager").GetComponent(typeof(MenuWindow)));
		string unlocked = "";
		for (int i = 0; i < 20; i++)
			if (!window.Elements[i].locked)
				unlocked += " " + (i + 1);
		Console.WriteLine("== Main menu: levels unlocked:{0}", unlocked);
		string flags = "";
		for (int i = 0; i < 20; i++)
			flags += string.Format(" {0}:{1}{2}{3}", i + 1, window.Elements[20 + 3 * i].parameterFloat, window.Elements[21 + 3 * i].parameterFloat, window.Elements[22 + 3 * i].parameterFloat);
		Console.WriteLine("trophy flags (bronze silver gold) by level:{0}", flags);
	}
}

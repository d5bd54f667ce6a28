using System;
using UnityEngine;

/// <summary>
/// The objects of one level, as its scene holds them, by the scripts' own names and tags.
/// </summary>
public class Level
{
	public GameObject car, body, wheelFront, wheelBack, smoke, ensemble;
	public GameObject forward, reverse, brake, forwardDisabled, reverseDisabled, pauseButton, restartButton;
	public GameObject sfxOn, sfxOff, musicOn, musicOff, music, failedSound, victorySound;
	public GameObject timerText, timer, normalTimer, redTimer, menu, checkTime, gold, silver, bronze, finish;
	public MonoBehaviour move, touchGui, sound;
	public TimerScript timerScript;
	public LevelUnlocker unlocker;
	public Type moveType;
}

/// <summary>
/// The host's part of Unity's scenes: builds the objects the scripts look up and sets their
/// fields as a scene would. Scenes themselves are not written.
/// </summary>
public static class Scenes
{
	public const int MenuElements = 80;
	/// <summary>The level built last.</summary>
	public static Level current;

	public static Type Script (string name)
	{
		return typeof(TimerScript).Assembly.GetType(name, true);
	}

	/// <summary>The build order: the main menu, then levels 1 to 20; loads build them again.</summary>
	public static void Register ()
	{
		Host.levels.Add("MainMenu");
		for (int n = 1; n <= 20; n++)
			Host.levels.Add("Level" + n);
		Host.levelLoaded = name => {
			if (name == "MainMenu")
				BuildMainMenu();
			else
				BuildLevel(int.Parse(name.Substring(5)));
		};
	}

	/// <summary>The menu object with its level-select window; level 1's element starts unlocked.</summary>
	public static MenuWindow BuildMainMenu ()
	{
		GameObject menu = Host.Add("MenuManager");
		menu.AddComponent<MenuManager>();
		MenuWindow window = menu.AddComponent<MenuWindow>();
		window.Elements = new MenuElement[MenuElements];
		for (int i = 0; i < MenuElements; i++)
			window.Elements[i] = new MenuElement();
		window.Elements[0].Locked(false);
		menu.AddComponent<LevelComplete>().levelWindow = window;
		menu.AddComponent<ScoreReceiver>().selectLevelMenu = window;
		menu.AddComponent<MMResume>();
		return window;
	}

	static GameObject Button (string name, Rect inset, bool active = true)
	{
		GameObject button = Host.Add(name, active: active);
		button.AddComponent<GUITexture>().pixelInset = inset;
		return button;
	}

	static MonoBehaviour Add (GameObject go, string script)
	{
		return (MonoBehaviour) go.AddComponent(Script(script));
	}

	public static Level BuildLevel (int n)
	{
		Level l = current = new Level();
		l.moveType = Script("Level" + n + "Move");

		// The car first, so that its FixedUpdate sets the move flags before the engine sound reads them.
		l.car = Host.Add("Car");
		l.move = (MonoBehaviour) l.car.AddComponent(l.moveType);
		l.body = Host.Add("Body", "Truck");
		l.body.AddComponent<Rigidbody>();
		l.body.AddComponent<AudioSource>();
		l.sound = Add(l.body, (n <= 6 ? "Level" : "L") + n + "CarSoundController");
		l.wheelFront = Host.Add("WheelFront");
		l.wheelBack = Host.Add("WheelBack");
		foreach (GameObject wheel in new[] { l.wheelFront, l.wheelBack })
		{
			wheel.AddComponent<SphereCollider>();
			wheel.AddComponent<Rigidbody>();
		}
		GameObject centerOfMass = Host.Add("CoM");
		centerOfMass.transform.localPosition = new Vector3(0, -0.5f, 0);
		l.smoke = Host.Add("Smoke");
		l.smoke.AddComponent<ParticleAnimator>();
		l.ensemble = Host.Add("Ensemble");
		Host.Set(l.move, "Car", l.car);
		Host.Set(l.move, "Smoke", l.smoke);
		Host.Set(l.move, "Wheels", new[] { l.wheelFront, l.wheelBack });

		l.menu = Host.Add("Menu", active: false);
		MenuManager menuManager = l.menu.AddComponent<MenuManager>();
		GameObject gui = Host.Add("GUI");
		Type guiType = Script("Level" + n + "GUI");
		l.touchGui = (MonoBehaviour) gui.AddComponent(guiType);
		foreach (string texture in new[] { "LeftBtnTexture", "RightBtnTexture", "HandbrakeBtnTexture", "FlipBtnTexture", "ResetBtnTexture", "PauseBtnTexture" })
			Host.Set(l.touchGui, texture, new Texture { name = texture });
		Host.Set(l.touchGui, "TouchButtonsEnabledLocal", false);
		Host.Set(l.touchGui, "TransparentStyle", new GUIStyle());
		Host.Set(l.touchGui, "menuManager", menuManager);

		l.timerText = Host.Add("TimerText");
		l.timerText.AddComponent<GUIText>();
		l.normalTimer = Host.Add("OGTimer");
		l.redTimer = Host.Add("REDTimer", active: false);
		l.music = Host.Add("Music", "Music");
		l.music.AddComponent<AudioSource>();
		l.failedSound = Host.Add("FailedSound", active: false);
		l.victorySound = Host.Add("VictorySound", active: false);
		l.sfxOn = Host.Add("SFXButton1");
		l.sfxOff = Host.Add("SFXButton2", active: false);
		l.musicOn = Host.Add("MusicButton1");
		l.musicOff = Host.Add("MusicButton2", active: false);
		l.pauseButton = Button("PauseButton", new Rect(10, 560, 64, 64));
		l.restartButton = Button("RestartButton", new Rect(84, 560, 64, 64));

		// The touch buttons sit at the bottom left: reverse, brake, forward.
		l.forward = Button("Forward", new Rect(180, 10, 80, 80));
		l.reverse = Button("Reverse", new Rect(10, 10, 80, 80));
		l.brake = Button("Brake", new Rect(95, 10, 80, 80));
		l.forwardDisabled = Button("ForwardDisabled", new Rect(180, 10, 80, 80), false);
		l.reverseDisabled = Button("ReverseDisabled", new Rect(10, 10, 80, 80), false);

		l.timer = Host.Add("GameTimer");
		l.timerScript = l.timer.AddComponent<TimerScript>();
		l.timerScript.menuManager = menuManager;
		l.timerScript.OGTimer = l.normalTimer;
		l.timerScript.REDTimer = l.redTimer;
		l.timerScript.FailedSound = l.failedSound;
		MonoBehaviour forwardButton = Add(l.forward, n == 6 ? "L6Foward" : "L" + n + "Forward");
		Host.Set(forwardButton, "Reverse", l.reverse);
		Host.Set(forwardButton, "ReverseDisabled", l.reverseDisabled);
		MonoBehaviour reverseButton = Add(l.reverse, "L" + n + "Reverse");
		Host.Set(reverseButton, "Forward", l.forward);
		Host.Set(reverseButton, "ForwardDisabled", l.forwardDisabled);
		MonoBehaviour brakeButton = Add(l.brake, "Brake" + n);
		Host.Set(brakeButton, "Forward", l.forward);
		Host.Set(brakeButton, "Reverse", l.reverse);
		Host.Set(brakeButton, "forwardDisabled", l.forwardDisabled);
		Host.Set(brakeButton, "reverseDisabled", l.reverseDisabled);
		foreach (MonoBehaviour button in new[] { forwardButton, reverseButton, brakeButton })
		{
			if (button != brakeButton)
				Host.Set(button, "L" + n + "GameTimer", l.timer);
			Host.Set(button, "normalTexture", new Texture2D { name = button.name });
			Host.Set(button, "activeTexture", new Texture2D { name = button.name + "Active" });
		}

		l.gold = Host.Add("GoldTrophy", active: false);
		l.silver = Host.Add("SilverTrophy", active: false);
		l.bronze = Host.Add("BronzeTrophy", active: false);
		l.checkTime = Host.Add("CheckTime", active: false);
		MonoBehaviour grader = Add(l.checkTime, "CheckTimeL" + n);
		Host.Set(grader, "timerScript", l.timerScript);
		Host.Set(grader, "GoldTrophy", l.gold);
		Host.Set(grader, "SilverTrophy", l.silver);
		Host.Set(grader, "BronzeTrophy", l.bronze);

		l.finish = Host.Add("Finish");
		l.unlocker = l.finish.AddComponent<LevelUnlocker>();
		l.unlocker.UnlockLevelID = n;
		l.unlocker.menuManager = menuManager;
		l.unlocker.VictorySound = l.victorySound;
		l.unlocker.CheckTimeObject = l.checkTime;
		// The finish and the time-out hide the same controls.
		foreach (object script in new object[] { l.timerScript, l.unlocker })
		{
			Host.Set(script, "Music", l.music);
			Host.Set(script, "SFXButton1", l.sfxOn);
			Host.Set(script, "SFXButton2", l.sfxOff);
			Host.Set(script, "MusicButton1", l.musicOn);
			Host.Set(script, "MusicButton2", l.musicOff);
			Host.Set(script, "Brake", l.brake);
			Host.Set(script, "Forward", l.forward);
			Host.Set(script, "forwardDisabled", l.forwardDisabled);
			Host.Set(script, "Reverse", l.reverse);
			Host.Set(script, "reverseDisabled", l.reverseDisabled);
			Host.Set(script, "PauseButton", l.pauseButton);
			Host.Set(script, "RestartButton", l.restartButton);
		}
		return l;
	}
}

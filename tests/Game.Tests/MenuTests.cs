/*
 * xUnit tests that drive the game's menu, pause, restart, death and audio components through a
 * simulated host. The Scene base constructor resets the host before each test. Each test then
 * injects input with clicks, touches, keys or trigger and collision calls and runs frames. It
 * checks the resulting element locks, PlayerPrefs keys, Time.timeScale, AudioListener.pause and
 * which level is loaded.
 */
using UnityEngine;
using Xunit;

public class MenuTests : Scene
{
	/// <summary>
	/// Runs one frame after loading so the scene's components start before the MenuWindow on the
	/// object named MenuManager is fetched.
	/// </summary>
	static MenuWindow MainMenu ()
	{
		Host.Load("MainMenu");
		Host.Frame();
		return (MenuWindow) GameObject.Find("MenuManager").GetComponent(typeof(MenuWindow));
	}

	[Fact]
	public void LevelSelectUnlocksSavesErasesAndShowsTrophies ()
	{
		// Score keys join level and slot, so level 1 slot 1 is "L11" with value 11, and level 11
		// slot 1 is "L111" with value 111.
		PlayerPrefs.SetInt("UnlockLevel3", 1);
		for (int n = 1; n <= 20; n++)
			for (int slot = 1; slot <= 3; slot++)
				PlayerPrefs.SetFloat("L" + n + slot, n * 10 + slot);
		MenuWindow window = MainMenu();
		// Element i is expected to follow key UnlockLevel{i}, so only element 3 unlocks from the
		// saved key, and element 0 is expected unlocked with no key.
		for (int i = 0; i < 20; i++)
			Assert.Equal(i != 0 && i != 3, window.Elements[i].locked);
		// Scores follow the 20 lock elements, three per level: level 2 slot 3 sits at 20 + 3 + 2 =
		// 25 and holds 23.
		for (int n = 1; n <= 20; n++)
			for (int slot = 1; slot <= 3; slot++)
				Assert.Equal(n * 10 + slot, window.Elements[20 + 3 * (n - 1) + slot - 1].parameterFloat);

		LevelComplete levels = window.GetComponent<LevelComplete>();
		// Completing level 4 is expected to unlock and save the next index, 5. UnlockLevel(7)
		// unlocks index 7 itself.
		levels.CompleteLevel(4);
		Assert.False(window.Elements[5].locked);
		Assert.True(PlayerPrefs.HasKey("UnlockLevel5"));
		levels.UnlockLevel(7);
		Assert.False(window.Elements[7].locked);
		Assert.True(PlayerPrefs.HasKey("UnlockLevel7"));
		// Completing 79 is past the 20 lock elements, yet key UnlockLevel80 is still expected to
		// be saved.
		levels.CompleteLevel(79);
		Assert.True(PlayerPrefs.HasKey("UnlockLevel80"));

		// Holding P for one frame is expected to erase both unlock and score keys.
		Host.SetKey(KeyCode.P, true);
		Host.Frame();
		Assert.False(PlayerPrefs.HasKey("UnlockLevel3") || PlayerPrefs.HasKey("L11"));
	}

	[Fact]
	public void LevelSelectFindsItsWindowAndSkipsMissingKeys ()
	{
		// With a hand-built three-element window, only element 2 has a key, so elements 0 and 1
		// must stay locked.
		PlayerPrefs.SetInt("UnlockLevel2", 1);
		GameObject menu = Host.Add("Select");
		MenuWindow window = menu.AddComponent<MenuWindow>();
		window.Elements = new[] { new MenuElement(), new MenuElement(), new MenuElement() };
		menu.AddComponent<LevelComplete>();
		Host.Frame();
		Assert.True(window.Elements[0].locked && window.Elements[1].locked);
		Assert.False(window.Elements[2].locked);
	}

	[Fact]
	public void PauseResumeToggleAndMainMenuButton ()
	{
		Level l = Play(2);
		GameObject button = l.pauseButton;
		PauseGame pause = button.AddComponent<PauseGame>();
		pause.menuManager = l.unlocker.menuManager;
		pause.normalTexture = new Texture2D();
		pause.activeTexture = new Texture2D();
		pause.Brake = l.brake;
		pause.Forward = l.forward;
		pause.forwardDisabled = l.forwardDisabled;
		pause.Reverse = l.reverse;
		pause.reverseDisabled = l.reverseDisabled;
		pause.DisableSFX = l.sfxOff;
		pause.DisableMusic = l.musicOff;
		ResumeGame resume = Host.Add("Resume").AddComponent<ResumeGame>();
		Host.Frame();
		// One click at the button's centre is expected to show the menu, stop time, pause audio,
		// swap in the active texture, and show the audio-off buttons while hiding the driving
		// controls.
		Host.Click(On(button));
		Host.Frame();
		Assert.True(l.menu.active);
		Assert.Equal(0, Time.timeScale);
		Assert.True(AudioListener.pause);
		Assert.Same(pause.activeTexture, button.guiTexture.texture);
		Assert.True(l.sfxOff.active && l.musicOff.active);
		Assert.False(l.brake.active || l.forward.active || l.forwardDisabled.active || l.reverse.active || l.reverseDisabled.active);

		// Restoring timeScale from outside brings the normal texture back on the next frame. Audio
		// is still paused at 0.9 s and unpaused by 1.1 s.
		Time.timeScale = 1;
		Host.Frame();
		Assert.Same(pause.normalTexture, button.guiTexture.texture);
		Host.Run(0.9f);
		Assert.True(AudioListener.pause);
		Host.Run(0.2f);
		Assert.False(AudioListener.pause);

		// Each trigger entry flips the state: the first pauses and reshows the menu, and the
		// second restores a time scale of 1.
		TimeScaleToggle toggle = Host.Add("Toggle").AddComponent<TimeScaleToggle>();
		toggle.menuManager = pause.menuManager;
		l.menu.SetActive(false);
		Host.TriggerEnter(toggle.gameObject, Host.Add("Crate"));
		Assert.True(l.menu.active && AudioListener.pause);
		Assert.Equal(0, Time.timeScale);
		Host.TriggerEnter(toggle.gameObject, Host.Add("Crate"));
		Assert.Equal(1, Time.timeScale);

		Host.Add("MainMenuButton").AddComponent<MainMenuButton>();
		Host.Click(new Vector2(20, Screen.height - 80));
		Host.Frame();
		Assert.Equal("MainMenu", Application.loadedLevelName);
		// After the main menu loads, a forced pause state must be undone within one frame.
		Time.timeScale = 0;
		AudioListener.pause = true;
		Host.Frame();
		Assert.Equal(1, Time.timeScale);
		Assert.False(AudioListener.pause);
	}

	[Fact]
	public void RestartDeathAndGameOverReloadTheLevel ()
	{
		Level l = Play(4);
		RestartLevel restart = l.restartButton.AddComponent<RestartLevel>();
		GameObject youDied = Host.Add("YouDied", active: false);
		RestartTrigger spikes = Host.Add("Spikes").AddComponent<RestartTrigger>();
		spikes.YouDied = youDied;
		PlayerDeathCounter.PlayerDeaths = 0;
		Host.Frame();
		// A non-player entry must not count. The player's entry adds a death, shows YouDied and
		// reloads Level4, so the old car reads as destroyed.
		Host.TriggerEnter(spikes.gameObject, Host.Add("Crate"));
		Assert.Equal(0, PlayerDeathCounter.PlayerDeaths);
		Host.TriggerEnter(spikes.gameObject, Player());
		Host.Frame();
		Assert.Equal(1, PlayerDeathCounter.PlayerDeaths);
		Assert.True(youDied && youDied.active);
		Assert.False(l.car);
		Assert.Equal("Level4", Application.loadedLevelName);

		// The reload gives a new Scenes.current, so the restart button needs its component again.
		// A began touch resets the death count.
		l = Scenes.current;
		l.restartButton.AddComponent<RestartLevel>();
		Host.Frame();
		Touch(TouchPhase.Began, l.restartButton);
		Host.Frame();
		Assert.Equal(0, PlayerDeathCounter.PlayerDeaths);
		Assert.False(l.car);
		// Clears the touches so the began touch doesn't repeat in later frames.
		Host.SetTouches();

		l = Scenes.current;
		Object.Destroy(youDied);
		youDied = Host.Add("YouDied", active: false);
		DeathTrigger death = Host.Add("Turret").AddComponent<DeathTrigger>();
		death.YouDied = youDied;
		// The player's entry alone leaves the car in place. Only the object added with "CBullet"
		// kills it.
		Host.TriggerEnter(death.gameObject, Player());
		Host.Frame();
		Assert.True(l.car);
		Host.TriggerEnter(death.gameObject, Host.Add("Bullet", "CBullet"));
		Host.Frame();
		Assert.True(youDied && youDied.active);
		Assert.False(l.car);

		l = Scenes.current;
		CheckForGameOver gameOver = l.body.AddComponent<CheckForGameOver>();
		GameObject ground = Host.Add("Ground");
		// 245 stay contacts with the ground are too few for game over, while 255 are enough.
		for (int i = 0; i < 245; i++)
			Host.CollisionStay(l.body, ground);
		Assert.False(gameOver.IsGameOver);
		for (int i = 0; i < 10; i++)
			Host.CollisionStay(l.body, ground);
		Assert.True(gameOver.IsGameOver);
		Host.Frame();
		Assert.False(l.car);
	}

	[Fact]
	public void MusicAndSoundToggles ()
	{
		Level l = Play(6);
		GameObject[] buttons = { Host.Add("MusicOff"), Host.Add("MusicOn"), Host.Add("SFXOff"), Host.Add("SFXOn") };
		for (int i = 0; i < 4; i++)
			buttons[i].AddComponent<GUITexture>().pixelInset = new Rect(400 + 100 * i, 300, 64, 64);
		DisableMusic disableMusic = buttons[0].AddComponent<DisableMusic>();
		EnableMusic enableMusic = buttons[1].AddComponent<EnableMusic>();
		DisableSFX disableSfx = buttons[2].AddComponent<DisableSFX>();
		EnableSFX enableSfx = buttons[3].AddComponent<EnableSFX>();
		disableMusic.NotActiveMusic = enableMusic.NotActiveMusic = l.musicOff;
		disableMusic.ActiveMusic = enableMusic.ActiveMusic = l.musicOn;
		disableSfx.NotActiveSFX = enableSfx.NotActiveSFX = l.sfxOff;
		disableSfx.ActiveSFX = enableSfx.ActiveSFX = l.sfxOn;
		Host.Frame();

		Touch(TouchPhase.Began, buttons[0]);
		Host.Frame();
		Assert.True(l.music.audio.mute && l.musicOff.active);
		Assert.False(l.musicOn.active);
		Touch(TouchPhase.Began, buttons[2]);
		Host.Frame();
		Assert.True(l.body.audio.mute && l.sfxOff.active);
		Assert.False(l.sfxOn.active);

		Touch(TouchPhase.Began, buttons[1]);
		Host.Frame();
		Assert.False(l.music.audio.mute || l.musicOff.active || l.musicOn.active);
		// The SFX enable is touched while time is stopped, so it is expected to respond during a
		// pause.
		Time.timeScale = 0;
		Touch(TouchPhase.Began, buttons[3]);
		Host.Frame();
		Assert.False(l.body.audio.mute || l.sfxOn.active);
		Assert.True(l.sfxOff.active);
		Time.timeScale = 1;

		GameObject mute = Host.Add("Mute");
		mute.AddComponent<GUITexture>().pixelInset = new Rect(10, 300, 64, 64);
		mute.AddComponent<DisableSound>();
		SetVolume volume = Host.Add("Speaker").AddComponent<SetVolume>();
		volume.VolumeLevel = 0.3f;
		Host.Click(On(mute));
		Host.Frame();
		Assert.True(AudioListener.pause);
		// The speaker holds volume 1 for about a second after muting, then takes its VolumeLevel
		// of 0.3.
		Host.Run(0.9f);
		Assert.Equal(1, volume.audio.volume);
		Host.Run(0.2f);
		Assert.Equal(0.3f, volume.audio.volume);
	}
}

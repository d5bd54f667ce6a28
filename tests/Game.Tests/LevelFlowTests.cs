/*
 * Follows a level from the countdown through time pickups to the finish and its trophies. Tests
 * play a level, set the timer script's timer directly, fire trigger contacts and run frames
 * through Host. They then read the timer text, which menu, sound and trophy objects are active,
 * and the UnlockLevel and L keys in PlayerPrefs. Host.Reset and Scenes.Register run before a level
 * is played again within one test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelFlowTests : Scene
{
	/// <summary>
	/// The check shared by the timeout and the finish: the menu is up, time is stopped, the body's
	/// audio is muted, and each listed control and toggle is hidden, with its name used as the
	/// failure message.
	/// </summary>
	static void AssertControlsHidden (Level l)
	{
		Assert.True(l.menu.active);
		Assert.Equal(0, Time.timeScale);
		Assert.True(l.body.audio.mute);
		foreach (GameObject o in new[] { l.music, l.sfxOn, l.sfxOff, l.musicOn, l.musicOff, l.brake, l.forward, l.forwardDisabled, l.reverse, l.reverseDisabled, l.pauseButton, l.restartButton })
			Assert.False(o.active, o.name);
	}

	[Fact]
	public void CountdownShowsWholeSecondsSwitchesToRedAndTimesOut ()
	{
		Level l = Play(1);
		Assert.Equal("15", l.timerText.guiText.text);
		Assert.True(l.redTimer.active);
		Assert.False(l.normalTimer.active);
		l.timerScript.timer = 20;
		Host.Run(0.4f);
		Assert.Equal("20", l.timerText.guiText.text);
		Assert.True(l.normalTimer.active);
		Assert.False(l.redTimer.active);

		// 0.03 s outlasts one 0.02 s frame, leaving 0.01 and no menu. The next frame would take it
		// to -0.01, but the timer stops at 0 and the timeout screen shows.
		l.timerScript.timer = 0.03f;
		Host.Frame();
		Assert.False(l.menu.active);
		Host.Frame();
		Assert.Equal(0, l.timerScript.timer);
		Assert.Equal("0", l.timerText.guiText.text);
		AssertControlsHidden(l);
		Assert.True(l.failedSound.active);
		Host.Run(1);
		Assert.Equal(0, l.timerScript.timer);
	}

	/// <summary>
	/// The third value is the signed change, so AddTimePickup10 gives +10 and DecreaseTimePickup3
	/// gives -3.
	/// </summary>
	public static IEnumerable<object[]> Pickups = new[] { 1, 2, 3, 4, 5, 10, 15, 30 }.Select(s => new object[] { "AddTimePickup" + s, "AddTime", s })
		.Concat(Enumerable.Range(1, 5).Select(s => new object[] { "DecreaseTimePickup" + s, "DecreaseTime", -s }));

	[Theory, MemberData(nameof(Pickups))]
	public void TimePickupMovesTheTimerAndGoesAfterItsText (string script, string field, int seconds)
	{
		Level l = Play(1);
		l.timer.SetActive(false);
		l.timerScript.timer = 15;
		GameObject pickup = Host.Add("Pickup");
		pickup.AddComponent<Renderer>();
		GameObject text = Host.Add("PickupText", active: false);
		MonoBehaviour p = (MonoBehaviour) pickup.AddComponent(Scenes.Script(script));
		AudioClip clip = new AudioClip();
		// The pickup's own object fills its AddTime or DecreaseTime field, and the TextKill value
		// of 0.5 is the delay after which the text and the pickup are gone.
		Host.Set(p, field, pickup);
		Host.Set(p, "ShowText", text);
		Host.Set(p, "collectSound", clip);
		Host.Set(p, "timerScript", l.timerScript);
		Host.Set(p, "TextKill", 0.5f);
		Host.Frame();
		Host.TriggerEnter(pickup, Host.Add("Rock"));
		Assert.Equal(15, l.timerScript.timer, 3);
		Assert.True(pickup.renderer.enabled);

		Host.TriggerEnter(pickup, Player());
		Assert.Equal(15 + seconds, l.timerScript.timer, 3);
		Assert.Equal((15 + seconds).ToString(), l.timerText.guiText.text);
		Assert.False(pickup.renderer.enabled);
		Assert.True(text.active);
		Assert.Contains(clip, AudioSource.playedAtPoint);
		Host.Run(0.4f);
		Assert.True(text.active && pickup);
		Host.Run(0.1f);
		Assert.False(text.active);
		Assert.False(pickup);
	}

	[Fact]
	public void FinishShowsTheMenuGradesAndUnlocks ()
	{
		Level l = Play(3);
		l.timerScript.timer = 12;
		// Level 3 has bounds 2, 3 and 15, so with 12 s left the finish stores UnlockLevel3 at once
		// and shows gold one frame later.
		Host.TriggerEnter(l.finish, l.body);
		AssertControlsHidden(l);
		Assert.True(l.victorySound.active && l.checkTime.active);
		Assert.Equal(1, PlayerPrefs.GetFloat("UnlockLevel3"));
		Host.Frame();
		Assert.True(l.gold.active);

		Host.Reset();
		Scenes.Register();
		l = Play(5);
		// A bare PauseMenuTrigger given the unlocker's field values brings up the same finish
		// screen but stores no UnlockLevel5 key.
		PauseMenuTrigger trigger = Host.Add("Goal").AddComponent<PauseMenuTrigger>();
		foreach (var f in typeof(PauseMenuTrigger).GetFields())
			if (f.Name != "menuManager")
				f.SetValue(trigger, Host.Get(l.unlocker, f.Name));
		trigger.menuManager = l.unlocker.menuManager;
		Host.TriggerEnter(trigger.gameObject, l.body);
		AssertControlsHidden(l);
		Assert.True(l.victorySound.active && l.checkTime.active);
		Assert.False(PlayerPrefs.HasKey("UnlockLevel5"));
	}

	/// <summary>Each level's bounds: bronze at or below the first, silver to the second, gold to the third.</summary>
	public static IEnumerable<object[]> Bounds = new[] {
		new[] { 1, 9, 14, 20 }, new[] { 2, 4, 6, 10 }, new[] { 3, 2, 3, 15 }, new[] { 4, 4, 6, 10 },
		new[] { 5, 4, 9, 30 }, new[] { 6, 4, 9, 22 }, new[] { 7, 5, 10, 14 }, new[] { 8, 9, 12, 18 },
		new[] { 9, 3, 5, 9 }, new[] { 10, 4, 6, 15 }, new[] { 11, 11, 15, 25 }, new[] { 12, 9, 15, 22 },
		new[] { 13, 5, 8, 13 }, new[] { 14, 4, 7, 13 }, new[] { 15, 9, 12, 22 }, new[] { 16, 5, 7, 18 },
		new[] { 17, 10, 13, 18 }, new[] { 18, 8, 13, 22 }, new[] { 19, 8, 13, 20 }, new[] { 20, 9, 12, 17 },
	}.Select(b => new object[] { b[0], b[1], b[2], b[3] });

	[Theory, MemberData(nameof(Bounds))]
	public void TrophyFollowsTheLevelsBounds (int n, int bronze, int silver, int gold)
	{
		// Cases sit on each bound and half a second past it. For level 1 (9, 14, 20), 9.5 gives
		// silver and 20.5 gives no trophy, while -1 and 0 still count as bronze.
		var cases = new[] { (-1f, 1), (0f, 1), (bronze, 1), (bronze + 0.5f, 2), (silver, 2), (silver + 0.5f, 3), (gold, 3), (gold + 0.5f, 0) };
		foreach (var (time, tier) in cases)
		{
			Host.Reset();
			Scenes.Register();
			Level l = Play(n);
			l.timer.SetActive(false);
			l.timerScript.timer = time;
			l.checkTime.SetActive(true);
			Host.Frame();
			GameObject[] trophies = { l.bronze, l.silver, l.gold };
			for (int t = 1; t <= 3; t++)
			{
				Assert.True(trophies[t - 1].active == (t == tier), "level " + n + " at " + time + ": trophy " + t);
				// Key "L" + level + tier holds 1 for the earned tier and 0 for the others, so L12
				// is 1 for level 1 silver. With no trophy, none of these keys exists.
				Assert.True(tier == 0 ? !PlayerPrefs.HasKey("L" + n + t) : PlayerPrefs.GetFloat("L" + n + t) == (t == tier ? 1 : 0), "level " + n + " at " + time + ": flag L" + n + t);
			}
		}
	}
}

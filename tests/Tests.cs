/*
 * Runs Program.Main against stub state and checks its printed lines and the stored unlock prefs.
 * Unlocks sums the three unlock keys, so a test can show that just one key was raised.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class Tests
{
	static string Run(params string[] args)
	{
		// PlayerPrefs and Time are static, so without this reset one test's values would carry
		// into the next.
		PlayerPrefs.DeleteAll();
		Time.timeScale = 1;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		Program.Main(args);
		return output.ToString();
	}

	static int Unlocks() => PlayerPrefs.GetInt("levelunlock") + PlayerPrefs.GetInt("levelunlock2") + PlayerPrefs.GetInt("levelunlock3");

	[Theory]
	[InlineData("n", "levelunlock")]
	[InlineData("s", "levelunlock2")]
	[InlineData("d", "levelunlock3")]
	public void LevelsRaiseOnlyTheModesUnlock(string mode, string key)
	{
		// Level 3 comes before level 2, so the key ends at 3 only if the later, lower level does
		// not overwrite it.
		string output = Run(mode, "3", "2");
		Assert.Equal(3, PlayerPrefs.GetInt(key));
		Assert.Equal(3, Unlocks());
		// Five pieces mean four matching lines: two levels, each entered twice.
		Assert.Equal(5, output.Split("panel active True, timeScale 0,").Length);
		// Three pieces mean two ad lines, one per level.
		Assert.Equal(3, output.Split("ad shows").Length);
	}

	[Fact]
	public void OtherModeUnlocksNothing()
	{
		Assert.DoesNotContain("True", Run("x", "5"));
		Assert.Equal(0, Unlocks());
	}

	[Fact]
	public void PickupResetsTimer()
	{
		// With no level arguments, the timer line is the whole output.
		Assert.StartsWith("timer 70", Run("n"));
	}

	[Fact]
	public void OtherColliderChangesNothing()
	{
		// Used here only to reset state and set the mode to "n".
		Run("n");
		GameObject other = new GameObject();
		Collider collider = other.AddComponent<Collider>();
		GameObject manager = new GameObject();
		gamemanager gm = manager.AddComponent<gamemanager>();
		GameObject trigger = new GameObject();
		trigger.AddComponent<updatetime>().obj = manager;
		nextlevel level = trigger.AddComponent<nextlevel>();
		level.levelunlock = 3;
		level.levelcomp = new GameObject();
		level.levelcomp.SetActive(false);
		trigger.SendMessage("Start", null);
		trigger.SendMessage("OnTriggerEnter", collider);
		// Timer, time scale, panel and unlocks must all keep their starting values.
		Assert.Equal(0, gm.timer);
		Assert.Equal(1, Time.timeScale);
		Assert.False(level.levelcomp.activeSelf);
		Assert.Equal(0, Unlocks());
	}
}

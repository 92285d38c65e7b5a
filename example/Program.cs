/*
 * Runs the game scripts outside the engine. It stores the first argument as the "mode" pref, then
 * fires a pickup trigger at a Player-tagged collider and prints the manager's timer. Each later
 * argument becomes a level trigger with a hidden panel, which is entered twice while the panel
 * state, time scale and the three unlock prefs are printed.
 */
using System;
using UnityEngine;

public class Program
{
	public static void Main(string[] args)
	{
		if (args.Length == 0)
		{
			Console.WriteLine("usage: dotnet run -- MODE LEVEL...");
			return;
		}
		// Stored before any component gets Start, so the mode is already in prefs by then.
		PlayerPrefs.SetString("mode", args[0]);
		GameObject player = new GameObject();
		// The tests expect an untagged collider to change nothing, so this tag is what lets the
		// triggers react.
		player.tag = "Player";
		Collider collider = player.AddComponent<Collider>();
		GameObject manager = new GameObject();
		gamemanager gm = manager.AddComponent<gamemanager>();
		GameObject pickup = new GameObject();
		pickup.AddComponent<updatetime>().obj = manager;
		// The stub has no lifecycle, so Start must be sent by hand after obj is set and before the
		// trigger fires.
		pickup.SendMessage("Start", null);
		pickup.SendMessage("OnTriggerEnter", collider);
		Console.WriteLine("timer " + gm.timer);
		for (int i = 1; i < args.Length; i++)
		{
			GameObject panel = new GameObject();
			panel.SetActive(false);
			GameObject trigger = new GameObject();
			nextlevel level = trigger.AddComponent<nextlevel>();
			// A non-integer level argument makes int.Parse throw and ends the run.
			level.levelunlock = int.Parse(args[i]);
			level.levelcomp = panel;
			trigger.SendMessage("Start", null);
			// The second entry shows what a repeat visit to the same trigger prints.
			for (int entry = 0; entry < 2; entry++)
			{
				trigger.SendMessage("OnTriggerEnter", collider);
				Console.WriteLine($"level {args[i]}: panel active {panel.activeSelf}, timeScale {Time.timeScale}, levelunlock {PlayerPrefs.GetInt("levelunlock")}, levelunlock2 {PlayerPrefs.GetInt("levelunlock2")}, levelunlock3 {PlayerPrefs.GetInt("levelunlock3")}");
			}
		}
	}
}

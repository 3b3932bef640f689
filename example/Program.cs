// Example host, in the engine's place: builds and starts the level, plays typed lines, prints the outcome.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class Program {
	/// <summary>
	/// Static so the tests can reach each object; endScreen is built with the rest but is ticked
	/// only after the end screen loads.
	/// </summary>
	public static GameObject player, music, sound, finish, endScreen;
	static List<GameObject> level;

	/// <summary>
	/// Plays each line read from standard input until it ends, printing the status after each.
	/// </summary>
	static void Main() {
		Load();
		string line;
		while ((line = Console.ReadLine()) != null)
			Console.WriteLine(Play(line));
	}

	public static void Load() {
		// With no keys, this empties the held set, so keys from an earlier run don't carry over.
		Input.SetKeys();
		player = new GameObject("player") { tag = "Player" };
		player.AddComponent<CharacterController>();
		player.AddComponent<CharacterMotor>();
		player.AddComponent<Movement>();
		player.AddComponent<RunAndCrouch>();
		player.AddComponent<CursorLock>();
		music = new GameObject("music");
		music.AddComponent<AudioSource>();
		music.AddComponent<AudioStartOnEnter>();
		sound = new GameObject("sound");
		sound.AddComponent<AudioSource>();
		sound.AddComponent<SoundTrigger>().Sound = new AudioClip();
		finish = new GameObject("finish");
		finish.AddComponent<Finish>();
		endScreen = new GameObject("EndScreen");
		endScreen.AddComponent<CursorLock2>();
		level = new List<GameObject> { player, music, sound, finish };
		// Start is sent only after all four objects exist.
		level.ForEach(o => o.SendMessage("Start"));
	}

	/// <summary>
	/// A line is "enter name", which sends the player's controller to that object's OnTriggerEnter,
	/// or "N keys" with keys joined by +, which runs N frames with those keys held; "3 w+left
	/// shift" runs three frames with w and left shift held.
	/// </summary>
	public static string Play(string line) {
		string[] words = line.Split(' ', 2);
		if (words[0] == "enter")
			level.Find(o => o.name == words[1])?.SendMessage("OnTriggerEnter", player.GetComponent<CharacterController>());
		else
			for (int i = 0; i < int.Parse(words[0]); i++) {
				// Keys are set again each frame, so a key not held before the line counts as
				// pressed down only in its first frame.
				Input.SetKeys(words.Length > 1 ? words[1].Split('+') : new string[0]);
				level.ForEach(o => { o.SendMessage("FixedUpdate"); o.SendMessage("Update"); });
			}
		// The level loaded replaces this one.
		if (Application.loadedLevelName == "EndScreen" && level[0] != endScreen) {
			// Comparing level[0] makes the swap and its Start happen once; later lines tick only
			// the end screen.
			level = new List<GameObject> { endScreen };
			endScreen.SendMessage("Start");
		}
		// Vectors print with two decimals each, and the scale shows only its y.
		return $"position {player.transform.position} scale {player.transform.localScale.y:F2} speed {player.GetComponent<CharacterMotor>().movement.maxForwardSpeed}"
			+ $" cursor {(Screen.showCursor ? "shown" : "hidden")} music {(music.GetComponent<AudioSource>().isPlaying ? "playing" : "off")}"
			+ $" sounds {sound.GetComponent<AudioSource>().played.Count} level {Application.loadedLevelName ?? "none"}";
	}
}

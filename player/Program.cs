// Stands in for the Unity engine's player: builds the game's three scenes in code, runs their frames
// from typed mouse input, loads the level asked for and prints what can be seen and heard.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public static class Program {

	static int level;
	static List<MonoBehaviour> scripts = new List<MonoBehaviour>();
	/// <summary>
	/// Handles kept by Load so that Show can print state; only those of the current level are
	/// refreshed, and a handle from an earlier level still points at that level's old object.
	/// </summary>
	static AudioSource intro, music;
	static RawImage logo;
	static Transform cam;
	static Light lamp;

	public static void Main () {
		Screen.width = 1400;
		Screen.height = 1000;
		Load(0);
		string line;
		while ((line = Console.ReadLine()) != null) {
			string[] w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			int x = 0, y = 0, n = 1;
			// A failed parse sets n to 0, but the condition then fails and the usage line is
			// printed. A negative N runs no frames, yet Show still prints.
			if (w.Length == 2 && w[0] == "wait" && int.TryParse(w[1], out n)) {
				for (int i = 0; i < n; i++)
					Frame(EventType.Repaint, 0, 0);
			} else if (w.Length > 2 && w.Length < 5 && w[0] == "click" && int.TryParse(w[1], out x) && int.TryParse(w[2], out y)
				&& (w.Length == 3 || int.TryParse(w[3], out n))) {
				// N MouseDown frames and then one MouseUp frame, so a RepeatButton is true N times
				// and a Button once, on the release; "click X Y" keeps n at 1, because the
				// TryParse on w[3] is skipped.
				for (int i = 0; i < n; i++)
					Frame(EventType.MouseDown, x, y);
				Frame(EventType.MouseUp, x, y);
			} else {
				Console.WriteLine("usage: click X Y [N] (hold the mouse at X, Y for N frames, then release) | wait N (run N frames)");
				// Skipping Show means bad input prints nothing but the usage line.
				continue;
			}
			Show();
		}
	}

	static void Frame (EventType type, int x, int y) {
		// The clock advances before any script runs, so 50 frames make one second, and a clip
		// played at time 0 with length 3 stops counting as playing after about 150 frames.
		Time.time += 0.02f;
		Event.current = new Event { type = type, mousePosition = new Vector2(x, y) };
		// Every Update runs before any OnGUI in the same frame.
		foreach (MonoBehaviour script in scripts)
			Call(script, "Update");
		foreach (MonoBehaviour script in scripts)
			Call(script, "OnGUI");
		// A LoadLevel request takes effect only after the whole frame. Loading inside the loops
		// would clear the list under a running foreach, which throws InvalidOperationException.
		if (Application.loadedLevel != level)
			Load(Application.loadedLevel);
	}

	// The engine finds Start, Update and OnGUI by name.
	static void Call (MonoBehaviour script, string method) {
		// GetMethod finds only public methods; a script without the method is skipped through ?.
		script.GetType().GetMethod(method)?.Invoke(script, null);
	}

	// What the level's scene file would hold.
	static void Load (int index) {
		// Setting both keeps the check in Frame from loading the same level again. An index other
		// than 0, 1 or 2 builds an empty scene, and Show then prints only its header line.
		level = Application.loadedLevel = index;
		scripts.Clear();
		if (index == 0) {
			GameObject speaker = new GameObject();
			intro = speaker.AddComponent<AudioSource>();
			intro.clip = new AudioClip("intro", 3);
			intro.Play();
			// The script sits on the same object as the AudioSource, so its audio property, which
			// is GetComponent on that object, finds the intro source.
			scripts.Add(speaker.AddComponent<girismuzikson>());
			GameObject image = new GameObject();
			rawimagescale scale = image.AddComponent<rawimagescale>();
			scale.myRaw = logo = image.AddComponent<RawImage>();
			scripts.Add(scale);
		}
		if (index == 1)
			scripts.Add(new GameObject().AddComponent<yazdevamet>());
		if (index == 2) {
			GameObject camera = new GameObject();
			cam = camera.transform;
			cam.localPosition = new Vector3(1902.93f, 1108.817f, -2158.756f);
			scripts.Add(camera.AddComponent<cameracontrol>());
			GameObject speaker = new GameObject();
			music = speaker.AddComponent<AudioSource>();
			// Sharing the object with the AudioSource lets anamuzik reach it through audio. Its
			// clips last 2 to 6 seconds.
			anamuzik songs = speaker.AddComponent<anamuzik>();
			songs.m1 = new AudioClip("m1", 2);
			songs.m2 = new AudioClip("m2", 3);
			songs.m3 = new AudioClip("m3", 4);
			songs.m4 = new AudioClip("m4", 5);
			songs.m5 = new AudioClip("m5", 6);
			scripts.Add(songs);
			GameObject light = new GameObject();
			pointlightmove move = light.AddComponent<pointlightmove>();
			move.elma = lamp = light.AddComponent<Light>();
			move.posx = 0;
			move.dposx = 10;
			scripts.Add(move);
		}
		// Start runs once the whole scene is built, so it sees the fields that were set above.
		foreach (MonoBehaviour script in scripts)
			Call(script, "Start");
	}

	static void Show () {
		Console.WriteLine("level " + level + ", time " + Time.time.ToString("0.00"));
		if (level == 0) {
			Console.WriteLine("  intro music: " + (intro.isPlaying ? "playing" : "stopped"));
			Console.WriteLine("  logo: scale " + logo.rectTransform.localScale);
		}
		if (level == 1)
			Console.WriteLine("  menu: continue button");
		if (level == 2) {
			Console.WriteLine("  camera: position " + cam.localPosition + ", rotation " + cam.localRotation);
			Console.WriteLine("  light: x " + lamp.transform.localPosition.x + ", colour " + lamp.color);
			// Before anamuzik sets a clip, isPlaying is false, so clip.name is never read while it
			// is null.
			Console.WriteLine("  music: " + (music.isPlaying ? music.clip.name + " playing" : "silent"));
		}
	}
}

/*
 * Drives each game script by hand on a bare GameObject, with Time.time, Screen size and
 * Application.loadedLevel set directly. Frame fills Event.current and calls Update and OnGUI
 * through reflection. Click turns a press into MouseDown frames followed by one MouseUp. Time
 * never advances by itself here, so it moves only where a test sets it. These statics outlive a
 * test, so each test sets the ones it reads.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// One class, so that the engine's static state (Time, Screen, Event, Application) is never shared by two tests at once.
public class Tests {

	// One frame as the engine runs it: Update, then OnGUI where the script has it, with the mouse in the given state.
	static void Frame (MonoBehaviour script, EventType type = EventType.Repaint, float x = 0, float y = 0) {
		Event.current = new Event { type = type, mousePosition = new Vector2(x, y) };
		// Update is called without ?., so a script lacking a public Update fails the test with a
		// NullReferenceException.
		script.GetType().GetMethod("Update").Invoke(script, null);
		script.GetType().GetMethod("OnGUI")?.Invoke(script, null);
	}

	// Holds the mouse at (x, y) for some frames, then releases it there.
	static void Click (MonoBehaviour script, float x, float y, int frames = 1) {
		// With frames 0, only the release frame runs.
		for (int i = 0; i < frames; i++)
			Frame(script, EventType.MouseDown, x, y);
		Frame(script, EventType.MouseUp, x, y);
	}

	[Fact]
	public void MusicPicksAClipEachTimeTheLastEnds () {
		GameObject go = new GameObject();
		AudioSource audio = go.AddComponent<AudioSource>();
		anamuzik music = go.AddComponent<anamuzik>();
		AudioClip[] clips = { music.m1 = new AudioClip("m1", 1), music.m2 = new AudioClip("m2", 1),
			music.m3 = new AudioClip("m3", 1), music.m4 = new AudioClip("m4", 1), music.m5 = new AudioClip("m5", 1) };
		Time.time = 0;
		Frame(music);
		AudioClip first = audio.clip;
		Assert.Contains(first, clips);
		Assert.True(audio.isPlaying);
		// With time held at 0, the first clip is still playing, so these frames are expected to
		// keep it.
		for (int i = 0; i < 30; i++)
			Frame(music);
		Assert.Same(first, audio.clip);
		// Each clip lasts 1 second, so by 1.5 the clip started at 0 has ended.
		Time.time = 1.5f;
		Assert.False(audio.isPlaying);
		Frame(music);
		Assert.True(audio.isPlaying);
	}

	[Fact]
	public void IntroLoadsTheMenuOnceItsMusicEnds () {
		GameObject go = new GameObject();
		AudioSource audio = go.AddComponent<AudioSource>();
		girismuzikson intro = go.AddComponent<girismuzikson>();
		// Reset because other tests leave 1 or 2 in this static.
		Application.loadedLevel = 0;
		Time.time = 0;
		audio.clip = new AudioClip("intro", 3);
		audio.Play();
		intro.Start();
		Time.time = 2.9f;
		Frame(intro);
		Assert.Equal(0, Application.loadedLevel);
		Time.time = 3.1f;
		Frame(intro);
		Assert.Equal(1, Application.loadedLevel);
	}

	[Fact]
	public void ContinueButtonLoadsTheMainScene () {
		Screen.width = 800;
		Screen.height = 600;
		yazdevamet menu = new GameObject().AddComponent<yazdevamet>();
		Application.loadedLevel = 1;
		// At 800x600, (100, 100) is expected to hit nothing, while (740, 540), 60 pixels in from
		// the right and bottom edges, hits continue.
		Click(menu, 100, 100);
		Assert.Equal(1, Application.loadedLevel);
		Click(menu, 740, 540);
		Assert.Equal(2, Application.loadedLevel);
	}

	[Fact]
	public void CameraButtonsMoveTurnAndReset () {
		Screen.width = 1400;
		Screen.height = 1000;
		cameracontrol cam = new GameObject().AddComponent<cameracontrol>();
		Transform t = cam.transform;
		cam.Start();
		// Three held frames are expected to give x -0.3, that is -0.1 per frame.
		Click(cam, 1340, 940, 3);
		Assert.Equal(-0.3f, t.localPosition.x, 4);
		// After the turn, the same kind of press moves x from -0.3 to -0.2 and leaves z at 0,
		// because Translate moves along the rotated axes.
		Click(cam, 1170, 430, 90);
		Click(cam, 1170, 770);
		Assert.Equal(-0.2f, t.localPosition.x, 4);
		Assert.Equal(0, t.localPosition.z, 4);
		Click(cam, 1170, 430, 90);
		Click(cam, 1340, 90);
		// Reset returns to the starting position that the player also gives the camera in level 2.
		Assert.Equal(new Vector3(1902.93f, 1108.817f, -2158.756f), t.localPosition);
		Click(cam, 1170, 770);
		Assert.Equal(-2158.656f, t.localPosition.z, 2);
		// The flag is static, so it is restored. While it is false, z is expected to stay put, so
		// neither button acts.
		cameracontrol.noexitbutton = false;
		Click(cam, 1170, 770);
		Click(cam, 1340, 90);
		cameracontrol.noexitbutton = true;
		Assert.Equal(-2158.656f, t.localPosition.z, 2);
		// The reset button is expected at (1224, 55) at 1280x720, so its rectangle depends on
		// Screen size.
		Screen.width = 1280;
		Screen.height = 720;
		Click(cam, 1224, 55);
		Assert.Equal(-2158.756f, t.localPosition.z, 2);
	}

	[Fact]
	public void LightSweepsBackAndFadesItsColour () {
		GameObject go = new GameObject();
		pointlightmove move = go.AddComponent<pointlightmove>();
		move.elma = go.AddComponent<Light>();
		move.dposx = 10;
		move.Start();
		Time.time = 0;
		for (int i = 0; i < 101; i++)
			Frame(move);
		Assert.Equal(1000, move.transform.localPosition.x);
		Assert.Equal(move.color0, move.elma.color);
		// At time = duration the colour is expected to reach color1, and x to step back by 10.
		Time.time = move.duration;
		Frame(move);
		Assert.Equal(990, move.transform.localPosition.x);
		Assert.Equal(move.color1, move.elma.color);
		move.dposx = 7;
		for (int i = 0; i < 200; i++)
			Frame(move);
		Assert.Equal(-7, move.dposx);
	}

	[Fact]
	public void LogoGrowsFasterAndStopsPastTwo () {
		GameObject go = new GameObject();
		rawimagescale grow = go.AddComponent<rawimagescale>();
		RawImage raw = grow.myRaw = go.AddComponent<RawImage>();
		grow.Start();
		// The first frame is expected to give scale 0.002. After 1000 more it passes 2, and after
		// that it stays frozen.
		Frame(grow);
		Assert.Equal(0.002f, raw.rectTransform.localScale.x, 5);
		for (int i = 0; i < 1000; i++)
			Frame(grow);
		Vector3 size = raw.rectTransform.localScale;
		Assert.True(size.x > 2);
		Frame(grow);
		Assert.Equal(size, raw.rectTransform.localScale);
	}
}

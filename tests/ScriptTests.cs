/*
 * Drives the example host through xunit facts that reload the level with Program.Load and then
 * feed lines to Program.Play, checking either the returned status text or the forward distance
 * that Step measures. The host keeps its level, keys and loaded level name in static fields, so
 * each fact starts by reloading.
 */
using UnityEngine;
using Xunit;

// One class: the tests share the host's level and run one at a time.
public class ScriptTests {
	// Plays a line on the host's level; returns how far the player went forward.
	static float Step(string line) {
		// The distance is the change in z across the whole line, so a line of many frames gives
		// their sum.
		float z = Program.player.transform.position.z;
		Program.Play(line);
		return Program.player.transform.position.z - z;
	}

	[Fact]
	public void BoostLastsSixSecondsThenCoolsDownFiveSeconds() {
		Program.Load();
		Program.Play("1 left shift");
		// Shift was already held in the frame before, so the stub's GetKeyDown is false here; the
		// step is expected at the plain 0.2.
		Assert.Equal(0.2f, Step("1 w+left shift"), 4);
		// Releasing shift for one frame makes the next line's first frame a key-down again.
		Program.Play("1 w");
		// At the stub's 0.02 s a frame, 300 frames are six seconds, and 150 over them is 0.5 a
		// frame.
		Assert.Equal(150f, Step("300 w+left shift"), 2);
		Program.Play("5 w+left shift");
		Assert.Equal(0.2f, Step("1 w+left shift"), 4);
		Program.Play("230 w");
		Assert.Equal(0.2f, Step("1 w+left shift"), 4);
		Program.Play("20 w");
		Assert.Equal(0.5f, Step("1 w+left shift"), 4);
	}

	[Fact]
	public void RunsWhenGroundedAndCrouchWinsSmoothly() {
		Program.Load();
		Assert.Contains("speed 20", Program.Play("1 left shift"));
		Assert.Contains("scale 0.95 speed 3", Program.Play("1 c+left shift"));
		Assert.Contains("(0.00, -0.50, 0.00) scale 0.50", Program.Play("100 c"));
		// The stub motor never changes grounded by itself, so the fact sets it to reach the
		// airborne case.
		Program.player.GetComponent<CharacterMotor>().grounded = false;
		Assert.Contains("speed 7", Program.Play("1 left shift"));
	}

	[Fact]
	public void MusicStartsOnEnterAndSoundPlaysOnce() {
		Program.Load();
		Program.Play("enter music");
		Program.Play("enter sound");
		// Entering the sound twice is expected to leave one played clip.
		Assert.Contains("music playing sounds 1", Program.Play("enter sound"));
		Program.Play("enter music");
		Assert.Single(Program.music.GetComponent<AudioSource>().played);
	}

	[Fact]
	public void OnlyThePlayerFinishesAndTheEndScreenShowsTheCursor() {
		// The level name is static and may still hold EndScreen from an earlier fact.
		Application.loadedLevelName = null;
		Program.Load();
		// A collider on an untagged object enters the finish; the next status is expected to show
		// no level loaded.
		Program.finish.SendMessage("OnTriggerEnter", new GameObject("rock").AddComponent<Collider>());
		// Zero frames run, so this line only reports the state.
		Assert.EndsWith("cursor hidden music off sounds 0 level none", Program.Play("0"));
		Assert.EndsWith("cursor shown music off sounds 0 level EndScreen", Program.Play("enter finish"));
	}
}

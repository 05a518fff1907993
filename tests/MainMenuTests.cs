/*
 * Runs the menu through the example host and checks, from the Debug.log lines each step leaves,
 * what it draws, plays, stores and loads. Engine statics, screen size, level, log and the
 * PlayerPrefs path are shared by all tests, so the constructor resets them for each one. The
 * helpers clear the log, act, and return a copy of what that one step logged, because the next
 * step clears it again.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

// Each test runs the menu through the example's own host on a 1024x768 screen, where the design
// space is drawn at half size, with its own empty PlayerPrefs file.
public class MainMenuTests {
	/// <summary>
	/// Each point lies inside its button as drawn on 1024x768; for example Play is drawn at 597,435
	/// 411.5x151.5, spanning x 597 to 1008.5 and y 435 to 586.5, which holds 600,440.
	/// </summary>
	const float PlayX = 600, PlayY = 440, MoreGamesX = 600, MoreGamesY = 590, SoundX = 10, SoundY = 670, BackX = 10, BackY = 20;
	// A point inside each stage's button, for stages 1 to 11.
	static readonly float[,] stagePoints = { { 145, 210 }, { 277, 210 }, { 408, 210 }, { 544, 210 }, { 680, 210 }, { 809, 210 },
		{ 210, 480 }, { 339, 480 }, { 470, 480 }, { 604, 480 }, { 741, 480 } };

	public MainMenuTests() {
		// A fresh temp file is empty, so PlayerPrefs reads no keys, as on a first launch.
		PlayerPrefs.path = Path.GetTempFileName();
		Screen.SetResolution(1024, 768, true);
		Application.loadedLevel = 0;
		Debug.log.Clear();
	}

	static List<string> Click(MainMenu menu, float x, float y) {
		Debug.log.Clear();
		Program.Click(menu, x, y);
		return new List<string>(Debug.log);
	}

	static List<string> ClickStage(MainMenu menu, int stage) {
		// Stages are counted from 1, so stage 1 is row 0 of stagePoints.
		return Click(menu, stagePoints[stage - 1, 0], stagePoints[stage - 1, 1]);
	}

	static List<string> Repaint(MainMenu menu) {
		Debug.log.Clear();
		Program.Repaint(menu);
		return new List<string>(Debug.log);
	}

	static MainMenu OpenPicker(int stageenables) {
		// Stored before Launch, because the menu reads this key once and ignores later changes.
		PlayerPrefs.SetInt("Stageenables", stageenables);
		var menu = Program.Launch();
		Click(menu, PlayX, PlayY);
		return menu;
	}

	[Fact]
	public void FirstLaunchStoresDefaultsAndStartsNoMusicWhileALaterLaunchDoes() {
		Program.Launch();
		Assert.Equal(1, PlayerPrefs.GetInt("sound"));
		Assert.Equal(0, PlayerPrefs.GetInt("Stageenables"));
		Assert.DoesNotContain("music played", Debug.log);

		Debug.log.Clear();
		Assert.True(Program.Launch().sound);
		Assert.Contains("music played", Debug.log);
	}

	[Fact]
	public void MainScreenIsDrawnScaledToTheScreen() {
		Program.Launch();
		Assert.Equal(new[] { "draw BGtexture at 0,0 1024x768", "draw plybtnstyle at 597,435 411.5x151.5",
			"draw MoreGamebtnstyle at 597,583.5 411.5x151.5", "draw SoundBtnstyle at 5,664 70.5x90.5" }, Debug.log);
	}

	[Fact]
	public void ClicksHitButtonsThroughTheScale() {
		// Inside Play in design pixels, but right of Play as it is drawn at half size.
		var menu = Program.Launch();
		// At 1024x768 Play ends at x 1008.5, so 1204 misses every button and nothing is logged.
		Assert.Empty(Click(menu, 1204, 880));
		Assert.False(menu.stageselection);

		// The resolution changes after launch, so the hit test must use the scale at click time;
		// doubled, Play spans 1194 to 2017 and 870 to 1173, which holds 1204,880.
		Screen.SetResolution(2048, 1536, true);
		Click(menu, 1204, 880);
		Assert.True(menu.stageselection);
	}

	[Fact]
	public void PlayOpensTheStagePickerWithAClickSound() {
		var menu = Program.Launch();
		Assert.Equal(new[] { "sound Buttonclicksound" }, Click(menu, PlayX, PlayY));
		Assert.True(menu.stageselection);
		Assert.Contains("draw STG1unloackstyle at 140.5,204.5 77x109.5", Repaint(menu));
	}

	[Fact]
	public void StageOneLoadsLevelOneWhileLockedStagesDoNothing() {
		var menu = OpenPicker(0);
		Assert.Empty(ClickStage(menu, 2));
		Assert.Empty(ClickStage(menu, 11));
		Assert.Equal(new[] { "level 1 loaded" }, ClickStage(menu, 1));
	}

	[Fact]
	public void StoredStageenablesIsReadOnceAndUnlocksTheStagesUpToIt() {
		var menu = OpenPicker(5);
		// Read once: a value stored while the menu is open does not unlock stage 6.
		PlayerPrefs.SetInt("Stageenables", 6);
		var drawn = Repaint(menu);
		// For an unlocked stage both styles are drawn at one rect, the locked one while GUI is
		// disabled.
		Assert.Contains("draw STG4loackstyle at 539.5,204.5 77x109.5 disabled", drawn);
		Assert.Contains("draw STG4unloackstyle at 539.5,204.5 77x109.5", drawn);
		Assert.Contains("draw STG6loackstyle at 804.5,204.5 77x109.5", drawn);
		Assert.Empty(ClickStage(menu, 6));
		Assert.Equal(new[] { "level 2 loaded" }, ClickStage(menu, 2));
		Assert.Equal(new[] { "level 5 loaded" }, ClickStage(menu, 5));
	}

	[Fact]
	public void StageenablesOfTwelveUnlocksEveryStageAndKeepsBackWorking() {
		var menu = OpenPicker(12);
		Assert.Contains("draw STG11unloackstyle at 736.5,475 77x109.5", Repaint(menu));
		Click(menu, BackX, BackY);
		Assert.False(menu.stageselection);
		Click(menu, PlayX, PlayY);
		Assert.Equal(new[] { "level 11 loaded" }, ClickStage(menu, 11));
	}

	[Fact]
	public void BackReturnsToTheMainScreen() {
		var menu = OpenPicker(0);
		Assert.Empty(Click(menu, BackX, BackY));
		Assert.False(menu.stageselection);
		Assert.Contains("draw plybtnstyle at 597,435 411.5x151.5", Repaint(menu));
	}

	[Fact]
	public void SoundToggleIsStoredAndHeardBothWays() {
		var menu = Program.Launch();
		Assert.Equal(new[] { "sound Buttonclicksound", "music paused" }, Click(menu, SoundX, SoundY));
		Assert.Equal(0, PlayerPrefs.GetInt("sound"));
		Assert.Contains("draw SoundBtnstyle2 at 5,664 70.5x90.5", Repaint(menu));

		Debug.log.Clear();
		// This second menu only proves the stored 0 is read back; the next click still goes to the
		// first menu.
		Assert.False(Program.Launch().sound);
		Assert.DoesNotContain("music played", Debug.log);

		// Turning sound on resumes the music first, so the click sound follows it.
		Assert.Equal(new[] { "music played", "sound Buttonclicksound" }, Click(menu, SoundX, SoundY));
		Assert.Equal(1, PlayerPrefs.GetInt("sound"));
	}

	[Fact]
	public void MoreGamesShowsAnAdThenPlaysTheClickSound() {
		var menu = Program.Launch();
		Assert.Equal(new[] { "ad shown", "sound Buttonclicksound" }, Click(menu, MoreGamesX, MoreGamesY));
	}

	[Fact]
	public void ButtonsPlayNoClickSoundWhileSoundIsOff() {
		PlayerPrefs.SetInt("sound", 0);
		var menu = Program.Launch();
		Assert.Equal(new[] { "ad shown" }, Click(menu, MoreGamesX, MoreGamesY));
		// With sound off, Play logs nothing yet still opens the picker.
		Assert.Empty(Click(menu, PlayX, PlayY));
		Assert.True(menu.stageselection);
	}
}

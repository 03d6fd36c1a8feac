using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Clicks the menu's buttons as the engine does and reads what the stand-ins print.
/// </summary>
public class MenuTests {

	readonly GameObject menu;
	readonly StringWriter output = new StringWriter();

	public MenuTests() {
		menu = new GameObject("menu");
		menu.AddComponent<Menucontrolller>();
		Console.SetOut(output);
	}

	string Click(string button) {
		// Clearing first leaves only this click's output to compare.
		output.GetStringBuilder().Clear();
		menu.SendMessage(button);
		return output.ToString();
	}

	[Fact]
	public void StartStoresMm() {
		// Resetting to 0 shows that the 1 was written by Start and not left from another test.
		PlayerPrefs.SetInt("mm", 0);
		menu.SendMessage("Start");
		Assert.Equal(1, PlayerPrefs.GetInt("mm"));
	}

	[Theory]
	[InlineData("play", "selection")]
	[InlineData("back1", "startlevel")]
	[InlineData("back2", "selection")]
	[InlineData("levelselection", "levelselection")]
	public void ScreenButtonsShowAnAdThenLoadTheirScene(string button, string scene) {
		Assert.Equal("ad: interstitial\nscene: " + scene + "\n", Click(button));
	}

	[Fact]
	public void LevelButtonsLoadTheirLevelAfterAnAdFromLevel4() {
		// Levels 1 to 3 expect no ad.
		for (int level = 1; level <= 30; level++)
			Assert.Equal((level >= 4 ? "ad: interstitial\n" : "") + "scene: carlevel" + level + "\n", Click("level" + level));
	}

	[Fact]
	public void QuitQuitsAndReviewOpensTheStorePage() {
		Assert.Equal("quit\n", Click("quit"));
		Assert.Equal("open: market://details?id=com.example.game\n", Click("riew"));
	}

}

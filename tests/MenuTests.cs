/*
 * xUnit builds a fresh instance per test, so each test gets a new menu from Program.MenuScene.
 * Frame swaps Console output for a new StringWriter, broadcasts OnGUI and returns what the stub
 * GUI printed. Static state such as Screen size, GUI.click and SoundManager.Instance carries over
 * between tests.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class MenuTests
{
	StringWriter output = new();
	GameObject menu = Program.MenuScene();

	string Frame()
	{
		Console.SetOut(output = new());
		menu.BroadcastMessage("OnGUI");
		return output.ToString();
	}

	[Fact]
	public void SplashDrawsTheLogoCentredThenLoadsTheMenu()
	{
		Console.SetOut(output);
		Program.Main();
		// x = 320 is half of the 640 spare width at scale 1.5, so the logo is centred
		// horizontally.
		Assert.Matches("LoadLevel Menu\\nDrawTexture logo Rect { x = 390, y = 254.5, width = 500, height = 211 } .*x = 320", output.ToString());
	}

	[Fact]
	public void ShownScreenDrawsControlsTintedUnderTheirAlignmentsUntilHidden()
	{
		// These are set here because Screen values left by another test may differ.
		Screen.width = 2560;
		Screen.height = 1080;
		// g = 0.5 is the accent's green, and Button at x = 640 takes all the spare width for
		// bottom-right.
		Assert.Matches("Toggle .*x = 0,.*g = 0.5(.|\\n)*Button .*x = 640", Frame());
		menu.GetComponentsInChildren<MenuScreen>()[0].Hide();
		Assert.Empty(Frame());
	}

	[Fact]
	public void TitleTakesTheTitleStyleAndShowsItsObjectsName()
	{
		Assert.Contains("Label Options 40 Color { r = 1, g = 1, b = 0", Frame());
	}

	[Fact]
	public void SoundToggleClickTurnsSoundOffAndPlaysTheClick()
	{
		// This clears any click left by an earlier test.
		GUI.click = null;
		Assert.DoesNotContain("Play", Frame());
		GUI.click = new(0, 300, 200, 60);
		// The click source lives on the Menu object itself, hence "Play Menu".
		Assert.Contains("Play Menu", Frame());
		Assert.False(SoundManager.Instance.On);
	}

	[Fact]
	public void MoreGamesShowsItsImageAndOpensTheLink()
	{
		Assert.Contains("Button more games ", Frame());
		menu.GetComponentsInChildren<MoreGamesImageMenu>()[0].ChangeTexture(new() { name = "new" });
		GUI.click = new(1080, 620, 200, 100);
		Assert.Matches("Button new .*\\nOpenURL https://example.com/more-games", Frame());
	}
}

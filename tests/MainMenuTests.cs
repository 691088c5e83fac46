/*
 * Checks the menu by capturing the console output of one frame: a release on a button's centre
 * prints that button's action, while a press, or a release outside every button, prints nothing.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class MainMenuTests
{
	static readonly mainMenuScript menu = Example.Scene();

	static string Touch(float x, float y, TouchPhase phase)
	{
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		Example.Frame(menu, x, y, phase);
		return output.ToString().Trim();
	}

	[Theory]
	[InlineData(300, "LoadLevel basicSetupScene")]
	[InlineData(200, "Quit")]
	[InlineData(100, "OpenURL https://play.google.com/store/apps/details?id=")]
	public void ReleaseOnButtonActs(float y, string expected)
	{
		Assert.StartsWith(expected, Touch(100, y, TouchPhase.Ended));
	}

	[Fact]
	public void PressOrReleaseOffButtonsDoesNothing()
	{
		Assert.Equal("", Touch(100, 300, TouchPhase.Began));
		// The point (500, 500) lies outside all three collider boxes.
		Assert.Equal("", Touch(500, 500, TouchPhase.Ended));
	}
}

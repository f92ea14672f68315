/*
 * Drives Tutorial_Example with keys, right-button grabs, number-key resizes, fields and buttons.
 * The tests check the inner rect parsed from each state line, the labels and the log. Random
 * placement is checked only by range, and a run that ends before its `show` yields no state.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Xunit;
using static Start;

public class TutorialTests
{
	// The inner rect in a state line: x, y, width, height.
	static int[] Inner(string state)
	{
		// The optional minus keeps a rect with a negative left or top parseable. A line with no
		// match throws in int.Parse.
		Match m = Regex.Match(state, @"inner (-?\d+),(-?\d+) (\d+)x(\d+)");
		return new[] { int.Parse(m.Groups[1].Value), int.Parse(m.Groups[2].Value), int.Parse(m.Groups[3].Value), int.Parse(m.Groups[4].Value) };
	}

	[Fact]
	public void KeysPlaceAndSizeTheWindowAtRandomAndToggleBorders()
	{
		string output = Run("Tutorial_Example", "key W", "show", "key E", "show", "key R", "show", "key T", "key J", "show", "key H", "show");
		var shown = Shown(output);
		int[] w = Inner(shown[0]), e = Inner(shown[1]), r = Inner(shown[2]);
		Assert.InRange(w[0], 100, 199); Assert.InRange(w[1], 100, 199); Assert.Equal(new[] { 1000, 685 }, new[] { w[2], w[3] });
		Assert.Equal(new[] { w[0], w[1] }, new[] { e[0], e[1] }); Assert.InRange(e[2], 500, 699); Assert.InRange(e[3], 300, 599);
		Assert.InRange(r[0], 100, 199); Assert.InRange(r[1], 100, 199); Assert.InRange(r[2], 500, 699); Assert.InRange(r[3], 300, 599);
		Assert.Contains("Screen.SetResolution 640x480 windowed", output);
		Assert.Contains("borderless", shown[3]);
		Assert.Contains(", borders,", shown[4]);
	}

	[Fact]
	public void RightButtonGrabsAndNumberKeysResizeFromEachEdgeAndCorner()
	{
		var lines = new List<string> { "mouse 500 500", "down 1", "mouse 550 520", "mouse 560 530", "up 1", "show" };
		for (int key = 1; key <= 8; key++)
			lines.AddRange(new[] { "mouse 500 500", "key Alpha" + key, "mouse 520 530", "keyup Alpha" + key, "show" });
		var shown = Shown(Run("Tutorial_Example", lines.ToArray()));
		// The grab moves the rect by 60,30 to 168,161. Each key then moves one side or corner by
		// the mouse's 20,30, going round in order: 1 left, 2 bottom-left, 3 bottom, 4
		// bottom-right, 5 right, 6 top-right, 7 top, 8 top-left. For example, key 1 gives x 188
		// and width 980.
		string[] inner = { "168,161 1000x685", "188,161 980x685", "208,161 960x715", "208,161 960x745", "208,161 980x775",
			"208,161 1000x775", "208,191 1020x745", "208,221 1020x715", "228,251 1000x685" };
		for (int i = 0; i < inner.Length; i++)
			Assert.Contains("inner " + inner[i], shown[i]);
	}

	[Fact]
	public void SetPlacesTheInnerRectWithinTheLimitationsOrAsksForEveryValue()
	{
		string output = Run("Tutorial_Example", Type(50, 15, "300"), Type(50, 40, "200"), Type(50, 65, "640"), Type(50, 90, "480"), Click(40, 130), "show",
			Type(242, 134, "9999"), Type(242, 159, "9999"), Click(232, 199), "show", Type(242, 84, ""), Click(232, 199), "show");
		var shown = Shown(output);
		Assert.Contains("inner 300,200 640x480, borders", shown[0]);
		Assert.Contains("inner 300,200 1300x800, borders", shown[1]);
		Assert.Contains("Debug.Log All values must be filled", output);
		// Emptying the field at 242,84 and pressing again only logs, so the state stays as it was
		// after the 9999 values. Those end as 1300x800, the size the Max Size button also gives.
		Assert.Equal(shown[1], shown[2]);
	}

	[Fact]
	public void SetLimitationsBoundTheDragsAndKeepTheOppositeEdgesPut()
	{
		var shown = Shown(Run("Tutorial_Example", Type(960, 15, "200"), Type(960, 40, "900"), Type(960, 65, "100"), Type(960, 90, "600"), Click(900, 120),
			"mouse 500 500", "key Alpha4", "mouse 1500 1500", "keyup Alpha4", "show", "mouse 500 500", "key Alpha8", "mouse 2500 2500", "keyup Alpha8", "show"));
		Assert.Contains("inner 108,131 900x600", shown[0]);
		// Alpha4 drags the bottom-right corner by 1000,1000, capped at 900x600. Alpha8 drags the
		// top-left by 2000,2000, capped at 200x100, while the right and bottom edges stay at 1008
		// and 731, so x is 808 and y is 631.
		Assert.Contains("inner 808,631 200x100", shown[1]);
		Assert.Contains("Debug.Log All values must be filled", Run("Tutorial_Example", Type(960, 15, ""), Click(900, 120)));
	}

	[Theory]
	[InlineData(175, 342, "window 100,100 1316x839, inner 108,131 1300x800, borders, normal")] // Max Size, within the limitations
	[InlineData(275, 342, "window 0,0 1920x1080, inner 0,0 1920x1080, borderless, normal")] // Fullscreen
	[InlineData(375, 342, "window 0,0 1920x1080, inner 8,31 1904x1041, borders, maximized")] // Maximize
	[InlineData(475, 342, "window 100,100 1016x724, inner 108,131 1000x685, borders, minimized")] // Minimize
	[InlineData(750, 342, "window 100,100 1016x724, inner 100,100 1016x724, borderless, normal")] // Toggle Borders
	public void ButtonsChangeTheWindow(int x, int y, string state)
	{
		Assert.Contains(state, Shown(Run("Tutorial_Example", Click(x, y), "show"))[0]);
	}

	[Fact]
	public void UnMaximizeBringsTheRectBackAndExitsEnd()
	{
		Assert.Contains("inner 108,131 1000x685, borders, normal", Shown(Run("Tutorial_Example", Click(375, 342), Click(727, 470), "show"))[0]);
		string quit = Run("Tutorial_Example", Click(560, 342), "show");
		Assert.Contains("Application.Quit", quit);
		// Both clicks end the run before the `show` frame prints, so Shown is empty. Only
		// Application.Quit's line tells the two apart.
		Assert.Empty(Shown(quit));
		string killed = Run("Tutorial_Example", Click(650, 342), "show");
		Assert.DoesNotContain("Application.Quit", killed);
		Assert.Empty(Shown(killed));
	}

	[Fact]
	public void LabelsShowTheWindowAsItIs()
	{
		string output = Run("Tutorial_Example", "show", "key J", "show");
		string[] labels = { "Window Top Left corner is at :108 , 131", "Border Top Left corner is at :100 , 100", "Border Width : 1016 , Border Height : 724",
			"Window Width : 1000 , Window Height : 685", "Window Borderless : false", "Window Top Left corner is at :100 , 100", "Window Borderless : true" };
		foreach (string label in labels)
			Assert.Contains(label + "\n", output);
	}
}

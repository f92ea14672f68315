/*
 * Scripts clicks, drags, keys and typing into Complete_Example through the start. Points are given
 * relative to the inner area at 108,131. The tests check the labels it prints and the window state
 * at each `show`. Next(n) steps through the demos by clicking at 100,130, so each demo's test
 * first walks to that demo.
 */
using System.Linq;
using Xunit;
using static Start;

public class CompleteTests
{
	// Asserts that the window's inner rect was x,y WxH at each `show` line of the run.
	static void AssertShown(string output, params string[] inner)
	{
		var shown = Shown(output);
		Assert.Equal(inner.Length, shown.Count);
		for (int i = 0; i < inner.Length; i++)
			Assert.Contains("inner " + inner[i], shown[i]);
	}

	[Fact]
	public void DemosStayWithinZeroToTen()
	{
		string output = Run("Complete_Example", Click(100, 60), "show", Next(11), "show");
		Assert.Contains("Now at demo : 0\n", output);
		Assert.Contains("Now at demo : 10\n", output);
	}

	[Fact]
	public void LeftDragInTheTopBarMovesTheWindow()
	{
		// The press at screen 508,141 is in the top bar. The inner rect moves by the drag's
		// 100,50, from 108,131 to 208,181, and keeps its 1000x685 size.
		AssertShown(Run("Complete_Example", Drag(400, 10, 100, 50), "show"), "208,181 1000x685");
	}

	[Fact]
	public void MinimizeMaximizeUnMaximizeAndClose()
	{
		// There are only three states: the last click calls Application.Quit and the start ends
		// after that frame, so the fourth `show` never runs.
		string output = Run("Complete_Example", Click(600, 60), "show", Click(800, 110), "show", Click(700, 10), "show", Click(850, 60), "show");
		var shown = Shown(output);
		Assert.Equal(3, shown.Count);
		Assert.Contains("minimized", shown[0]);
		// Maximized fills 1920x1080 and keeps the 8-pixel sides and 31-pixel top of the bordered
		// window: 1920-16=1904 and 1080-39=1041.
		Assert.Contains("window 0,0 1920x1080, inner 8,31 1904x1041, borders, maximized", shown[1]);
		Assert.Contains("UnMaximize Window", output);
		Assert.Contains("window 100,100 1016x724, inner 108,131 1000x685, borders, normal", shown[2]);
		Assert.Contains("Application.Quit", output);
	}

	[Fact]
	public void HeaderShowsTheWindowAndKeysToggleBorders()
	{
		string output = Run("Complete_Example", "show", "key J", "show", "key H", "show");
		string[] labels = { "Window Maximized : False", "Window Borderless : False", "Window Borderless : True",
			"Inner Window Position : (x:108.00, y:131.00, width:1000.00, height:685.00)",
			"Inner Window Position : (x:100.00, y:100.00, width:1016.00, height:724.00)",
			"Border Window Position : (x:100.00, y:100.00, width:1016.00, height:724.00)",
			"Window Size Limitations : (0.0, 4096.0, 0.0, 4096.0)" };
		foreach (string label in labels)
			Assert.Contains(label + "\n", output);
		var shown = Shown(output);
		Assert.Contains("inner 100,100 1016x724, borderless", shown[1]);
		Assert.Contains("inner 108,131 1000x685, borders", shown[2]);
	}

	[Fact]
	public void Demo0DragsTheLeftBottomAndRightEdges()
	{
		// Each press is within 5 of the current edge. After the left drag the inner rect spans 58
		// to 1108, so the right-edge press at screen 1103 widens it by 30 to 1080.
		AssertShown(Run("Complete_Example", Drag(5, 300, -50, 0), "show", Drag(450, 680, 0, 40), "show", Drag(995, 300, 30, 0), "show"),
			"58,131 1050x685", "58,131 1050x725", "58,131 1080x725");
	}

	// The right-button grab goes on through the frames in which every ResizeXEnd() is called.
	[Fact]
	public void Demo1ResizesFromEdgesCornersAndAreasAndGrabsWithTheRightButton()
	{
		AssertShown(Run("Complete_Example", Next(1), Drag(5, 300, -20, 0), "show", Drag(-15, 680, -20, 20), "show", Drag(60, 500, 0, -30), "show",
			Drag(360, 470, 0, -30), "show", Drag(460, 240, 60, 30, 1), "show"),
			"88,131 1020x685", "68,131 1040x705", "68,101 1040x735", "68,71 1040x765", "128,101 1040x765");
	}

	// At ratio 2 the size that the drag changes sets the other; the right or bottom edge moves for it.
	[Fact]
	public void Demo2DragsAtRatio2()
	{
		// The corner drag's dy of 10 is ignored: width 1300+100 sets the height to 700. The last
		// drag takes the left edge from 8 to 0, giving 1408x704.
		AssertShown(Run("Complete_Example", Next(2), Drag(5, 300, -100, 0), "show", Drag(400, 540, 0, 50), "show", Drag(1095, 300, 100, 0), "show",
			Drag(1195, 645, 100, 10), "show", Drag(-95, 695, -8, 0), "show"),
			"8,131 1100x550", "8,131 1200x600", "8,131 1300x650", "8,131 1400x700", "0,131 1408x704");
	}

	// Button 1 sets the rect, 2 resets it, 3 sets the position, 4 the size; an empty field counts as 0.
	[Fact]
	public void Demo2ButtonsSetTheRectFromTheFields()
	{
		// Type(70, 360, "") sends a bare `type` line whose KeyDown carries an empty string. The x
		// field is emptied, so the last position becomes 0,131.
		AssertShown(Run("Complete_Example", Next(2), Type(70, 360, "108"), Type(70, 385, "131"), Type(70, 410, "640"), Type(70, 435, "480"),
			Click(170, 375), "show", Click(170, 420), "show", Click(67, 439), "show", Click(75, 525), "show", Type(70, 360, ""), Click(75, 462), "show"),
			"108,131 640x480", "100,100 1000x685", "108,131 1000x685", "108,131 640x480", "0,131 640x480");
	}

	[Fact]
	public void Demo3SetsLimitationsMaxSizeAndBorders()
	{
		string output = Run("Complete_Example", Next(3), Type(70, 385, "200"), Type(70, 410, "800"), Type(70, 435, "100"), Type(70, 460, "600"),
			Click(200, 420), Click(800, 420), "show", Click(600, 420), "show", Click(392, 389), "show");
		Assert.Contains("Window Size Limitations : (200.0, 800.0, 100.0, 600.0)", output);
		AssertShown(output, "108,131 800x600, borders", "100,100 816x639, borderless", "108,131 800x600, borders");
	}

	[Fact]
	public void Demo4FlashesBordersAndTitle()
	{
		string output = Run("Complete_Example", Next(4), Click(100, 360), Click(300, 360), Click(500, 360), Click(700, 360), Click(900, 360),
			Click(100, 430), Click(300, 430), Click(850, 480), "show", Click(642, 449), "show", Type(100, 630, "Hello World"), Click(500, 610), "show");
		// Substring(25) drops each line's fixed prefix. Equal requires exactly these seven
		// FlashWindowEx lines, in this order, across the whole run.
		Assert.Equal(new[] { "flags 7, count 0, timeout 0", "flags 7, count 0, timeout 300", "flags 3, count 5, timeout 0", "flags 3, count 10, timeout 300",
			"flags 0, count 0, timeout 0", "flags 5, count 0, timeout 0", "flags 6, count 0, timeout 0" },
			output.Split('\n').Where(line => line.StartsWith("user32: FlashWindowEx")).Select(line => line.Substring(25)));
		AssertShown(output, "100,100 1016x724, borderless", "108,131 1000x685, borders", "108,131 1000x685, borders, normal, \"Hello World\"");
		Assert.Contains("Current Title is : Hello World\n", output);
	}
}

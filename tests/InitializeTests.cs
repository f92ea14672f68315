/*
 * Checks where Initialize_Example puts the window in its first frames, with its fields set by
 * `set` lines as the Inspector would set them.
 */
using Xunit;
using static Start;

public class InitializeTests
{
	[Fact]
	public void TakesTheBordersOffThenCentresTheWindowAtItsSize()
	{
		string output = Run("Initialize_Example", "set InitialWindowWidth 800", "set InitialWindowHeight 600", "show", "show");
		// The second state centres 800x600 on 1920x1080: (1920-800)/2=560 and (1080-600)/2=240.
		Assert.Equal(new[] {
			"user32: SetWindowPos -> window 100,100 1016x724, inner 100,100 1016x724, borderless, normal, \"Game\"",
			"user32: SetWindowPos -> window 560,240 800x600, inner 560,240 800x600, borderless, normal, \"Game\"" }, Shown(output));
	}

	[Fact]
	public void PlacesTheWindowAtItsPositionWhenAskedTo()
	{
		string output = Run("Initialize_Example", "set InitialWindowWidth 800", "set InitialWindowHeight 600",
			"set UseInitialWindowPosition true", "set InitialWindowPosition 30 40", "frame", "frame", "show");
		Assert.Contains("inner 30,40 800x600, borderless", Shown(output)[0]);
	}
}

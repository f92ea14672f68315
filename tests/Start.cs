// Runs the start (example/) on input lines, as a user would, and reads what it prints.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

static class Start
{
	public static string Run(string behaviour, params string[] lines)
	{
		ProcessStartInfo info = new ProcessStartInfo("dotnet", "example.dll " + behaviour)
		{
			WorkingDirectory = AppContext.BaseDirectory,
			RedirectStandardInput = true,
			RedirectStandardOutput = true
		};
		using (Process process = Process.Start(info))
		{
			try
			{
				// Every line is written up front and stdin is closed, so the process reads them at
				// its own pace and then sees end of input.
				process.StandardInput.Write(string.Join("\n", lines) + "\n");
				process.StandardInput.Close();
			}
			catch (IOException) { } // it ended before it read all of them
			// Reading all of stdout before WaitForExit stops a full output pipe from blocking the
			// process while the test waits for it.
			string output = process.StandardOutput.ReadToEnd();
			process.WaitForExit();
			return output;
		}
	}

	// The window's state at each `show` line: the user32 stand-in's last line about it.
	public static List<string> Shown(string output)
	{
		List<string> states = new List<string>();
		string state = null;
		foreach (string line in output.Split('\n'))
		{
			if (line.Contains(" -> window "))
				state = line;
			if (line.StartsWith("Screen "))
				states.Add(state);
		}
		return states;
	}

	// Input lines for a click or a drag at point x, y of the inner area where the window starts (108, 131).
	public static string Click(int x, int y)
	{
		return Drag(x, y, 0, 0);
	}

	public static string Drag(int x, int y, int dx, int dy, int button = 0)
	{
		// Each call sends four lines: move, press, move by dx,dy, release. With dx and dy at 0 it
		// is a click.
		return string.Format("mouse {0} {1}\ndown {4}\nmouse {2} {3}\nup {4}", 108 + x, 131 + y, 108 + x + dx, 131 + y + dy, button);
	}

	public static string Type(int x, int y, string text)
	{
		return string.Format("mouse {0} {1}\ntype {2}", 108 + x, 131 + y, text);
	}

	public static string Next(int demos)
	{
		// Clicks the next button at 100,130 once for each demo.
		return string.Join("\n", Enumerable.Repeat(Click(100, 130), demos));
	}
}

// The start: does Unity's part and no more. It creates the behaviour named on the command line, gives its
// empty object fields a blank placeholder, as the scene would, and runs a frame for each input line but `set`
// (see README). It ends after the frame in which Application.Quit was called, or at the end of input.
using System;
using System.Diagnostics;
using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices;
using UnityEngine;

static class Program
{
	[DllImport("user32.dll")] static extern IntPtr GetActiveWindow();
	[DllImport("user32.dll")] static extern bool GetClientRect(IntPtr hWnd, [Out] int[] rect);
	[DllImport("user32.dll")] static extern bool ClientToScreen(IntPtr hWnd, [In, Out] int[] point);
	[DllImport("user32.dll")] static extern bool GetCursorPos([Out] int[] point);
	[DllImport("user32.dll")] static extern bool SetCursorPos(int x, int y);

	static MonoBehaviour behaviour;
	static bool started;
	static readonly Stopwatch clock = Stopwatch.StartNew();

	static void Main(string[] args)
	{
		Type type = typeof(Window).Assembly.GetType(args[0], true);
		behaviour = (MonoBehaviour)Activator.CreateInstance(type);
		foreach (FieldInfo field in type.GetFields())
			if (!field.FieldType.IsValueType && field.GetValue(behaviour) == null)
				field.SetValue(behaviour, Activator.CreateInstance(field.FieldType));
		string line;
		while (!Application.quitting && (line = Console.ReadLine()) != null)
			Run(line.Trim().Split(' '));
	}

	static void Run(string[] words)
	{
		EventType type = EventType.Repaint;
		int button = 0;
		switch (words[0])
		{
			case "set": Set(words); return;
			case "mouse": SetCursorPos(int.Parse(words[1]), int.Parse(words[2])); break;
			case "down":
			case "up":
				button = int.Parse(words[1]);
				type = words[0] == "down" ? EventType.MouseDown : EventType.MouseUp;
				Input.SetKey(button == 0 ? KeyCode.Mouse0 : KeyCode.Mouse1, type == EventType.MouseDown);
				break;
			case "key": Input.SetKey(Key(words[1]), true); break;
			case "keyup": Input.SetKey(Key(words[1]), false); break;
			case "type": type = EventType.KeyDown; break;
		}
		Frame(type, button, string.Join(" ", words, 1, words.Length - 1));
		if (words[0] == "show")
		{
			foreach (string text in GUI.drawn)
				Console.WriteLine(text);
			Console.WriteLine("Screen " + Screen.width + "x" + Screen.height);
		}
	}

	static KeyCode Key(string name)
	{
		return (KeyCode)Enum.Parse(typeof(KeyCode), name);
	}

	// set FIELD VALUE...: a number, true/false, or two numbers for a Vector2, as the Inspector would.
	static void Set(string[] words)
	{
		FieldInfo field = behaviour.GetType().GetField(words[1]);
		if (field.FieldType == typeof(Vector2))
			field.SetValue(behaviour, new Vector2(float.Parse(words[2], CultureInfo.InvariantCulture), float.Parse(words[3], CultureInfo.InvariantCulture)));
		else
			field.SetValue(behaviour, Convert.ChangeType(words[2], field.FieldType, CultureInfo.InvariantCulture));
	}

	// One frame as Unity runs it: Start before the first, then Update, OnGUI and the per-frame callback.
	static void Frame(EventType type, int button, string typed)
	{
		int[] inner = new int[4], origin = new int[2], cursor = new int[2];
		GetClientRect(GetActiveWindow(), inner);
		ClientToScreen(GetActiveWindow(), origin);
		GetCursorPos(cursor);
		Screen.width = inner[2];
		Screen.height = inner[3];
		Event.current = new Event { type = type, button = button, typed = typed, mousePosition = new Vector2(cursor[0] - origin[0], cursor[1] - origin[1]) };
		Time.deltaTime = (float)clock.Elapsed.TotalSeconds;
		clock.Restart();
		GUI.drawn.Clear();
		if (!started)
			Call("Start");
		started = true;
		Call("Update");
		Call("OnGUI");
		if (Application.onBeforeRender != null)
			Application.onBeforeRender();
		Input.NextFrame();
	}

	static void Call(string name)
	{
		MethodInfo method = behaviour.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
		if (method != null)
			method.Invoke(behaviour, null);
	}
}

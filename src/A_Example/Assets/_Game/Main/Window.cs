/*
 * Drives the game's active window through user32.dll, finding its handle on first use and keeping
 * it. Positions and sizes always refer to the inner (client) area in screen pixels. Place adds the
 * present border thickness before moving the outer window. Limitations clamp sizes in SetRect,
 * SetSize and Follow, while SetPosition and Fullscreen call Place without clamping. A drag is
 * started by one of the Start methods. Follow, called on every Application.onBeforeRender, then
 * redraws the window from the cursor offset until the matching End method runs.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text;
using UnityEngine;

// The game's own window on Windows, through user32.dll: move, resize, borders, flash and title.
public static class Window
{
	// True while a grab or a resize goes on; the window follows the cursor once every frame.
	public static bool MoveWindow;
	// Min width, max width, min height, max height of the inner window.
	public static Vector4 Limitations = new Vector4(0, 4096, 0, 4096);

	[StructLayout(LayoutKind.Sequential)]
	struct RECT { public int Left, Top, Right, Bottom; }
	[StructLayout(LayoutKind.Sequential)]
	struct POINT { public int X, Y; }
	/// <summary>
	/// cbSize is not set here; Flash fills it with the struct's marshalled size before each call.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	struct FLASHWINFO { public uint cbSize; public IntPtr hwnd; public uint dwFlags, uCount, dwTimeout; }

	[DllImport("user32.dll")] static extern IntPtr GetActiveWindow();
	[DllImport("user32.dll")] static extern int GetWindowLong(IntPtr hWnd, int nIndex);
	[DllImport("user32.dll")] static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);
	[DllImport("user32.dll")] static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags);
	[DllImport("user32.dll")] static extern bool GetWindowRect(IntPtr hWnd, out RECT lpRect);
	[DllImport("user32.dll")] static extern bool GetClientRect(IntPtr hWnd, out RECT lpRect);
	[DllImport("user32.dll")] static extern bool ClientToScreen(IntPtr hWnd, ref POINT lpPoint);
	[DllImport("user32.dll")] static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);
	[DllImport("user32.dll")] static extern bool IsZoomed(IntPtr hWnd);
	[DllImport("user32.dll")] static extern bool GetCursorPos(out POINT lpPoint);
	[DllImport("user32.dll")] static extern bool FlashWindowEx(ref FLASHWINFO pwfi);
	[DllImport("user32.dll", CharSet = CharSet.Unicode)] static extern bool SetWindowTextW(IntPtr hWnd, string lpString);
	[DllImport("user32.dll", CharSet = CharSet.Unicode)] static extern int GetWindowTextW(IntPtr hWnd, StringBuilder lpString, int nMaxCount);

	const int GWL_STYLE = -16;
	const int WS_CAPTION = 0x00C00000, WS_THICKFRAME = 0x00040000, WS_SYSMENU = 0x00080000, WS_MINIMIZEBOX = 0x00020000, WS_MAXIMIZEBOX = 0x00010000;
	/// <summary>
	/// The caption, frame, system menu and both boxes are toggled together, so turning borders off
	/// removes every one of them.
	/// </summary>
	const int BORDERS = WS_CAPTION | WS_THICKFRAME | WS_SYSMENU | WS_MINIMIZEBOX | WS_MAXIMIZEBOX;
	const uint SWP_NOSIZE = 0x1, SWP_NOMOVE = 0x2, SWP_NOZORDER = 0x4, SWP_FRAMECHANGED = 0x20;
	const int SW_MAXIMIZE = 3, SW_MINIMIZE = 6, SW_RESTORE = 9;
	const uint FLASHW_STOP = 0, FLASHW_CAPTION = 1, FLASHW_TRAY = 2, FLASHW_ALL = 3, FLASHW_TIMER = 4, FLASHW_TIMERNOFG = 12;
	// The edges a drag moves; a grab moves them all.
	const int LEFT = 1, RIGHT = 2, TOP = 4, BOTTOM = 8, GRAB = LEFT | RIGHT | TOP | BOTTOM;

	/// <summary>
	/// Zero until GetActiveWindow first returns a window.
	/// </summary>
	static IntPtr handle;
	static int dragEdges;
	/// <summary>
	/// Width divided by height; zero means the two sides resize freely.
	/// </summary>
	static float dragRatio;
	/// <summary>
	/// The cursor and inner rect as they were when the drag began. Follow measures from these, not
	/// from the previous frame, so rounding and clamping do not build up over frames.
	/// </summary>
	static POINT dragCursor;
	static RECT dragRect;

	static Window()
	{
		// A static constructor runs on the first use of Window, before any drag can start, so
		// Follow is subscribed exactly once.
		Application.onBeforeRender += Follow;
	}

	static IntPtr Handle
	{
		get
		{
			// While no window is active the zero result is not kept, and the next call asks again.
			if (handle == IntPtr.Zero)
				handle = GetActiveWindow();
			return handle;
		}
	}

	public static bool IsDoneLoading()
	{
		return Handle != IntPtr.Zero;
	}

//Borders
	public static bool IsBorderless()
	{
		// Only the caption bit is tested, so a window that keeps a thick frame but has no caption
		// counts as borderless.
		return (GetWindowLong(Handle, GWL_STYLE) & WS_CAPTION) == 0;
	}

	public static void QuickDisableBorders()
	{
		SetStyle(GetWindowLong(Handle, GWL_STYLE) & ~BORDERS);
	}

	public static void QuickEnableBorders()
	{
		SetStyle(GetWindowLong(Handle, GWL_STYLE) | BORDERS);
	}

	static void SetStyle(int style)
	{
		SetWindowLong(Handle, GWL_STYLE, style);
		// SWP_FRAMECHANGED makes Windows redraw the frame for the new style. The other flags keep
		// position, size and z-order, so the zero arguments are ignored.
		SetWindowPos(Handle, IntPtr.Zero, 0, 0, 0, 0, SWP_NOMOVE | SWP_NOSIZE | SWP_NOZORDER | SWP_FRAMECHANGED);
	}

	public static void Border()
	{
		if (IsBorderless())
			QuickEnableBorders();
		else
			QuickDisableBorders();
	}

//Inner window and border window
	static RECT Inner()
	{
		RECT r;
		GetClientRect(Handle, out r);
		POINT p = new POINT();
		ClientToScreen(Handle, ref p);
		// GetClientRect always gives Left and Top as 0, so Right and Bottom are the size. For
		// example, origin (100,50) and client 800x600 give (100,50,900,650).
		return new RECT { Left = p.X, Top = p.Y, Right = p.X + r.Right, Bottom = p.Y + r.Bottom };
	}

	static RECT Outer()
	{
		RECT r;
		GetWindowRect(Handle, out r);
		return r;
	}

	static Rect ToRect(RECT r)
	{
		return new Rect(r.Left, r.Top, r.Right - r.Left, r.Bottom - r.Top);
	}

	public static Rect GetRect()
	{
		return ToRect(Inner());
	}

	public static Vector2 GetPosition()
	{
		Rect r = GetRect();
		return new Vector2(r.x, r.y);
	}

	public static Vector2 GetSize()
	{
		Rect r = GetRect();
		return new Vector2(r.width, r.height);
	}

	public static Rect GetBorderRect()
	{
		return ToRect(Outer());
	}

	public static Vector2 GetBorderPosition()
	{
		Rect r = GetBorderRect();
		return new Vector2(r.x, r.y);
	}

	public static Vector2 GetBorderSize()
	{
		Rect r = GetBorderRect();
		return new Vector2(r.width, r.height);
	}

	// Places the inner window; the border goes around it at its present thickness.
	static void Place(int x, int y, int width, int height)
	{
		RECT inner = Inner(), outer = Outer();
		// These are the border thickness on each side. With outer (92,19,908,658) and inner
		// (100,50,900,650) they are 8, 31, 8 and 8. Place(0,0,800,600) then calls
		// SetWindowPos(-8,-31,816,639).
		int left = inner.Left - outer.Left, top = inner.Top - outer.Top;
		int right = outer.Right - inner.Right, bottom = outer.Bottom - inner.Bottom;
		SetWindowPos(Handle, IntPtr.Zero, x - left, y - top, width + left + right, height + top + bottom, SWP_NOZORDER);
	}

	static int Clamp(float value, float min, float max)
	{
		// The minimum is applied last, so it wins when min exceeds max. The cast truncates toward
		// zero.
		return (int)Math.Max(min, Math.Min(max, value));
	}

	public static void SetRect(int x, int y, int width, int height)
	{
		// Only the size is clamped; x and y pass through unchanged.
		Place(x, y, Clamp(width, Limitations.x, Limitations.y), Clamp(height, Limitations.z, Limitations.w));
	}

	public static void SetRect(Rect rect)
	{
		SetRect((int)rect.x, (int)rect.y, (int)rect.width, (int)rect.height);
	}

	public static void SetPosition(int x, int y)
	{
		Vector2 size = GetSize();
		// The current size is reapplied without clamping.
		Place(x, y, (int)size.x, (int)size.y);
	}

	public static void SetSize(int width, int height)
	{
		Vector2 position = GetPosition();
		SetRect((int)position.x, (int)position.y, width, height);
	}

//Limitations
	public static void SetMinWidth(int width)
	{
		// The new limit affects only later SetRect, SetSize and Follow calls; the window is not
		// resized now.
		Limitations.x = width;
	}

	public static void SetMaxWidth(int width)
	{
		Limitations.y = width;
	}

	public static void SetMinHeight(int height)
	{
		Limitations.z = height;
	}

	public static void SetMaxHeight(int height)
	{
		Limitations.w = height;
	}

//Maximize, minimize, fullscreen and exit
	// false gives the largest size that the limitations allow, where the window is.
	public static void Maximize(bool maximize = true)
	{
		if (maximize)
			ShowWindow(Handle, SW_MAXIMIZE);
		else
			SetSize((int)Limitations.y, (int)Limitations.w);
	}

	public static void UnMaximize()
	{
		ShowWindow(Handle, SW_RESTORE);
	}

	public static bool IsMaximized()
	{
		return IsZoomed(Handle);
	}

	public static void Minimize()
	{
		ShowWindow(Handle, SW_MINIMIZE);
	}

	public static void Fullscreen()
	{
		QuickDisableBorders();
		// Borders go first, so that Place measures the thickness of the borderless window.
		Place(0, 0, Screen.currentResolution.width, Screen.currentResolution.height);
	}

	public static void Exit()
	{
		Application.Quit();
	}

	public static void ForceExit()
	{
		// The process ends at once, without Application.Quit or any later frame.
		Process.GetCurrentProcess().Kill();
	}

//Grab and resize: the named edges follow the cursor, the opposite ones stay put
	static void DragStart(int edges, float ratio)
	{
		GetCursorPos(out dragCursor);
		dragRect = Inner();
		dragEdges = edges;
		dragRatio = ratio;
		// Follow begins moving the window from the next onBeforeRender.
		MoveWindow = true;
	}

	// An end stops only its own drag.
	static void DragEnd(int edges)
	{
		// A different drag that started since then keeps running.
		if (dragEdges == edges)
			MoveWindow = false;
	}

	static void Follow()
	{
		if (!MoveWindow)
			return;
		POINT cursor;
		GetCursorPos(out cursor);
		// The offset from the drag's start; for example, a cursor 30 pixels right of where it was
		// gives dx 30.
		int dx = cursor.X - dragCursor.X, dy = cursor.Y - dragCursor.Y;
		int left = dragRect.Left + ((dragEdges & LEFT) != 0 ? dx : 0);
		int right = dragRect.Right + ((dragEdges & RIGHT) != 0 ? dx : 0);
		int top = dragRect.Top + ((dragEdges & TOP) != 0 ? dy : 0);
		int bottom = dragRect.Bottom + ((dragEdges & BOTTOM) != 0 ? dy : 0);
		// A grab sets both LEFT and RIGHT, so width and height stay at their starting values.
		int width = Clamp(right - left, Limitations.x, Limitations.y);
		int height = Clamp(bottom - top, Limitations.z, Limitations.w);
		// With a ratio the size that the drag changes sets the other one.
		if (dragRatio > 0 && (dragEdges & (LEFT | RIGHT)) != 0)
			height = Clamp(width / dragRatio, Limitations.z, Limitations.w);
		else if (dragRatio > 0)
			width = Clamp(height * dragRatio, Limitations.x, Limitations.y);
		// Only when LEFT moves without RIGHT does the right edge stay put. For example, left 100
		// and right 900 with dx 750 give width 50, which a minimum of 200 raises, so x = 900 - 200
		// = 700. In every other case the left edge is the anchor.
		int x = (dragEdges & (LEFT | RIGHT)) == LEFT ? right - width : left;
		int y = (dragEdges & (TOP | BOTTOM)) == TOP ? bottom - height : top;
		Place(x, y, width, height);
	}

	/// <summary>
	/// A grab never uses a ratio.
	/// </summary>
	public static void GrabStart() { DragStart(GRAB, 0); }
	public static void GrabEnd() { DragEnd(GRAB); }
	public static void ResizeLeftStart(float ratio = 0) { DragStart(LEFT, ratio); }
	public static void ResizeLeftEnd() { DragEnd(LEFT); }
	public static void ResizeDownLeftStart(float ratio = 0) { DragStart(BOTTOM | LEFT, ratio); }
	public static void ResizeDownLeftEnd() { DragEnd(BOTTOM | LEFT); }
	public static void ResizeDownStart(float ratio = 0) { DragStart(BOTTOM, ratio); }
	public static void ResizeDownEnd() { DragEnd(BOTTOM); }
	public static void ResizeDownRightStart(float ratio = 0) { DragStart(BOTTOM | RIGHT, ratio); }
	public static void ResizeDownRightEnd() { DragEnd(BOTTOM | RIGHT); }
	public static void ResizeRightStart(float ratio = 0) { DragStart(RIGHT, ratio); }
	public static void ResizeRightEnd() { DragEnd(RIGHT); }
	public static void ResizeRightTopStart(float ratio = 0) { DragStart(RIGHT | TOP, ratio); }
	public static void ResizeRightTopEnd() { DragEnd(RIGHT | TOP); }
	public static void ResizeTopStart(float ratio = 0) { DragStart(TOP, ratio); }
	public static void ResizeTopEnd() { DragEnd(TOP); }
	public static void ResizeTopLeftStart(float ratio = 0) { DragStart(TOP | LEFT, ratio); }
	public static void ResizeTopLeftEnd() { DragEnd(TOP | LEFT); }

//Flashing the caption and the taskbar button
	static void Flash(uint flags, int count, float ms)
	{
		FLASHWINFO info = new FLASHWINFO { hwnd = Handle, dwFlags = flags, uCount = (uint)count, dwTimeout = (uint)ms };
		// SizeOf is taken after the struct is built, so cbSize matches the layout that
		// FlashWindowEx reads.
		info.cbSize = (uint)Marshal.SizeOf(info);
		FlashWindowEx(ref info);
	}

	/// <summary>
	/// With FLASHW_TIMER the window flashes until FlashEnd, and a timeout of zero uses the default
	/// rate. The count overloads drop the timer and flash that many times.
	/// </summary>
	public static void FlashStart() { Flash(FLASHW_ALL | FLASHW_TIMER, 0, 0); }
	public static void FlashStart(float ms) { Flash(FLASHW_ALL | FLASHW_TIMER, 0, ms); }
	public static void FlashStart(int count) { Flash(FLASHW_ALL, count, 0); }
	public static void FlashStart(float ms, int count) { Flash(FLASHW_ALL, count, ms); }

	// "Caption" or "Taskbar" flashes only that part.
	public static void FlashStart(string part)
	{
		// Any other string, null included, flashes both parts.
		uint flags = part == "Caption" ? FLASHW_CAPTION : part == "Taskbar" ? FLASHW_TRAY : FLASHW_ALL;
		Flash(flags | FLASHW_TIMER, 0, 0);
	}

	public static void FlashEnd() { Flash(FLASHW_STOP, 0, 0); }
	/// <summary>
	/// FLASHW_TIMERNOFG keeps flashing until the window comes to the foreground.
	/// </summary>
	public static void FlashUntilFocus(int count) { Flash(FLASHW_ALL | FLASHW_TIMERNOFG, count, 0); }

//Title
	public static void SetTitle(string title)
	{
		SetWindowTextW(Handle, title);
	}

	public static string GetTitle()
	{
		// Titles longer than the buffer come back cut short.
		StringBuilder title = new StringBuilder(256);
		GetWindowTextW(Handle, title, title.Capacity);
		return title.ToString();
	}
}

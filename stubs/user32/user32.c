/* Stand-in for Windows' window manager (user32.dll), which can't be had here: not Windows' code.
   It keeps one window in memory on a 1920x1080 display and exports the calls that Window.cs imports,
   plus SetCursorPos for the start. The build compiles it to user32.dll.so, the name .NET on Linux
   loads for [DllImport("user32.dll")]. Each call that changes something prints one line. */
#include <stdio.h>
#include <stdint.h>

typedef int BOOL;
typedef void *HWND;
typedef uint16_t WCHAR;
typedef struct { int32_t left, top, right, bottom; } RECT;
typedef struct { int32_t x, y; } POINT;
typedef struct { uint32_t cbSize; HWND hwnd; uint32_t dwFlags, uCount, dwTimeout; } FLASHWINFO;

#define GWL_STYLE (-16)
#define WS_CAPTION 0x00C00000
#define SWP_NOSIZE 0x1
#define SWP_NOMOVE 0x2
#define SW_MAXIMIZE 3
#define SW_MINIMIZE 6
#define SW_RESTORE 9

static RECT window = { 100, 100, 1116, 824 }, restored;
static int32_t style = 0x10CF0000; /* WS_VISIBLE | WS_OVERLAPPEDWINDOW */
static int maximized, minimized;
static WCHAR title[256] = { 'G', 'a', 'm', 'e' };
static POINT cursor;

/* The inner (client) area: the window less its border while it has a caption. */
static RECT inner(void)
{
    RECT r = window;
    if (style & WS_CAPTION) { r.left += 8; r.top += 31; r.right -= 8; r.bottom -= 8; }
    return r;
}

static void report(const char *call)
{
    RECT in = inner();
    printf("user32: %s -> window %d,%d %dx%d, inner %d,%d %dx%d, %s, %s, \"", call,
           window.left, window.top, window.right - window.left, window.bottom - window.top,
           in.left, in.top, in.right - in.left, in.bottom - in.top, (style & WS_CAPTION) ? "borders" : "borderless",
           maximized ? "maximized" : minimized ? "minimized" : "normal");
    for (int i = 0; title[i]; i++) putchar(title[i] < 128 ? title[i] : '?');
    printf("\"\n");
    fflush(stdout);
}

HWND GetActiveWindow(void) { return (HWND)1; }

int32_t GetWindowLong(HWND hWnd, int nIndex) { return nIndex == GWL_STYLE ? style : 0; }

int32_t SetWindowLong(HWND hWnd, int nIndex, int32_t dwNewLong)
{
    int32_t old = GetWindowLong(hWnd, nIndex);
    if (nIndex == GWL_STYLE) { style = dwNewLong; report("SetWindowLong"); }
    return old;
}

BOOL SetWindowPos(HWND hWnd, HWND hWndInsertAfter, int X, int Y, int cx, int cy, uint32_t uFlags)
{
    if (!(uFlags & SWP_NOMOVE)) { window.right += X - window.left; window.bottom += Y - window.top; window.left = X; window.top = Y; }
    if (!(uFlags & SWP_NOSIZE)) { window.right = window.left + cx; window.bottom = window.top + cy; }
    report("SetWindowPos");
    return 1;
}

BOOL GetWindowRect(HWND hWnd, RECT *lpRect) { *lpRect = window; return 1; }

BOOL GetClientRect(HWND hWnd, RECT *lpRect)
{
    RECT in = inner();
    lpRect->left = lpRect->top = 0; lpRect->right = in.right - in.left; lpRect->bottom = in.bottom - in.top;
    return 1;
}

BOOL ClientToScreen(HWND hWnd, POINT *lpPoint)
{
    RECT in = inner();
    lpPoint->x += in.left; lpPoint->y += in.top;
    return 1;
}

/* Maximize covers the display; restore brings the rect from before back. */
BOOL ShowWindow(HWND hWnd, int nCmdShow)
{
    if (nCmdShow == SW_MAXIMIZE && !maximized) { restored = window; window = (RECT){ 0, 0, 1920, 1080 }; maximized = 1; }
    if (nCmdShow == SW_RESTORE && maximized && !minimized) { window = restored; maximized = 0; }
    minimized = nCmdShow == SW_MINIMIZE;
    report("ShowWindow");
    return 1;
}

BOOL IsZoomed(HWND hWnd) { return maximized; }

BOOL GetCursorPos(POINT *lpPoint) { *lpPoint = cursor; return 1; }

BOOL SetCursorPos(int X, int Y)
{
    cursor.x = X; cursor.y = Y;
    printf("user32: SetCursorPos -> cursor %d,%d\n", X, Y);
    fflush(stdout);
    return 1;
}

BOOL FlashWindowEx(FLASHWINFO *pfwi)
{
    printf("user32: FlashWindowEx -> flags %u, count %u, timeout %u\n", pfwi->dwFlags, pfwi->uCount, pfwi->dwTimeout);
    fflush(stdout);
    return 1;
}

BOOL SetWindowTextW(HWND hWnd, const WCHAR *lpString)
{
    int i = 0;
    for (; lpString[i] && i < 255; i++) title[i] = lpString[i];
    title[i] = 0;
    report("SetWindowTextW");
    return 1;
}

int GetWindowTextW(HWND hWnd, WCHAR *lpString, int nMaxCount)
{
    int i = 0;
    for (; title[i] && i < nMaxCount - 1; i++) lpString[i] = title[i];
    lpString[i] = 0;
    return i;
}

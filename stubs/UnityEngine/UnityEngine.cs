// A plain stand-in for the Unity engine, which is not rebuilt here: only the members that src/ and the
// start (example/) call. The start sets what the engine would (Screen, Time, Event.current, Input) each
// frame; GUI notes the text that it draws, and the engine's own actions print a line.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour { }

    public class HideInInspector : Attribute { }

    public class Texture2D { }

    public class Transform
    {
        // The cube is not drawn here.
        public void Rotate(Vector3 eulers) { }
    }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static Vector2 zero { get { return new Vector2(0, 0); } }
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 operator *(Vector3 v, float f) { return new Vector3(v.x * f, v.y * f, v.z * f); }
    }

    public struct Vector4
    {
        public float x, y, z, w;
        public Vector4(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
        public override string ToString() { return FormattableString.Invariant($"({x:F1}, {y:F1}, {z:F1}, {w:F1})"); }
    }

    public struct Rect
    {
        public float x, y, width, height;
        public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
        public bool Contains(Vector2 point) { return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height; }
        public override string ToString() { return FormattableString.Invariant($"(x:{x:F2}, y:{y:F2}, width:{width:F2}, height:{height:F2})"); }
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public static Color cyan { get { return new Color(0, 1, 1, 1); } }
        public static Color white { get { return new Color(1, 1, 1, 1); } }
    }

    public class GUIStyle { public int fontSize; }

    public class GUISkin { public GUIStyle label = new GUIStyle(); }

    public static class GUI
    {
        static readonly GUISkin defaultSkin = new GUISkin();
        static GUISkin current = defaultSkin;
        public static Color color;
        // The start: the text of all that the frame drew.
        public static readonly List<string> drawn = new List<string>();

        public static GUISkin skin { get { return current; } set { current = value ?? defaultSkin; } }
        public static void Label(Rect position, string text) { drawn.Add(text); }
        public static void Box(Rect position, string text) { drawn.Add(text); }

        public static bool Button(Rect position, string text)
        {
            drawn.Add(text);
            return Event.current.type == EventType.MouseUp && Event.current.button == 0 && position.Contains(Event.current.mousePosition);
        }

        public static string TextField(Rect position, string text, int maxLength)
        {
            if (Event.current.type == EventType.KeyDown && position.Contains(Event.current.mousePosition))
                text = Event.current.typed.Length > maxLength ? Event.current.typed.Substring(0, maxLength) : Event.current.typed;
            drawn.Add(text);
            return text;
        }
    }

    public enum EventType { MouseDown, MouseUp, KeyDown, Repaint }

    public class Event
    {
        public static Event current;
        public EventType type;
        public int button;
        public Vector2 mousePosition;
        // The start: the text typed in a KeyDown event.
        public string typed;
    }

    public enum KeyCode { Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, E, H, J, R, T, W, Mouse0, Mouse1 }

    public static class Input
    {
        static readonly HashSet<KeyCode> held = new HashSet<KeyCode>(), down = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();

        public static bool GetKey(KeyCode key) { return held.Contains(key); }
        public static bool GetKeyDown(KeyCode key) { return down.Contains(key); }
        public static bool GetKeyUp(KeyCode key) { return up.Contains(key); }

        // The start: a key goes down or up in this frame; NextFrame ends the frame.
        public static void SetKey(KeyCode key, bool pressed)
        {
            if (pressed) { held.Add(key); down.Add(key); }
            else { held.Remove(key); up.Add(key); }
        }

        public static void NextFrame() { down.Clear(); up.Clear(); }
    }

    public struct Resolution { public int width, height; }

    public static class Screen
    {
        // The start: the window's inner size.
        public static int width, height;
        public static Resolution currentResolution { get { return new Resolution { width = 1920, height = 1080 }; } }
        public static void SetResolution(int width, int height, bool fullscreen) { Console.WriteLine("Screen.SetResolution " + width + "x" + height + (fullscreen ? " fullscreen" : " windowed")); }
    }

    public enum CursorMode { Auto }

    public static class Cursor
    {
        static Texture2D texture;
        public static void SetCursor(Texture2D texture, Vector2 hotspot, CursorMode cursorMode) { Cursor.texture = texture; }
    }

    public static class Time { public static float deltaTime; }

    public static class Random
    {
        static readonly System.Random random = new System.Random();
        public static int Range(int min, int max) { return random.Next(min, max); }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine("Debug.Log " + message); }
    }

    public static class Application
    {
        // Raised by the start every frame after OnGUI.
        public static Action onBeforeRender;
        // The start ends after the frame in which Quit was called.
        public static bool quitting;
        public static void Quit() { Console.WriteLine("Application.Quit"); quitting = true; }
    }
}

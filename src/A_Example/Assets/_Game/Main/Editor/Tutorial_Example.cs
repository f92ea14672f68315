/*
 * Demonstrates the Window API through hotkeys and an IMGUI panel. Start sets the size limits and
 * copies them into LimitText. Update maps key presses to moves, resizes, and drag or edge-resize
 * sessions. OnGUI draws text fields whose strings persist in RectText and LimitText between frames
 * and applies them on Set. It also offers maximize, fullscreen, exit and border buttons, and shows
 * the current window and border geometry along the bottom.
 */
using UnityEngine;

public class Tutorial_Example : MonoBehaviour
{
    void Start()
    {
        Window.SetMinWidth(100);
        Window.SetMaxWidth(1300);
        Window.SetMinHeight(50);
        Window.SetMaxHeight(800);

        // These strings must match the limits set above, because the right-hand fields display
        // LimitText and their Set button reapplies whatever the fields hold.
        LimitText[0] = "100";
        LimitText[1] = "1300";
        LimitText[2] = "50";
        LimitText[3] = "800";
    }

    /// <summary>
    /// Prefills the left-hand Left, Top, Width and Height fields, so pressing Set without editing
    /// places the window at 0,0 with a size of 1000 by 800.
    /// </summary>
    [HideInInspector]
    string[] RectText = new string[]{ "0", "0", "1000", "800" };

    [HideInInspector]
    string[] LimitText = new string[4];

    void Update()
    {
        // You can use these hotkeys with your own as in these are just examples.

        if (Input.GetKeyDown(KeyCode.W))
        {
            // Each press picks new random values, so repeated presses move the window to somewhere
            // between 100 and 199 on both axes, since the int overload of Random.Range excludes
            // its upper bound.
            Window.SetPosition(Random.Range(100,200), Random.Range(100,200));
        }

        if (Input.GetKeyDown(KeyCode.E))
        {
            Window.SetSize(Random.Range(500,700), Random.Range(300,600));
        }

        if (Input.GetKeyDown(KeyCode.R))
        {
            Window.SetRect(Random.Range(100,200), Random.Range(100,200), Random.Range(500,700), Random.Range(300,600));
        }

        if (Input.GetKeyDown(KeyCode.T))
        {
            // This goes through Unity's own resolution call in windowed mode instead of the Window
            // API.
            Screen.SetResolution(640, 480, false);
        }

        if (Input.GetKeyDown(KeyCode.Mouse1))
        {
            // Holding the right mouse button drags the window: the press starts the grab and only
            // the release ends it, so each Start needs its matching End.
            Window.GrabStart();
        }

        if (Input.GetKeyUp(KeyCode.Mouse1))
        {
            Window.GrabEnd();
        }

        if (Input.GetKeyDown(KeyCode.Alpha1))
        {
            // Keys 1 to 8 walk around the window's edges and corners, starting at the left edge;
            // each key starts a resize from that side on press and ends it on release.
            Window.ResizeLeftStart();
        }

        if (Input.GetKeyUp(KeyCode.Alpha1))
        {
            Window.ResizeLeftEnd();
        }
        if (Input.GetKeyDown(KeyCode.Alpha2))
        {
            Window.ResizeDownLeftStart();
        }

        if (Input.GetKeyUp(KeyCode.Alpha2))
        {
            Window.ResizeDownLeftEnd();
        }
        if (Input.GetKeyDown(KeyCode.Alpha3))
        {
            Window.ResizeDownStart();
        }

        if (Input.GetKeyUp(KeyCode.Alpha3))
        {
            Window.ResizeDownEnd();
        }
        if (Input.GetKeyDown(KeyCode.Alpha4))
        {
            Window.ResizeDownRightStart();
        }

        if (Input.GetKeyUp(KeyCode.Alpha4))
        {
            Window.ResizeDownRightEnd();
        }
        if (Input.GetKeyDown(KeyCode.Alpha5))
        {
            Window.ResizeRightStart();
        }

        if (Input.GetKeyUp(KeyCode.Alpha5))
        {
            Window.ResizeRightEnd();
        }
        if (Input.GetKeyDown(KeyCode.Alpha6))
        {
            Window.ResizeRightTopStart();
        }

        if (Input.GetKeyUp(KeyCode.Alpha6))
        {
            Window.ResizeRightTopEnd();
        }
        if (Input.GetKeyDown(KeyCode.Alpha7))
        {
            Window.ResizeTopStart();
        }

        if (Input.GetKeyUp(KeyCode.Alpha7))
        {
            Window.ResizeTopEnd();
        }
        if (Input.GetKeyDown(KeyCode.Alpha8))
        {
            Window.ResizeTopLeftStart();
        }

        if (Input.GetKeyUp(KeyCode.Alpha8))
        {
            Window.ResizeTopLeftEnd();
        }

        // J and H switch the borders off and on directly, while the Toggle Borders button below
        // uses Window.Border instead.
        if (Input.GetKeyDown(KeyCode.J))
        {
            Window.QuickDisableBorders();
        }

        if (Input.GetKeyDown(KeyCode.H))
        {
            Window.QuickEnableBorders();
        }
    }

    void OnGUI()
    {
        GUI.Label(new Rect(3,10,950,50), "LEFT :");
        // The field's text is stripped of every non-digit before being drawn and is capped at 4
        // characters, so RectText only ever holds 0 to 9999 or an empty string, and typed letters
        // vanish on the next repaint.
        RectText[0] = GUI.TextField(new Rect(45,10,35,20), System.Text.RegularExpressions.Regex.Replace(RectText[0], "[^0-9]", ""), 4);

        GUI.Label(new Rect(3,35,50,50), "TOP :");
        RectText[1] = GUI.TextField(new Rect(45,35,35,20), System.Text.RegularExpressions.Regex.Replace(RectText[1], "[^0-9]", ""), 4);

        GUI.Label(new Rect(3,60,50,50), "Width :");
        RectText[2] = GUI.TextField(new Rect(45,60,35,20), System.Text.RegularExpressions.Regex.Replace(RectText[2], "[^0-9]", ""), 4);

        GUI.Label(new Rect(3,85,50,50), "Height :");
        RectText[3] = GUI.TextField(new Rect(45,85,35,20), System.Text.RegularExpressions.Regex.Replace(RectText[3], "[^0-9]", ""), 4);

        if (GUI.Button(new Rect(5,110,80,40),"Set"))
        {
            // int.Parse throws on an empty string, so Set applies only when all four fields hold
            // digits and otherwise just logs.
            if (RectText[0] != "" && RectText[1] != "" && RectText[2] != "" && RectText[3] != "")
            {
                Window.SetRect(new Rect(int.Parse(RectText[0]), int.Parse(RectText[1]), int.Parse(RectText[2]),int.Parse(RectText[3])));
            }
            else
            {
                Debug.Log("All values must be filled");
            }
        }

        // These fields are anchored to the right edge through Screen.width: with a 1000-pixel-wide
        // window the label starts at x 870 and the field at x 955.
        GUI.Label(new Rect(Screen.width - 130,10,110,50), "Min Width :");
        LimitText[0] = GUI.TextField(new Rect(Screen.width - 45,10,35,20), System.Text.RegularExpressions.Regex.Replace(LimitText[0], "[^0-9]", ""), 4);

        GUI.Label(new Rect(Screen.width - 130,35,110,50), "Max Width :");
        LimitText[1] = GUI.TextField(new Rect(Screen.width - 45,35,35,20), System.Text.RegularExpressions.Regex.Replace(LimitText[1], "[^0-9]", ""), 4);

        GUI.Label(new Rect(Screen.width - 130,60,110,50), "Min Height :");
        LimitText[2] = GUI.TextField(new Rect(Screen.width - 45,60,35,20), System.Text.RegularExpressions.Regex.Replace(LimitText[2], "[^0-9]", ""), 4);

        GUI.Label(new Rect(Screen.width - 130,85,110,50), "Max Height :");
        LimitText[3] = GUI.TextField(new Rect(Screen.width - 45,85,35,20), System.Text.RegularExpressions.Regex.Replace(LimitText[3], "[^0-9]", ""), 4);

        if (GUI.Button(new Rect(Screen.width - 110,110,80,40),"Set"))
        {
            if (LimitText[0] != "" && LimitText[1] != "" && LimitText[2] != "" && LimitText[3] != "")
            {
                Window.SetMinWidth(int.Parse(LimitText[0]));
                Window.SetMaxWidth(int.Parse(LimitText[1]));
                Window.SetMinHeight(int.Parse(LimitText[2]));
                Window.SetMaxHeight(int.Parse(LimitText[3]));
            }
            else
            {
                Debug.Log("All values must be filled");
            }
        }

        // The action buttons sit in a row around the window's center, offset from -375 to +200
        // pixels, and UnMaximize sits 50 pixels below Maximize; with an 800 by 600 window, Max
        // Size starts at x 25, y 275.
        if (GUI.Button(new Rect((Screen.width / 2) - 375, (Screen.height / 2) - 25, 100, 50), "Max Size"))
        {
            // This differs from the Maximize button only by passing false.
            Window.Maximize(false);
        }

        if (GUI.Button(new Rect((Screen.width / 2) - 275, (Screen.height / 2) - 25, 100, 50), "Fullscreen"))
        {
            Window.Fullscreen();
        }

        if (GUI.Button(new Rect((Screen.width / 2) - 175, (Screen.height / 2) - 25, 100, 50), "Maximize"))
        {
            Window.Maximize();
        }

        if (GUI.Button(new Rect((Screen.width / 2) - 175, (Screen.height / 2) + 25, 100, 50), "UnMaximize"))
        {
            Window.UnMaximize();
        }

        if (GUI.Button(new Rect((Screen.width / 2) - 75, (Screen.height / 2) - 25, 100, 50), "Minimize"))
        {
            Window.Minimize();
        }

        if (GUI.Button(new Rect((Screen.width / 2) + 25, (Screen.height / 2) - 25, 75, 50), "Exit"))
        {
            Window.Exit();
        }

        if (GUI.Button(new Rect((Screen.width / 2) + 100, (Screen.height / 2) - 25, 100, 50), "Force Exit"))
        {
            Window.ForceExit();
        }

        if (GUI.Button(new Rect((Screen.width / 2) + 200, (Screen.height / 2) - 25, 100, 50), "Toggle Borders"))
        {
            Window.Border();
        }

        // The status lines stack upward from the bottom edge in 20-pixel steps and query the
        // Window API afresh on every OnGUI call.
        GUI.Label(new Rect(10, Screen.height - 20, 500, 50), "Window Top Left corner is at :" + Window.GetPosition().x + " , " + Window.GetPosition().y);
        GUI.Label(new Rect(10, Screen.height - 40, 500, 50), "Border Top Left corner is at :" + Window.GetBorderPosition().x + " , " + Window.GetBorderPosition().y);
        GUI.Label(new Rect(10, Screen.height - 60, 500, 50), "Border Width : " + Window.GetBorderSize().x + " , Border Height : " + Window.GetBorderSize().y);
        GUI.Label(new Rect(10, Screen.height - 80, 500, 50), "Window Width : " + Window.GetSize().x + " , Window Height : " + Window.GetSize().y);

        if (Window.IsBorderless() == true)
        {
            GUI.Label(new Rect(10, Screen.height - 100, 500, 50), "Window Borderless : true");
        }
        else
        {
            GUI.Label(new Rect(10, Screen.height - 100, 500, 50), "Window Borderless : false");
        }

        GUI.Label(new Rect(10, Screen.height - 120, 500, 50), "Below values are Wrong in the editor !!");
    }
}

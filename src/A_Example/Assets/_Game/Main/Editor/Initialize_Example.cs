/*
 * Once the window reports it has finished loading, this sizes and places it a single time, either
 * at InitialWindowPosition or centered on the current screen resolution.
 */
using UnityEngine;

public class Initialize_Example : MonoBehaviour
{
    void Update()
    {
        if (Window.IsDoneLoading() == true && Once == false)
        {
            if (Window.IsBorderless() == true)
            {
                if (UseInitialWindowPosition == true)
                {
                    // Set the window position and size (W x H).
                    Window.SetRect((int)InitialWindowPosition.x, (int)InitialWindowPosition.y, InitialWindowWidth, InitialWindowHeight);
                    Once = true;
                }
                else
                {
                    // Center the window on the screen and set its size (W x H).
                    Window.SetRect((Screen.currentResolution.width / 2) - (InitialWindowWidth / 2), (Screen.currentResolution.height / 2) - (InitialWindowHeight / 2), InitialWindowWidth, InitialWindowHeight);
                    // With a 1920x1080 resolution and an 800x600 window, the rect starts at
                    // (960-400, 540-300) = (560, 240).
                    Once = true;
                }

            }
            else
            {
                // Once stays false here, so a later frame that finds the window borderless applies
                // the rect.
                Window.QuickDisableBorders();
            }
        }
    }

    public int InitialWindowWidth;
    public int InitialWindowHeight;
    public bool UseInitialWindowPosition;
    public Vector2 InitialWindowPosition;
    bool Once;
}

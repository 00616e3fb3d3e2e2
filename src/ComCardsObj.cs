/*
 * Sets startup defaults, fits the window to a size that is a whole multiple of 640x360, and
 * preloads the next scene. Start writes episode and volume values to Game_State and launches
 * LoadScene. It then runs a width pass and a height pass that may each call Screen.SetResolution
 * and fill Game_State.HoldingResX/Y, before final overrides and the BaseX/BaseY record. LoadScene
 * holds the loaded scene back until AnimationEnd rises above zero.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;



public class ComCardsObj : MonoBehaviour {
	// Use this for initialization
    public int AnimationEnd { get; set; }
    public int Timer { get; set; }
    /// <summary>
    /// Scale factors of the display against 640 wide and 360 high; a whole number means the display
    /// is an exact multiple and that pass makes no switch.
    /// </summary>
    public float m_division;
    public float m_division2;
    public float m_div;
    public float m_div2; 
	void Start () {
        Game_State.EP_State = 1;
        Game_State.MS_Vol = 0.5f;
        Game_State.SF_Vol = 0.6f;
        // The coroutine runs to its first yield now and starts the load on the next frame.
        StartCoroutine(LoadScene());




        m_div = UnityEngine.Screen.currentResolution.width;
        m_division = m_div / 640f;
        // Example: a 1366-wide display gives 1366/640 ≈ 2.13, not whole, so it falls to the 1280
        // tier and is set to 1280x720 in its current fullscreen mode; 1920 gives exactly 3 and
        // skips this block.
        if (m_division != Mathf.Round(m_division))
        {
            if (UnityEngine.Screen.currentResolution.width >= 1920)
            {
                if (UnityEngine.Screen.fullScreen)
                    Screen.SetResolution(1920, 1080, true);
                if (!UnityEngine.Screen.fullScreen)
                    Screen.SetResolution(1920, 1080, false);
                Game_State.HoldingResX = 1920; Game_State.HoldingResY = 1080;
            }
            else if (UnityEngine.Screen.currentResolution.width >= 1280)
            {
                if (UnityEngine.Screen.fullScreen)
                    Screen.SetResolution(1280, 720, true);
                if (!UnityEngine.Screen.fullScreen)
                    Screen.SetResolution(1280, 720, false);
                Game_State.HoldingResX = 1280; Game_State.HoldingResY = 720;

            }
            else if (UnityEngine.Screen.currentResolution.width >= 640)
            {

                if (UnityEngine.Screen.fullScreen)
                    Screen.SetResolution(640, 360, true);
                if (!UnityEngine.Screen.fullScreen)
                    Screen.SetResolution(640, 360, false);
                Game_State.HoldingResX = 640; Game_State.HoldingResY = 360;
            }
            // These exact-width checks can overwrite the tier's Holding values; fullscreen reads
            // the display mode, windowed reads the window size, and 640 wide is stored as 640x480
            // here.
            if (UnityEngine.Screen.fullScreen)
            {
                if (UnityEngine.Screen.currentResolution.width == 1920)
                { Game_State.HoldingResX = 1920; Game_State.HoldingResY = 1080;}
                if (UnityEngine.Screen.currentResolution.width == 1280)
                { Game_State.HoldingResX = 1280; Game_State.HoldingResY = 720; }
                if (UnityEngine.Screen.currentResolution.width == 640)
                { Game_State.HoldingResX = 640; Game_State.HoldingResY = 480; }
            }
            if (!UnityEngine.Screen.fullScreen)
            {
                if (UnityEngine.Screen.width == 1920)
                { Game_State.HoldingResX = 1920; Game_State.HoldingResY = 1080; }
                if (UnityEngine.Screen.width == 1280)
                { Game_State.HoldingResX = 1280; Game_State.HoldingResY = 720; }
                if (UnityEngine.Screen.width == 640)
                { Game_State.HoldingResX = 640; Game_State.HoldingResY = 480; }
            }
            // This runs after the tiered choice and uses 640x360 only when no tier above fits the
            // display.
            if (UnityEngine.Screen.currentResolution.width < 640)
            {
                if (UnityEngine.Screen.fullScreen)
                    Screen.SetResolution(640, 360, true);
                if (!UnityEngine.Screen.fullScreen)
                    Screen.SetResolution(640, 360, false);
                Game_State.HoldingResX = 640; Game_State.HoldingResY = 360;
            }
        }



        // The height pass repeats the logic against 360; with 1366x768, 768/360 ≈ 2.13 picks
        // 1280x720 again, so both passes may call SetResolution within one Start.
        m_div2 = UnityEngine.Screen.currentResolution.height;
        m_division2 = m_div2 / 360f;
        if (m_division2 != Mathf.Round(m_division2))
        {
            if (UnityEngine.Screen.currentResolution.height >= 1080)
            {
                if (UnityEngine.Screen.fullScreen)
                    Screen.SetResolution(1920, 1080, true);
                if (!UnityEngine.Screen.fullScreen)
                    Screen.SetResolution(1920, 1080, false);
                Game_State.HoldingResX = 1920; Game_State.HoldingResY = 1080;
            }
            else if (UnityEngine.Screen.currentResolution.height >= 720)
            {
                if (UnityEngine.Screen.fullScreen)
                    Screen.SetResolution(1280, 720, true);
                if (!UnityEngine.Screen.fullScreen)
                    Screen.SetResolution(1280, 720, false);
                Game_State.HoldingResX = 1280; Game_State.HoldingResY = 720;
            }
            else if (UnityEngine.Screen.currentResolution.height >= 360)
            {

                if (UnityEngine.Screen.fullScreen)
                    Screen.SetResolution(640, 360, true);
                if (!UnityEngine.Screen.fullScreen)
                    Screen.SetResolution(640, 360, false);
                Game_State.HoldingResX = 640; Game_State.HoldingResY = 360;
            }
            if (UnityEngine.Screen.fullScreen)
            {
                if (UnityEngine.Screen.currentResolution.height == 1080)
                { Game_State.HoldingResX = 1920; Game_State.HoldingResY = 1080; }
                if (UnityEngine.Screen.currentResolution.height == 720)
                { Game_State.HoldingResX = 1280; Game_State.HoldingResY = 720; }
                if (UnityEngine.Screen.currentResolution.height == 360)
                { Game_State.HoldingResX = 640; Game_State.HoldingResY = 360; }
            }
            if (!UnityEngine.Screen.fullScreen)
            {
                if (UnityEngine.Screen.height == 1080)
                { Game_State.HoldingResX = 1920; Game_State.HoldingResY = 1080; }
                if (UnityEngine.Screen.height == 720)
                { Game_State.HoldingResX = 1280; Game_State.HoldingResY = 720; }
                if (UnityEngine.Screen.height == 360)
                { Game_State.HoldingResX = 640; Game_State.HoldingResY = 360; }
            }

        }
        // Fullscreen replaces every earlier Holding value with the display mode; windowed keeps
        // them unless the window width is exactly 1920, 1280 or 640. Screen.width here can still
        // be the size from before SetResolution, since Unity applies the switch after the current
        // frame.
        if (UnityEngine.Screen.fullScreen)
        { Game_State.HoldingResX = UnityEngine.Screen.currentResolution.width; Game_State.HoldingResY = UnityEngine.Screen.currentResolution.height; }
        if (!UnityEngine.Screen.fullScreen)
        {
            if (UnityEngine.Screen.width == 1920)
            { Game_State.HoldingResX = 1920; Game_State.HoldingResY = 1080; }
            if (UnityEngine.Screen.width == 1280)
            { Game_State.HoldingResX = 1280; Game_State.HoldingResY = 720; }
            if (UnityEngine.Screen.width == 640)
            { Game_State.HoldingResX = 640; Game_State.HoldingResY = 480; }
        }
        // BaseX/BaseY take the display's resolution, whatever mode was set above.
        Game_State.BaseX = UnityEngine.Screen.currentResolution.width;
        Game_State.BaseY = UnityEngine.Screen.currentResolution.height;

    }

	
	// Update is called once per frame
	void Update () {
		
	}

    /// <summary>
    /// Loads 03_ConsoleCheck in the background but keeps it inactive; with allowSceneActivation
    /// false the operation does not report done, so the loop polls each frame.
    /// </summary>
    IEnumerator LoadScene()
    {
        yield return null;

        AsyncOperation asyncOperation = SceneManager.LoadSceneAsync("03_ConsoleCheck");
        asyncOperation.allowSceneActivation = false;

        while (!asyncOperation.isDone)
        {
            // Once AnimationEnd is above zero, activation is allowed, the scene switches in and
            // isDone ends the loop.
            if (AnimationEnd > 0)
            {
                
                asyncOperation.allowSceneActivation = true;
            }
            yield return null;
        }
    }
}

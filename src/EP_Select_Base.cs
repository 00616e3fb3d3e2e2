/*
 * Runs the episode select menu. Each frame, Update reads the controller flags on PC_Ctrl to move
 * between tabs and options. On the confirm button it hands off to a map loader, and on the back
 * button it returns to the start screen; OnGUI draws the matching header, panel and cursor.
 * Selection state sits in static properties, so it outlives this object and carries into the next
 * instance; Start resets all of it except the tab, which it sets only for known map IDs. Every
 * exit instantiates a prefab and destroys this object, and on a load SpawnMapID is written first
 * so the chosen map name stays behind.
 */
using UnityEngine;

public class EP_Select_Base : MonoBehaviour {
    /// <summary>
    /// Texture table read by fixed indices in OnGUI: 0 to 14 are strips in the header row, 15 to 18
    /// and 27 to 38 are platform-specific icons at the header ends in groups of four, 19 to 24 and
    /// 26 are body panels, and 25 is the cursor image, so it needs at least 39 entries.
    /// </summary>
    public Texture2D[] Images;
    /// <summary>
    /// Current tab index, kept within 0 to TabsCap by ActiveTabs.
    /// </summary>
    public static int EP_SelectedTab { get; set; }
    public static int EP_SelectedMap { get; set; }
    /// <summary>
    /// Row on the first level: 0 starts the episode or opens its map list, 1 continues; clamped to
    /// 0..1.
    /// </summary>
    public static int EP_SelectedOption { get; set; }
    /// <summary>
    /// Map index inside an open list, 0 to MapsCap; in OnGUI it also picks tab 1's body panel.
    /// </summary>
    public static int EP_SelectedOption2 { get; set; }
    /// <summary>
    /// 0 while choosing a row, 1 while choosing a map with left and right; decides which inputs
    /// ActiveTabs and ActiveSelections accept.
    /// </summary>
    public static int EP_SelectedOptionLevel { get; set; }
    /// <summary>
    /// Prefab spawned when backing out of the menu from level 0.
    /// </summary>
    public GameObject StartScreen;
    /// <summary>
    /// Prefab spawned for every load, whether a chosen map or a continue.
    /// </summary>
    public GameObject MapLoaderObject;
    /// <summary>
    /// Map name picked on confirm; being static, it is still readable after this object is
    /// destroyed. Start sets it to "None".
    /// </summary>
    public static string SpawnMapID { get; set; }

    /// <summary>
    /// Highest tab index allowed, copied from Game_State.EP_Tab_State in Start.
    /// </summary>
    public int TabsCap { get; set; }
    /// <summary>
    /// Highest map index in the list being shown, set when the list opens: 0 for tab 0, 4 for tab
    /// 1.
    /// </summary>
    public int MapsCap { get; set; }

    /// <summary>
    /// Forces the three-tab layout (EP_Tab_State 2) and caps tabs at index 2. Map_ID -1 to 3
    /// becomes tab Map_ID + 1; for Map_ID 2 or 3 that gives tab 3 or 4, which the first ActiveTabs
    /// clamps down to 2. Any other Map_ID keeps the static tab from the previous visit. The cursor
    /// starts on row 1 when ContinueLock is false, otherwise on row 0.
    /// </summary>
    private void Start () {
        Game_State.EP_Tab_State = 2;
        TabsCap = Game_State.EP_Tab_State;
        SpawnMapID = "None";
        if (OV_Controller.Map_ID == -1) { EP_SelectedTab = 0; }
        if (OV_Controller.Map_ID == 0) { EP_SelectedTab = 1; }
        if (OV_Controller.Map_ID == 1) { EP_SelectedTab = 2; }
        if (OV_Controller.Map_ID == 2) { EP_SelectedTab = 3; }
        if (OV_Controller.Map_ID == 3) { EP_SelectedTab = 4; }

        EP_SelectedOptionLevel = 0;
        EP_SelectedOption = 0;
        EP_SelectedOption2 = 0;
        if (!Game_State.ContinueLock) { EP_SelectedOption = 1; }

    }

    // Update is called once per frame
    private void Update () {
        // Order matters here. The back button in ActiveSelections can drop level 1 to level 0
        // before StartSelections checks the confirm button in the same frame. Destroy is deferred
        // to the end of the frame, so the later calls still run after a handoff.
        ActiveTabs ();
        ActiveSelections ();
        StartSelections ();
    }

    /// <summary>
    /// Clamps first, so a tab set out of range (Start can set up to 4) is pulled back before
    /// stepping. Shoulder buttons only move tabs at level 0, and each move resets
    /// EP_SelectedOption2 so the new tab's list starts at its first map. If both shoulders are down
    /// at tab 0, R1 moves to 1 and L1 then moves back to 0 in the same call.
    /// </summary>
    private void ActiveTabs () {
        if (EP_SelectedTab >= TabsCap) { EP_SelectedTab = TabsCap; }
        if (EP_SelectedTab <= 0) { EP_SelectedTab = 0; }

        if (PC_Ctrl.Shoulder_R1 && EP_SelectedTab >= 0 && EP_SelectedTab < TabsCap && EP_SelectedOptionLevel == 0) {
            EP_SelectedTab += 1;
            EP_SelectedOption2 = 0;
        }
        if (PC_Ctrl.Shoulder_L1 && EP_SelectedTab > 0 && EP_SelectedTab <= TabsCap && EP_SelectedOptionLevel == 0) {
            EP_SelectedTab -= 1;
            EP_SelectedOption2 = 0;
        }
    }
    //Changes selection
    private void ActiveSelections () {
        // The row is clamped to 0..1 before input, so up and down move one step at most and stop
        // at the ends.
        if (EP_SelectedOption >= 1) { EP_SelectedOption = 1; }
        if (EP_SelectedOption <= 0) { EP_SelectedOption = 0; }

        // Down and up act only at level 0, so the row stays fixed while a map list is open.
        if (PC_Ctrl.M_Down && EP_SelectedOption >= 0 && EP_SelectedOption < 1 && EP_SelectedOptionLevel == 0) {
            EP_SelectedOption += 1;
        }
        if (PC_Ctrl.M_Up && EP_SelectedOption > 0 && EP_SelectedOption <= 1 && EP_SelectedOptionLevel == 0) {
            EP_SelectedOption -= 1;
        }

        // At level 1, left and right move the map index between 0 and MapsCap; with MapsCap 4,
        // pressing right at index 4 does nothing.
        if (PC_Ctrl.M_Right && EP_SelectedOption2 >= 0 && EP_SelectedOption2 < MapsCap && EP_SelectedOptionLevel == 1) {
            EP_SelectedOption2 += 1;
        }
        if (PC_Ctrl.M_Left && EP_SelectedOption2 > 0 && EP_SelectedOption2 <= MapsCap && EP_SelectedOptionLevel == 1) {
            EP_SelectedOption2 -= 1;
        }

        // From level 0 the back button leaves the menu, spawning the start screen at (0.5, 0.5,
        // 0). From level 1 it closes the map list and puts the cursor on row 0, but keeps
        // EP_SelectedOption2, so the panel still shows that map.
        if (PC_Ctrl.Face_BT3) {
            if (EP_SelectedOptionLevel == 0) {
                Instantiate (StartScreen, new Vector3 (0.5f, 0.5f, 0), transform.rotation);
                Destroy (this.gameObject);
            } else if (EP_SelectedOptionLevel == 1) {
                EP_SelectedOptionLevel = 0;
                EP_SelectedOption = 0;
            }

        }

    }

    //Selects item and begins selected process
    private void StartSelections () {
        //A BUTTON
        if (PC_Ctrl.Face_BT1) {
            //EPISODE 1
            if (EP_SelectedTab == 0) {
                // On confirm, row 0 starts the tab's opening map until Game_State.Episode1_Clear
                // is set. After that, the first press opens a map list (level 1) and a later press
                // loads the map under EP_SelectedOption2. The open and load branches are
                // if/else-if, so one press cannot do both. Row 1 continues through GenericLoad
                // only when ContinueLock is false.
                if (EP_SelectedOption == 0 && !Game_State.Episode1_Clear) {
                    // SpawnMapID is written before the loader is created, so the name is already
                    // in place whenever the loader reads it.
                    SpawnMapID = "Start_EP0";
                    Instantiate (MapLoaderObject, new Vector3 (0, 0, 0), transform.rotation);
                    Destroy (this.gameObject);
                }
                if (EP_SelectedOption == 0 && Game_State.Episode1_Clear && EP_SelectedOptionLevel == 0) {
                    EP_SelectedOptionLevel = 1;
                    // With MapsCap 0, left and right cannot move off index 0, so this list loads
                    // only DebugMap0_1.
                    MapsCap = 0;
                } else if (EP_SelectedOption == 0 && Game_State.Episode1_Clear && EP_SelectedOptionLevel == 1) {
                    if (EP_SelectedOption2 == 0) {
                        SpawnMapID = "DebugMap0_1";
                        Instantiate (MapLoaderObject, new Vector3 (0, 0, 0), transform.rotation);
                        Destroy (this.gameObject);
                    }
                }
                if (EP_SelectedOption == 1 && !Game_State.ContinueLock) {
                    GenericLoad ();
                }

            }
            //EPISODE 2
            if (EP_SelectedTab == 1) {
                if (EP_SelectedOption == 0 && !Game_State.Episode1_Clear) {
                    SpawnMapID = "Start_EP1";
                    Instantiate (MapLoaderObject, new Vector3 (0, 0, 0), transform.rotation);
                    Destroy (this.gameObject);
                }
                if (EP_SelectedOption == 0 && Game_State.Episode1_Clear && EP_SelectedOptionLevel == 0) {
                    EP_SelectedOptionLevel = 1;
                    // Five maps, index 0 to 4. Each index loads LoadMap1_ followed by index + 1;
                    // for example, index 2 loads "LoadMap1_3".
                    MapsCap = 4;
                } else if (EP_SelectedOption == 0 && Game_State.Episode1_Clear && EP_SelectedOptionLevel == 1) {
                    if (EP_SelectedOption2 == 0) {
                        SpawnMapID = "LoadMap1_1";
                        Instantiate (MapLoaderObject, new Vector3 (0, 0, 0), transform.rotation);
                        Destroy (this.gameObject);
                    }
                    if (EP_SelectedOption2 == 1) {
                        SpawnMapID = "LoadMap1_2";
                        Instantiate (MapLoaderObject, new Vector3 (0, 0, 0), transform.rotation);
                        Destroy (this.gameObject);
                    }
                    if (EP_SelectedOption2 == 2) {
                        SpawnMapID = "LoadMap1_3";
                        Instantiate (MapLoaderObject, new Vector3 (0, 0, 0), transform.rotation);
                        Destroy (this.gameObject);
                    }
                    if (EP_SelectedOption2 == 3) {
                        SpawnMapID = "LoadMap1_4";
                        Instantiate (MapLoaderObject, new Vector3 (0, 0, 0), transform.rotation);
                        Destroy (this.gameObject);
                    }
                    if (EP_SelectedOption2 == 4) {
                        SpawnMapID = "LoadMap1_5";
                        Instantiate (MapLoaderObject, new Vector3 (0, 0, 0), transform.rotation);
                        Destroy (this.gameObject);
                    }
                }
                if (EP_SelectedOption == 1 && !Game_State.ContinueLock) {
                    GenericLoad ();
                }
            }
            //EPISODE 4
            if (EP_SelectedTab == 3) {
                // Row 0 on this tab starts its map directly, without checking Episode1_Clear or
                // opening a list.
                if (EP_SelectedOption == 0) {
                    SpawnMapID = "Start_EP3";
                    Instantiate (MapLoaderObject, new Vector3 (0, 0, 0), transform.rotation);
                    Destroy (this.gameObject);
                }
                if (EP_SelectedOption == 1 && !Game_State.ContinueLock) {
                    GenericLoad ();
                }
            }
            //EPISODE 5
            if (EP_SelectedTab == 4) {
                if (EP_SelectedOption == 0) {
                    SpawnMapID = "Start_EP4";
                    Instantiate (MapLoaderObject, new Vector3 (0, 0, 0), transform.rotation);
                    Destroy (this.gameObject);
                }
                if (EP_SelectedOption == 1 && !Game_State.ContinueLock) {
                    GenericLoad ();
                }

            }

        }
    }

    /// <summary>
    /// Continue path shared by the tabs: it loads under the fixed name "GenericLoad" and removes
    /// this menu the same way the other handoffs do.
    /// </summary>
    private void GenericLoad () {
        SpawnMapID = "GenericLoad";
        Instantiate (MapLoaderObject, new Vector3 (0, 0, 0), transform.rotation);
        Destroy (this.gameObject);
    }

    /// <summary>
    /// Reference layout size in GUI units; every rect in OnGUI is written in this 640x360 space.
    /// </summary>
    private float NativeWidth = 640f;
    private float NativeHeight = 360f;

    /// <summary>
    /// Draws in immediate mode on each GUI event. First comes one header layout chosen by
    /// Game_State.EP_Tab_State, where values 0 to 4 give one to five tabs going by its own
    /// comments. Then comes the row cursor or the map arrows.
    /// </summary>
    void OnGUI () {
        var WidthRatio = Screen.width / NativeWidth;
        var HeightRatio = Screen.height / NativeHeight;

        // Both axes use the height ratio so the layout keeps its shape. At 1920x1080 the factor is
        // 3, and on a 2560x1080 screen the 640-unit layout covers 1920 pixels from the left edge.
        GUI.matrix = Matrix4x4.TRS (new Vector3 (0f, 0f, 0f), Quaternion.identity, new Vector3 (HeightRatio, HeightRatio, 1f));

        //Base
        if (Game_State.EP_Tab_State == 0) {
            // Single-tab layout: a title strip and panel 19, with no platform icons.
            GUI.DrawTexture (new Rect (42, 28, 187, 28), Images[0]);
            GUI.DrawTexture (new Rect (50, 58, 540, 148), Images[19]);
        }

        //Two Tabs
        if (Game_State.EP_Tab_State == 1) {
            // Each platform string picks its own four icons: NSW and GEN use 15 to 18, PSX 27 to
            // 30, XBX 31 to 34, PCK 35 to 38. Both images of a pair share one rect, so the second
            // is drawn over the first. The right pair sits at x 333, two units past the 244-wide
            // strip that starts at x 87.
            if (PC_Ctrl.CurrentPlatform.Contains ("NSW")) {
                GUI.DrawTexture (new Rect (42, 28, 42, 28), Images[15]);
                GUI.DrawTexture (new Rect (42, 28, 42, 28), Images[16]);

                GUI.DrawTexture (new Rect (333, 28, 42, 28), Images[17]);
                GUI.DrawTexture (new Rect (333, 28, 42, 28), Images[18]);
            }
            if (PC_Ctrl.CurrentPlatform.Contains ("PSX")) {
                GUI.DrawTexture (new Rect (42, 28, 42, 28), Images[27]);
                GUI.DrawTexture (new Rect (42, 28, 42, 28), Images[28]);

                GUI.DrawTexture (new Rect (333, 28, 42, 28), Images[29]);
                GUI.DrawTexture (new Rect (333, 28, 42, 28), Images[30]);
            }
            if (PC_Ctrl.CurrentPlatform.Contains ("XBX")) {
                GUI.DrawTexture (new Rect (42, 28, 42, 28), Images[31]);
                GUI.DrawTexture (new Rect (42, 28, 42, 28), Images[32]);

                GUI.DrawTexture (new Rect (333, 28, 42, 28), Images[33]);
                GUI.DrawTexture (new Rect (333, 28, 42, 28), Images[34]);
            }
            if (PC_Ctrl.CurrentPlatform.Contains ("PCK")) {
                GUI.DrawTexture (new Rect (42, 28, 42, 28), Images[35]);
                GUI.DrawTexture (new Rect (42, 28, 42, 28), Images[36]);

                GUI.DrawTexture (new Rect (333, 28, 42, 28), Images[37]);
                GUI.DrawTexture (new Rect (333, 28, 42, 28), Images[38]);
            }
            if (PC_Ctrl.CurrentPlatform.Contains ("GEN")) {
                GUI.DrawTexture (new Rect (42, 28, 42, 28), Images[15]);
                GUI.DrawTexture (new Rect (42, 28, 42, 28), Images[16]);

                GUI.DrawTexture (new Rect (333, 28, 42, 28), Images[17]);
                GUI.DrawTexture (new Rect (333, 28, 42, 28), Images[18]);
            }
            // The strip image follows the tab: tab 0 uses image 1, tab 1 uses image 2.
            if (EP_SelectedTab == 0) {
                GUI.DrawTexture (new Rect (87, 28, 244, 28), Images[1]);
            }
            if (EP_SelectedTab == 1) {
                GUI.DrawTexture (new Rect (87, 28, 244, 28), Images[2]);
            }

            if (EP_SelectedTab == 0) {
                GUI.DrawTexture (new Rect (50, 58, 540, 148), Images[19]);
            }
            if (EP_SelectedTab == 1) {
                // The panel index is 20 plus the map index, so map 3 shows Images[23].
                if (EP_SelectedOption2 == 0) {
                    GUI.DrawTexture (new Rect (50, 58, 540, 148), Images[20]);
                }
                if (EP_SelectedOption2 == 1) {
                    GUI.DrawTexture (new Rect (50, 58, 540, 148), Images[21]);
                }
                if (EP_SelectedOption2 == 2) {
                    GUI.DrawTexture (new Rect (50, 58, 540, 148), Images[22]);
                }
                if (EP_SelectedOption2 == 3) {
                    GUI.DrawTexture (new Rect (50, 58, 540, 148), Images[23]);
                }
                if (EP_SelectedOption2 == 4) {
                    GUI.DrawTexture (new Rect (50, 58, 540, 148), Images[24]);
                }
            }
        }
        //Three Tabs
        if (Game_State.EP_Tab_State == 2) {
            // Three-tab layout, the one Start selects: strip images 3 to 5 for tabs 0 to 2 at
            // width 319, so the right icons sit at 87 + 319 + 2 = 408.
            if (EP_SelectedTab == 0) {
                GUI.DrawTexture (new Rect (87, 28, 319, 28), Images[3]);

            }
            if (EP_SelectedTab == 1) {
                GUI.DrawTexture (new Rect (87, 28, 319, 28), Images[4]);
            }
            if (EP_SelectedTab == 2) {
                GUI.DrawTexture (new Rect (87, 28, 319, 28), Images[5]);
            }

            if (EP_SelectedTab == 0) {
                GUI.DrawTexture (new Rect (50, 58, 540, 148), Images[19]);

                // Here the icon choice follows the tab. At tab 0 the left slot uses the second
                // image of its pair and the right slot the first. Tab 1 uses the first of both,
                // and tab 2 uses the first on the left and the second on the right. The GEN branch
                // draws both images of each pair on every tab.
                if (PC_Ctrl.CurrentPlatform.Contains ("NSW")) {
                    GUI.DrawTexture (new Rect (42, 28, 42, 28), Images[16]);
                    GUI.DrawTexture (new Rect (408, 28, 42, 28), Images[17]);
                }
                if (PC_Ctrl.CurrentPlatform.Contains ("PSX")) {
                    GUI.DrawTexture (new Rect (42, 28, 42, 28), Images[28]);
                    GUI.DrawTexture (new Rect (408, 28, 42, 28), Images[29]);
                }
                if (PC_Ctrl.CurrentPlatform.Contains ("XBX")) {
                    GUI.DrawTexture (new Rect (42, 28, 42, 28), Images[32]);
                    GUI.DrawTexture (new Rect (408, 28, 42, 28), Images[33]);
                }
                if (PC_Ctrl.CurrentPlatform.Contains ("PCK")) {
                    GUI.DrawTexture (new Rect (42, 28, 42, 28), Images[36]);
                    GUI.DrawTexture (new Rect (408, 28, 42, 28), Images[37]);
                }
                if (PC_Ctrl.CurrentPlatform.Contains ("GEN")) {
                    GUI.DrawTexture (new Rect (42, 28, 42, 28), Images[15]);
                    GUI.DrawTexture (new Rect (42, 28, 42, 28), Images[16]);

                    GUI.DrawTexture (new Rect (408, 28, 42, 28), Images[17]);
                    GUI.DrawTexture (new Rect (408, 28, 42, 28), Images[18]);
                }

            }
            // Same panel rule as the two-tab layout: Images[20 + map index].
            if (EP_SelectedTab == 1) {
                if (EP_SelectedOption2 == 0) {
                    GUI.DrawTexture (new Rect (50, 58, 540, 148), Images[20]);
                }
                if (EP_SelectedOption2 == 1) {
                    GUI.DrawTexture (new Rect (50, 58, 540, 148), Images[21]);
                }
                if (EP_SelectedOption2 == 2) {
                    GUI.DrawTexture (new Rect (50, 58, 540, 148), Images[22]);
                }
                if (EP_SelectedOption2 == 3) {
                    GUI.DrawTexture (new Rect (50, 58, 540, 148), Images[23]);
                }
                if (EP_SelectedOption2 == 4) {
                    GUI.DrawTexture (new Rect (50, 58, 540, 148), Images[24]);
                }

                if (PC_Ctrl.CurrentPlatform.Contains ("NSW")) {
                    GUI.DrawTexture (new Rect (42, 28, 42, 28), Images[15]);

                    GUI.DrawTexture (new Rect (408, 28, 42, 28), Images[17]);
                }
                if (PC_Ctrl.CurrentPlatform.Contains ("PSX")) {
                    GUI.DrawTexture (new Rect (42, 28, 42, 28), Images[27]);

                    GUI.DrawTexture (new Rect (408, 28, 42, 28), Images[29]);
                }
                if (PC_Ctrl.CurrentPlatform.Contains ("XBX")) {
                    GUI.DrawTexture (new Rect (42, 28, 42, 28), Images[31]);

                    GUI.DrawTexture (new Rect (408, 28, 42, 28), Images[33]);
                }
                if (PC_Ctrl.CurrentPlatform.Contains ("PCK")) {
                    GUI.DrawTexture (new Rect (42, 28, 42, 28), Images[35]);

                    GUI.DrawTexture (new Rect (408, 28, 42, 28), Images[37]);
                }
                if (PC_Ctrl.CurrentPlatform.Contains ("GEN")) {
                    GUI.DrawTexture (new Rect (42, 28, 42, 28), Images[15]);
                    GUI.DrawTexture (new Rect (42, 28, 42, 28), Images[16]);

                    GUI.DrawTexture (new Rect (408, 28, 42, 28), Images[17]);
                    GUI.DrawTexture (new Rect (408, 28, 42, 28), Images[18]);
                }
            }
            if (EP_SelectedTab == 2) {
                // Tab 2 has a single panel, 26, and no map list.
                GUI.DrawTexture (new Rect (50, 58, 540, 148), Images[26]);

                if (PC_Ctrl.CurrentPlatform.Contains ("NSW")) {
                    GUI.DrawTexture (new Rect (42, 28, 42, 28), Images[15]);

                    GUI.DrawTexture (new Rect (408, 28, 42, 28), Images[18]);
                }
                if (PC_Ctrl.CurrentPlatform.Contains ("PSX")) {
                    GUI.DrawTexture (new Rect (42, 28, 42, 28), Images[27]);

                    GUI.DrawTexture (new Rect (408, 28, 42, 28), Images[30]);
                }
                if (PC_Ctrl.CurrentPlatform.Contains ("XBX")) {
                    GUI.DrawTexture (new Rect (42, 28, 42, 28), Images[31]);

                    GUI.DrawTexture (new Rect (408, 28, 42, 28), Images[34]);
                }
                if (PC_Ctrl.CurrentPlatform.Contains ("PCK")) {
                    GUI.DrawTexture (new Rect (42, 28, 42, 28), Images[35]);

                    GUI.DrawTexture (new Rect (408, 28, 42, 28), Images[38]);
                }
                if (PC_Ctrl.CurrentPlatform.Contains ("GEN")) {
                    GUI.DrawTexture (new Rect (42, 28, 42, 28), Images[15]);
                    GUI.DrawTexture (new Rect (42, 28, 42, 28), Images[16]);

                    GUI.DrawTexture (new Rect (408, 28, 42, 28), Images[17]);
                    GUI.DrawTexture (new Rect (408, 28, 42, 28), Images[18]);
                }
            }
        }
        //Four Tabs
        if (Game_State.EP_Tab_State == 3) {
            // Four-tab layout: strip width 394 with images 6 to 9, so the right icons sit at 87 +
            // 394 + 2 = 483. Each icon pair is drawn stacked, as in the two-tab layout.
            if (PC_Ctrl.CurrentPlatform.Contains ("NSW")) {
                GUI.DrawTexture (new Rect (42, 28, 42, 28), Images[15]);
                GUI.DrawTexture (new Rect (42, 28, 42, 28), Images[16]);

                GUI.DrawTexture (new Rect (483, 28, 42, 28), Images[17]);
                GUI.DrawTexture (new Rect (483, 28, 42, 28), Images[18]);
            }
            if (PC_Ctrl.CurrentPlatform.Contains ("PSX")) {
                GUI.DrawTexture (new Rect (42, 28, 42, 28), Images[27]);
                GUI.DrawTexture (new Rect (42, 28, 42, 28), Images[28]);

                GUI.DrawTexture (new Rect (483, 28, 42, 28), Images[29]);
                GUI.DrawTexture (new Rect (483, 28, 42, 28), Images[30]);
            }
            if (PC_Ctrl.CurrentPlatform.Contains ("XBX")) {
                GUI.DrawTexture (new Rect (42, 28, 42, 28), Images[31]);
                GUI.DrawTexture (new Rect (42, 28, 42, 28), Images[32]);

                GUI.DrawTexture (new Rect (483, 28, 42, 28), Images[33]);
                GUI.DrawTexture (new Rect (483, 28, 42, 28), Images[34]);
            }
            if (PC_Ctrl.CurrentPlatform.Contains ("PCK")) {
                GUI.DrawTexture (new Rect (42, 28, 42, 28), Images[35]);
                GUI.DrawTexture (new Rect (42, 28, 42, 28), Images[36]);

                GUI.DrawTexture (new Rect (483, 28, 42, 28), Images[37]);
                GUI.DrawTexture (new Rect (483, 28, 42, 28), Images[38]);
            }
            if (PC_Ctrl.CurrentPlatform.Contains ("GEN")) {
                GUI.DrawTexture (new Rect (42, 28, 42, 28), Images[15]);
                GUI.DrawTexture (new Rect (42, 28, 42, 28), Images[16]);

                GUI.DrawTexture (new Rect (483, 28, 42, 28), Images[17]);
                GUI.DrawTexture (new Rect (483, 28, 42, 28), Images[18]);
            }
            if (EP_SelectedTab == 0) {
                GUI.DrawTexture (new Rect (87, 28, 394, 28), Images[6]);
            }
            if (EP_SelectedTab == 1) {
                GUI.DrawTexture (new Rect (87, 28, 394, 28), Images[7]);
            }
            if (EP_SelectedTab == 2) {
                GUI.DrawTexture (new Rect (87, 28, 394, 28), Images[8]);
            }
            if (EP_SelectedTab == 3) {
                GUI.DrawTexture (new Rect (87, 28, 394, 28), Images[9]);
            }
        }
        //Five Tabs
        if (Game_State.EP_Tab_State == 4) {
            // Five-tab layout: strip width 468 with images 10 to 14, so the right icons sit at 87
            // + 468 + 2 = 557.
            if (PC_Ctrl.CurrentPlatform.Contains ("NSW")) {
                GUI.DrawTexture (new Rect (42, 28, 42, 28), Images[15]);
                GUI.DrawTexture (new Rect (42, 28, 42, 28), Images[16]);

                GUI.DrawTexture (new Rect (557, 28, 42, 28), Images[17]);
                GUI.DrawTexture (new Rect (557, 28, 42, 28), Images[18]);
            }
            if (PC_Ctrl.CurrentPlatform.Contains ("PSX")) {
                GUI.DrawTexture (new Rect (42, 28, 42, 28), Images[27]);
                GUI.DrawTexture (new Rect (42, 28, 42, 28), Images[28]);

                GUI.DrawTexture (new Rect (557, 28, 42, 28), Images[29]);
                GUI.DrawTexture (new Rect (557, 28, 42, 28), Images[30]);
            }
            if (PC_Ctrl.CurrentPlatform.Contains ("XBX")) {
                GUI.DrawTexture (new Rect (42, 28, 42, 28), Images[31]);
                GUI.DrawTexture (new Rect (42, 28, 42, 28), Images[32]);

                GUI.DrawTexture (new Rect (557, 28, 42, 28), Images[33]);
                GUI.DrawTexture (new Rect (557, 28, 42, 28), Images[34]);
            }
            if (PC_Ctrl.CurrentPlatform.Contains ("PCK")) {
                GUI.DrawTexture (new Rect (42, 28, 42, 28), Images[35]);
                GUI.DrawTexture (new Rect (42, 28, 42, 28), Images[36]);

                GUI.DrawTexture (new Rect (557, 28, 42, 28), Images[37]);
                GUI.DrawTexture (new Rect (557, 28, 42, 28), Images[38]);
            }
            if (PC_Ctrl.CurrentPlatform.Contains ("GEN")) {
                GUI.DrawTexture (new Rect (42, 28, 42, 28), Images[15]);
                GUI.DrawTexture (new Rect (42, 28, 42, 28), Images[16]);

                GUI.DrawTexture (new Rect (557, 28, 42, 28), Images[17]);
                GUI.DrawTexture (new Rect (557, 28, 42, 28), Images[18]);
            }
            if (EP_SelectedTab == 0) {
                GUI.DrawTexture (new Rect (87, 28, 468, 28), Images[10]);
            }
            if (EP_SelectedTab == 1) {
                GUI.DrawTexture (new Rect (87, 28, 468, 28), Images[11]);
            }
            if (EP_SelectedTab == 2) {
                GUI.DrawTexture (new Rect (87, 28, 468, 28), Images[12]);
            }
            if (EP_SelectedTab == 3) {
                GUI.DrawTexture (new Rect (87, 28, 468, 28), Images[13]);
            }
            if (EP_SelectedTab == 4) {
                GUI.DrawTexture (new Rect (87, 28, 468, 28), Images[14]);
            }
        }

        // At level 0 the cursor marks row 0 at y 252 or row 1 at y 273, 21 units apart.
        if (EP_SelectedOptionLevel == 0) {
            if (EP_SelectedOption == 0) {
                GUI.DrawTexture (new Rect (40, 252, 8, 14), Images[25]);
            }
            if (EP_SelectedOption == 1) {
                GUI.DrawTexture (new Rect (40, 273, 8, 14), Images[25]);
            }
        }
        // At level 1, arrows are drawn only for tab 1, so tab 0's one-map list shows no cursor or
        // arrows. A right arrow at x 240 appears while a higher map index exists, and a left one
        // appears from index 1 up.
        if (EP_SelectedOptionLevel == 1) {
            if (EP_SelectedTab == 1) {
                // TabsCap > 0 holds whenever Start has run, since it sets TabsCap to 2.
                if (EP_SelectedOption2 == 0 && TabsCap > 0) {
                    GUI.DrawTexture (new Rect (240, 251, 8, 14), Images[25]);
                }
                if (EP_SelectedOption2 == 1) {
                    // The negative width makes the rect extend left from x 175 to 167, so the same
                    // arrow image is drawn mirrored.
                    GUI.DrawTexture (new Rect (175, 251, -8, 14), Images[25]);
                    if (MapsCap > 1) {
                        GUI.DrawTexture (new Rect (240, 251, 8, 14), Images[25]);
                    }
                }
                if (EP_SelectedOption2 == 2) {
                    GUI.DrawTexture (new Rect (175, 251, -8, 14), Images[25]);
                    if (MapsCap > 2) {
                        GUI.DrawTexture (new Rect (240, 251, 8, 14), Images[25]);
                    }
                }
                if (EP_SelectedOption2 == 3) {
                    GUI.DrawTexture (new Rect (175, 251, -8, 14), Images[25]);
                    if (MapsCap > 3) {
                        GUI.DrawTexture (new Rect (240, 251, 8, 14), Images[25]);
                    }
                }
                if (EP_SelectedOption2 == 4) {
                    GUI.DrawTexture (new Rect (175, 251, -8, 14), Images[25]);
                    if (MapsCap > 4) {
                        GUI.DrawTexture (new Rect (240, 251, 8, 14), Images[25]);
                    }
                }

                // This second pass over the same indices gates the right arrow on TabsCap rather
                // than MapsCap. With TabsCap 2 it adds a right arrow at indices 0 and 1 and none
                // from 2 up, drawn over whatever the first pass put in the same rect.
                if (EP_SelectedOption2 == 0 && TabsCap > 0) {
                    GUI.DrawTexture (new Rect (240, 251, 8, 14), Images[25]);
                }
                if (EP_SelectedOption2 == 1) {
                    GUI.DrawTexture (new Rect (175, 251, -8, 14), Images[25]);
                    if (TabsCap > 1) {
                        GUI.DrawTexture (new Rect (240, 251, 8, 14), Images[25]);
                    }
                }
                if (EP_SelectedOption2 == 2) {
                    GUI.DrawTexture (new Rect (175, 251, -8, 14), Images[25]);
                    if (TabsCap > 2) {
                        GUI.DrawTexture (new Rect (240, 251, 8, 14), Images[25]);
                    }
                }
                if (EP_SelectedOption2 == 3) {
                    GUI.DrawTexture (new Rect (175, 251, -8, 14), Images[25]);
                    if (TabsCap > 3) {
                        GUI.DrawTexture (new Rect (240, 251, 8, 14), Images[25]);
                    }
                }
                if (EP_SelectedOption2 == 4) {
                    GUI.DrawTexture (new Rect (175, 251, -8, 14), Images[25]);
                    if (TabsCap > 4) {
                        GUI.DrawTexture (new Rect (240, 251, 8, 14), Images[25]);
                    }
                }
            }
        }

    }

}

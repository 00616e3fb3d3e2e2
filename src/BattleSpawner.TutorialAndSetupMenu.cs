/*
 * Sets up the tutorial fights and the setup menu's data for the battle spawner. Each TutorialLeg
 * method builds one tutorial scene: a gym backdrop, props, the player Lisa, static PC_HUD state,
 * music, HUD and the Ready prompt. It then clears NewGo and destroys the spawner's own object.
 * OnGUI draws a menu cursor on the row picked by SpawnState. FillAll and FillStages append the
 * names the menu pages through into the Enemies, MusicList, Players, Items and Stages lists.
 */
using UnityEngine;

public partial class BattleSpawner : MonoBehaviour
{
    void TutorialLeg1()
    {
        // The backdrop and boxing bags go at fixed world positions, while Lisa is placed relative
        // to the spawner; with the spawner at (0, 0) she lands at (-200, -62).
        Instantiate(Gym1, new Vector2(0f, 0f), transform.rotation);

        Instantiate(BoxingBag, new Vector2(-3f, -67f), transform.rotation);
        Instantiate(BoxingBag, new Vector2(100f, -82f), transform.rotation);

        // Instantiate runs the new object's Awake immediately, so Lisa's Awake sees the PC_HUD
        // values from before the assignments below; her Start and Update see the new ones.
        Instantiate(Lisa, new Vector2((transform.position.x - 200),
                                        transform.position.y - 62),
                                        transform.rotation);

        // These static fields are shared with every other script that reads PC_HUD, so each leg
        // overwrites whatever the previous scene left. SceneState differs per leg (-30 here, 23 in
        // leg 2, 30 in leg 3).
        PC_HUD.PlayerInt = 1;

        PC_HUD.Player = "Lisa";
        PC_HUD.Dactive1 = true;
        PC_HUD.Scroller = 0;
        PC_HUD.ScrollBat = 1;
        PC_HUD.SceneId = "Tutorial1";
        PC_HUD.SceneState = -30;

        TutorialBase.ShowReady = true;

        Instantiate(BGM1, new Vector2(0.4f, 0.50F), transform.rotation);

        // Only leg 1 resets the fight points, timers and turn alarms; legs 2 and 3 keep whatever
        // values are already stored.
        PC_HUD.FightPoints = 24;
        PC_HUD.Time1 = -1;
        PC_HUD.Time2 = -1;
        PC_HUD.Time3 = -1;
        PC_HUD.TurnAlarm1 = 1;
        PC_HUD.TurnAlarm2 = 1;
        PC_HUD.TurnAlarm3 = 1;

        // No parent is passed to any Instantiate call, so each spawned object is a scene root and
        // survives the Destroy of this spawner below.
        Instantiate(Hud1, new Vector2(0f, 0f), transform.rotation);
        Instantiate(Hud2, new Vector2(0.5f, 0.5f), transform.rotation);

        Instantiate(NuRefund, new Vector2(0f, 0f), transform.rotation);

        Instantiate(EnemyHealthBars, new Vector2(0f, 0f), transform.rotation);

        Instantiate(Ready, new Vector2(0.4f, 0.5f), transform.rotation);

        // Both strings are cleared to empty in every leg, so later readers start with no value in
        // them.
        PC_HUD.CurrentStartGet = string.Empty;
        PC_HUD.CurrentEndGet = string.Empty;

        NewGo = false;

        // Destroy is deferred to the end of the frame, but it comes last so nothing after it
        // depends on the spawner still existing.
        Destroy(this.gameObject);
    }

    /// <summary>
    /// Leg 2 adds an opponent instead of props and leaves the fight points, timers and turn alarms
    /// untouched.
    /// </summary>
    void TutorialLeg2()
    {
        Instantiate(Gym2, new Vector2(0f, 0f), transform.rotation);

        TutorialBase.ShowReady = true;
        TutorialBase.LilSumthin = true;

        // TJohn is placed 165 to the right of the spawner while Lisa is placed 200 to the left, so
        // with the spawner at x = 0 they start 365 apart on the same row (y - 62).
        Instantiate(TJohn, new Vector2((transform.position.x + 165),
                                        transform.position.y - 62),
                                        transform.rotation);

        Instantiate(Lisa, new Vector2((transform.position.x - 200),
                                        transform.position.y - 62),
                                        transform.rotation);

        PC_HUD.PlayerInt = 1;

        PC_HUD.Player = "Lisa";
        PC_HUD.Dactive1 = true;
        PC_HUD.Scroller = 0;
        PC_HUD.ScrollBat = 0;
        PC_HUD.SceneId = "Tutorial1";
        PC_HUD.SceneState = 23;

        Instantiate(BGM1, new Vector2(0.4f, 0.5f), transform.rotation);

        Instantiate(Hud1, new Vector2(0f, 0f), transform.rotation);
        Instantiate(Hud2, new Vector2(0.5f, 0.5f), transform.rotation);

        Instantiate(NuRefund, new Vector2(0f, 0f), transform.rotation);

        Instantiate(EnemyHealthBars, new Vector2(0f, 0f), transform.rotation);

        Instantiate(Ready, new Vector2(0.4f, 0.5f), transform.rotation);

        // Legs 2 and 3 clear NewGameStart here; leg 1 leaves it as it was.
        Start_Screen.NewGameStart = false;

        PC_HUD.CurrentStartGet = string.Empty;
        PC_HUD.CurrentEndGet = string.Empty;

        NewGo = false;

        Destroy(this.gameObject);
    }

    /// <summary>
    /// Leg 3 adds a snack machine at a fixed spot and no opponent.
    /// </summary>
    void TutorialLeg3()
    {
        Instantiate(Gym3, new Vector2(0f, 0f), transform.rotation);

        TutorialBase.ShowReady = true;
        TutorialBase.LilSumthinXtra = true;

        Instantiate(SnackMachine, new Vector2(5f, -67f), transform.rotation);

        // Dropper1 is set before Lisa and the HUD are spawned, so their Start methods already see
        // "Apple".
        PC_HUD.Dropper1 = "Apple";
        Instantiate(Lisa, new Vector2((transform.position.x - 200),
                                        transform.position.y - 62),
                                        transform.rotation);

        PC_HUD.PlayerInt = 1;

        PC_HUD.Player = "Lisa";
        PC_HUD.Dactive1 = true;
        PC_HUD.Scroller = 0;
        PC_HUD.ScrollBat = 1;
        PC_HUD.SceneId = "Tutorial1";
        PC_HUD.SceneState = 30;

        Instantiate(BGM1, new Vector2(0.4f, 0.5f), transform.rotation);

        Instantiate(Hud1, new Vector2(0f, 0f), transform.rotation);
        Instantiate(Hud2, new Vector2(0.5f, 0.5f), transform.rotation);

        Instantiate(NuRefund, new Vector2(0f, 0f), transform.rotation);

        Instantiate(EnemyHealthBars, new Vector2(0f, 0f), transform.rotation);

        Instantiate(Ready, new Vector2(0.4f, 0.5f), transform.rotation);

        Start_Screen.NewGameStart = false;

        PC_HUD.CurrentStartGet = string.Empty;
        PC_HUD.CurrentEndGet = string.Empty;

        NewGo = false;

        Destroy(this.gameObject);
    }

    /// <summary>
    /// Unity can call OnGUI several times per frame (layout and repaint events), so drawing has to
    /// depend only on current state, as it does here.
    /// </summary>
    void OnGUI()
    {
        float NativeResolutionScaleX;
        float NativeResolutionScaleY;

        NativeResolutionScaleX = Screen.width / NativeWidth;
        NativeResolutionScaleY = Screen.height / NativeHeight;

        // Both axes use the vertical scale factor, so the 8×14 cursor keeps its native
        // proportions. A screen twice the native height doubles every rect below.
        GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(NativeResolutionScaleY, NativeResolutionScaleY, 1)); //Switches to Full Resolution

        // The cursor rows sit 18 units apart (y = 207, 225, 243, … 315), with x shifted per row.
        // Any SpawnState outside 0–6 draws no cursor, and since the checks compare one value, at
        // most one draws.
        if (SpawnState == 0)
        {
            GUI.DrawTexture(new Rect(165, 207, 8, 14), Images[0]);
        }
        if (SpawnState == 1)
        {
            GUI.DrawTexture(new Rect(205, 225, 8, 14), Images[0]);
        }
        if (SpawnState == 2)
        {
            GUI.DrawTexture(new Rect(205, 243, 8, 14), Images[0]);
        }
        if (SpawnState == 3)
        {
            GUI.DrawTexture(new Rect(205, 261, 8, 14), Images[0]);
        }
        if (SpawnState == 4)
        {
            GUI.DrawTexture(new Rect(210, 279, 8, 14), Images[0]);
        }
        if (SpawnState == 5)
        {
            GUI.DrawTexture(new Rect(165, 297, 8, 14), Images[0]);
        }
        if (SpawnState == 6)
        {
            GUI.DrawTexture(new Rect(210, 315, 8, 14), Images[0]);
        }
    }

    /// <summary>
    /// FillAll only appends, so calling it twice would duplicate every entry and shift EnemyCount.
    /// </summary>
    void FillAll()
    {
        // Index 0 is an empty entry, so the first selectable enemy is at index 1. Names with a
        // W_P, W_S or W_T suffix follow their base name as separate entries.
        Enemies.Add(string.Empty);
        Enemies.Add("UJohn");
        Enemies.Add("UJohnW_P_Pipe");
        Enemies.Add("UJohnW_S_TwoXFour");
        Enemies.Add("CT_Punk");
        Enemies.Add("CT_PunkW_P_Knife");
        Enemies.Add("Rhonda");
        Enemies.Add("RhondaW_P_Pipe");
        Enemies.Add("RhondaW_S_TwoXFour");
        Enemies.Add("Gene");
        Enemies.Add("Heather");
        Enemies.Add("HeatherW_P_Knife");
        Enemies.Add("Abbey");
        Enemies.Add("Gloria");
        Enemies.Add("GloriaW_P_Baton");
        Enemies.Add("GloriaW_S_Pipe");
        Enemies.Add("GloriaW_T_TwoXFour");
        Enemies.Add("Dan");
        Enemies.Add("DanW_P_Knife");
        Enemies.Add("Carlos");
        Enemies.Add("Mercedez");
        Enemies.Add("Chris");
        Enemies.Add("ChrisW_P_Knife");
        Enemies.Add("Brick");
        Enemies.Add("BrickW_P_Whip");
        Enemies.Add("BrickW_S_TwoXFour");
        Enemies.Add("Alex");
        Enemies.Add("Pratt");
        Enemies.Add("Keith");
        Enemies.Add("WJogger");
        Enemies.Add("Pike");
        Enemies.Add("PikeW_P_Knife");
        Enemies.Add("JWong");
        Enemies.Add("JWongW_P_Knife");
        Enemies.Add("BK_Punk");
        Enemies.Add("BK_PunkW_P_Knife");
        Enemies.Add("Wendy");
        Enemies.Add("WendyW_P_Knife");
        Enemies.Add("Cyclist1");
        Enemies.Add("Yang");
        Enemies.Add("YangW_P_TwoXFour");
        Enemies.Add("YangW_S_Pipe");
        Enemies.Add("JaneLi");
        Enemies.Add("Connor");
        Enemies.Add("ConnorW_P_Baton");
        Enemies.Add("ConnorW_S_Whip");
        Enemies.Add("Andrea");
        Enemies.Add("HeartBreaker");
        Enemies.Add("BlackHeart");
        Enemies.Add("CrimsonMask");
        Enemies.Add("Dutch");
        Enemies.Add("DutchW_P_Baton");
        Enemies.Add("DutchW_S_TwoXFour");
        Enemies.Add("DutchW_T_Pipe");
        Enemies.Add("Dylan");
        Enemies.Add("Rummie");
        Enemies.Add("Dart");
        Enemies.Add("DartW_P_Baton");
        Enemies.Add("DartW_S_Pipe");
        Enemies.Add("DartW_T_TwoXFour");
        Enemies.Add("Gregg");
        Enemies.Add("Seth");
        Enemies.Add("SethW_P_Knife");
        Enemies.Add("Jackie");
        Enemies.Add("JackieW_P_Knife");
        Enemies.Add("WJogger2");
        Enemies.Add("WJogger3");
        Enemies.Add("Cyclist2");
        Enemies.Add("Biker1");
        Enemies.Add("Biker2");
        Enemies.Add("Cyclist3");
        Enemies.Add("Dump");
        Enemies.Add("Reznor");

        // Index 0 of the music list is "No Music", so a selection of 0 is a usable choice rather
        // than a blank entry.
        MusicList.Add("No Music");
        MusicList.Add("EnergeticFist");
        MusicList.Add("MidBoss");
        MusicList.Add("Boss");

        // This counts entries without the empty slot at index 0, which is also the highest valid
        // index. Starting from an empty list, the 73 additions above give Enemies.Count = 73 and
        // EnemyCount = 72.
        EnemyCount = Enemies.Count - 1;

        // As with Enemies, slot 0 is empty and the four player names occupy indices 1–4.
        Players.Add(string.Empty);
        Players.Add("Lisa");
        Players.Add("Brad");
        Players.Add("Bruce");
        Players.Add("Julie");

        // The item list starts with "None" at index 0, so choosing no item is a normal selection.
        Items.Add("None");
        Items.Add("BoxingBag");
        Items.Add("NewsBox");
        Items.Add("MailBox");
        Items.Add("TrashCan");
        Items.Add("SodaMachine");
        Items.Add("SnackMachine");
        Items.Add("Bench");
        Items.Add("Chopper");
        Items.Add("Chopper2");
        Items.Add("Chopper3");
        Items.Add("NuBoxingBag");
        Items.Add("Barriers");
        Items.Add("ParkTrash");
    }

    /// <summary>
    /// FillStages appends as well, so a second call would duplicate the list. Index 0 is
    /// "RandomStage", and the stage names follow from index 1, with 86 entries in all when starting
    /// empty.
    /// </summary>
    void FillStages()
    {
        // Stage names are grouped by area, and each area keeps its own suffix pattern (_l, _m, _r,
        // or _m1_1 and similar), listed in order.
        Stages.Add("RandomStage");
        Stages.Add("Gym_01");
        Stages.Add("Gym_02");
        Stages.Add("Gym_03");
        Stages.Add("SoNo1_l1");
        Stages.Add("SoNo1_l2");
        Stages.Add("SoNo1_l3");
        Stages.Add("SoNo1_m1_1");
        Stages.Add("SoNo1_m1_2");
        Stages.Add("SoNo1_m2_1");
        Stages.Add("SoNo1_m2_2");
        Stages.Add("SoNo1_r1");
        Stages.Add("SoNo1_r2");
        Stages.Add("SoNo1_r3");
        Stages.Add("SoNo2_l1");
        Stages.Add("SoNo2_l2");
        Stages.Add("SoNo2_l3");
        Stages.Add("SoNo2_m1_1");
        Stages.Add("SoNo2_m1_2");
        Stages.Add("SoNo2_m2_1");
        Stages.Add("SoNo2_m2_2");
        Stages.Add("SoNo2_r1");
        Stages.Add("SoNo2_r2");
        Stages.Add("SoNo2_r3");
        Stages.Add("LEF1_l1");
        Stages.Add("LEF1_l2");
        Stages.Add("LEF1_l3");
        Stages.Add("LEF1_m1_1");
        Stages.Add("LEF1_m1_2");
        Stages.Add("LEF1_m2_1");
        Stages.Add("LEF1_m2_2");
        Stages.Add("LEF1_r1");
        Stages.Add("LEF1_r2");
        Stages.Add("LEF1_r3");
        Stages.Add("LEF2_l1");
        Stages.Add("LEF2_l2");
        Stages.Add("LEF2_l3");
        Stages.Add("LEF2_m1_1");
        Stages.Add("LEF2_m1_2");
        Stages.Add("LEF2_m2_1");
        Stages.Add("LEF2_m2_2");
        Stages.Add("LEF2_r1");
        Stages.Add("LEF2_r2");
        Stages.Add("LEF2_r3");
        Stages.Add("CTown1_l1");
        Stages.Add("CTown1_l2");
        Stages.Add("CTown1_l3");
        Stages.Add("CTown1_m1");
        Stages.Add("CTown1_m2");
        Stages.Add("CTown1_m3");
        Stages.Add("CTown1_ml1");
        Stages.Add("CTown1_ml2");
        Stages.Add("CTown1_ml3");
        Stages.Add("CTown1_r1");
        Stages.Add("CTown1_r2");
        Stages.Add("CTown1_r3");
        Stages.Add("CTown2_l1");
        Stages.Add("CTown2_l2");
        Stages.Add("CTown2_l3");
        Stages.Add("CTown2_m1");
        Stages.Add("CTown2_m2");
        Stages.Add("CTown2_m3");
        Stages.Add("CTown2_r1");
        Stages.Add("CTown2_r2");
        Stages.Add("CTown2_r3");
        Stages.Add("Park1_l1");
        Stages.Add("Park1_l2");
        Stages.Add("Park1_l3");
        Stages.Add("Park1_m1");
        Stages.Add("Park1_m2");
        Stages.Add("EFDR1_l1");
        Stages.Add("EFDR1_l2");
        Stages.Add("EFDR1_m1");
        Stages.Add("EFDR1_m2");
        Stages.Add("EFDR2_l1");
        Stages.Add("EFDR2_l2");
        Stages.Add("EFDR2_l3");
        Stages.Add("EFDR2_m1");
        Stages.Add("EFDR2_m2");
        Stages.Add("CityHall_l1");
        Stages.Add("CityHall_l2");
        Stages.Add("CityHall_m1");
        Stages.Add("CityHall_m2");
        Stages.Add("CityHall_r1");
        Stages.Add("CityHall_r2");
        Stages.Add("DumpBank");
    }
}

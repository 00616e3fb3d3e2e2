/*
 * Saves and restores the game's progress in per-user save storage through the nn account and
 * file-system APIs. initialize mounts the preselected user's save data under mountName and
 * OnDestroy unmounts it, so save and load only work between those two calls. save copies static
 * fields from many game classes into ES2 key/value records held in memory, pads the bytes into a
 * fixed 49152-byte block, replaces the named file with it and commits, then updates static flags
 * that other scripts poll. load reads the front of that file, restores each field from the same
 * keys, and can switch to an overworld scene chosen from the restored area number. Both methods
 * share one file handle field and depend on matching key names and value types.
 */
using nn;
using nn.fs;
using nn.account;
using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;

public class SaveDataHandler : MonoBehaviour
{
    /// <summary>
    /// Filled in by initialize from the preselected user handle and then passed to SaveData.Mount;
    /// nothing else in this class reads it.
    /// </summary>
    nn.account.Uid userId;
    /// <summary>
    /// Root of the mounted save area; its prefix before ":/" must equal mountName, because every
    /// file path in save and load is built by appending a file name to this string.
    /// </summary>
    string saveDataPath = "saveData:/";
    /// <summary>
    /// Shared by save and load: each opens a file into this one handle, uses it and closes it. Two
    /// file operations running at the same time would overwrite each other's handle.
    /// </summary>
    nn.fs.FileHandle fileHandle = new nn.fs.FileHandle();
    /// <summary>
    /// Name given to SaveData.Mount, FileSystem.Unmount and SaveData.Commit; changing it here
    /// without changing saveDataPath would send file paths to an unmounted name.
    /// </summary>
    const string mountName = "saveData";

    /// <summary>
    /// Size of the block that save builds and the file size it creates, 48 * 1024 bytes; the
    /// MemoryStream in save starts with this capacity, so the buffer it returns is normally exactly
    /// this long.
    /// </summary>
    const int journalSaveDataSize = 49152;

    /// <summary>
    /// Only this many bytes, 16 * 1024, are read back by load, so the serialized ES2 data at the
    /// front of the 49152-byte file has to fit within the first 16384 bytes for every key to be
    /// found.
    /// </summary>
    const int loadBufferSize = 16 * 1024;

    /// <summary>
    /// Must run before save or load. It initializes accounts, gets the user id of the preselected
    /// user and mounts that user's save data under mountName. Whether save or load can reach the
    /// file depends on the Mount call succeeding here.
    /// </summary>
    public void initialize()
    {
        nn.Result result;

        // The account module is initialized first because OpenPreselectedUser and GetUserId below
        // depend on it.
        nn.account.Account.Initialize();

        nn.account.UserHandle userHandle = new nn.account.UserHandle();
        // The handle is only an intermediate: it is used once to obtain userId and is not stored.
        nn.account.Account.OpenPreselectedUser(ref userHandle);
        nn.account.Account.GetUserId(ref userId, userHandle);

        // Mounting binds the "saveData:" prefix to this user's storage. From then on paths such as
        // "saveData:/" plus a file name resolve inside it.
        result = nn.fs.SaveData.Mount(mountName, userId);
        if (!result.IsSuccess())
        {
            Debug.Log("Critical Error: File System could not be mounted.");
            // Reached only with a failed result, after the log line has been written, so the
            // message is recorded before abortUnlessSuccess acts on the failure.
            result.abortUnlessSuccess();
        }
    }

    /// <summary>
    /// Unity calls this when the component is destroyed. It pairs with the Mount in initialize and
    /// releases the same mountName.
    /// </summary>
    void OnDestroy()
    {
        nn.fs.FileSystem.Unmount(mountName);
    }

    public void MySave()
    {


    }

    /// <summary>
    /// Serializes the full progress state into the file named by filename under saveDataPath,
    /// commits it, and then advances the save-related flags. Each key written here is read back by
    /// load under the same string, and the type inferred from each static field has to match the
    /// Read&lt;T&gt; type there. Adding or renaming a value means changing both methods.
    /// </summary>
    public void save(string filename)
    {

        // CREATE ES2 OBJECT
        ES2Settings es2 = new ES2Settings();
        // With a Memory location the ES2 writer only builds bytes in a stream; nothing reaches
        // storage until the nn.fs calls further down write and commit the block.
        es2.saveLocation = ES2Settings.SaveLocation.Memory;

        // Everything from serialization through the scene change runs inside this using block, so
        // the writer is disposed only after the file is committed and the flags are updated.
        using (var writer = ES2Writer.Create(es2))
        {

            // WRITE OVERWORLD PLAYER POSITION
            writer.Write(OverworldPlayer_Obj.PosX, "OV_PosX");
            // load reads both position keys as float, so PosX and PosY must stay float fields or
            // the two sides stop matching.
            writer.Write(OverworldPlayer_Obj.PosY, "OV_PosY");

            // WRITE SAVED MAP ID INT
            writer.Write(OV_Controller.Map_ID, "OV_MapId");

            // WRITE SAVED POINT INT
            writer.Write(OV_Controller.SavedPoint, "SavedPoint");

            // WRITE AREA INT
            writer.Write(OV_Controller.Current_Area, "AreaPoint");

            // WRITE PLAYER NUMBER
            writer.Write(PC_HUD.PlayerInt, "Player");

            // WRITE PLAYER SWITCH COUNTER
            writer.Write(Game_State.SwitchPC, "SwitchPC");

            // WRITE SWITCH WHILE DOWN COUNTER
            writer.Write(Game_State.SuperLock, "SuperLock");

            // WRITE THE LAST SAVE
            writer.Write(Game_State.LastSave, "LastSave");

            // WRITE THE CURRENT PLATFORM
            writer.Write(PC_Ctrl.CurrentPlatform, "Platform");


            // WRITE EP0 CLEAR
            writer.Write(Game_State.Episode0_Clear, "Episode0_Clear");

            // WRITE EP1 CLEAR
            writer.Write(Game_State.Episode1_Clear, "Episode1_Clear");

            // WRITE EP2 CLEAR
            writer.Write(Game_State.Episode2_Clear, "Episode2_Clear");

            // WRITE EP3 CLEAR
            writer.Write(Game_State.Episode3_Clear, "Episode3_Clear");

            // WRITE EP4 CLEAR
            writer.Write(Game_State.Episode4_Clear, "Episode4_Clear");


            // WRITE HP/FP CAPS

            // WRITE LISA FP CAP
            writer.Write(PC_HUD.SV_LisaFP_Cap, "SV_LisaFP_Cap");

            // WRITE LISA HP CAP
            writer.Write(PC_HUD.SV_LisaHP_Cap, "SV_LisaHP_Cap");

            // WRITE BRAD FP CAP
            writer.Write(PC_HUD.SV_BradFP_Cap, "SV_BradFP_Cap");

            // WRITE BRAD HP CAP
            writer.Write(PC_HUD.SV_BradHP_Cap, "SV_BradHP_Cap");

            // WRITE BRUCE FP CAP
            writer.Write(PC_HUD.SV_BruceFP_Cap, "SV_BruceFP_Cap");

            // WRITE BRUCE HP CAP
            writer.Write(PC_HUD.SV_BruceHP_Cap, "SV_BruceHP_Cap");

            // WRITE JULIE FP CAP
            writer.Write(PC_HUD.SV_JulieFP_Cap, "SV_JulieFP_Cap");

            // WRITE JULIE HP CAP
            writer.Write(PC_HUD.SV_JulieHP_Cap, "SV_JulieHP_Cap");



            // WRITE PLAYER OVERWORLD CONTROLS
            writer.Write(OV_Controller.Left_True, "LeftTruePC");
            // The four direction flags come back as bool in load under the "...TruePC" keys; these
            // stored names differ from the field names, and only the key strings have to agree.
            writer.Write(OV_Controller.Right_True, "RightTruePC");
            writer.Write(OV_Controller.Up_True, "UpTruePC");
            writer.Write(OV_Controller.Down_True, "DownTruePC");

            // WRITE PLAYER CHARACTER ALIVE STATE
            writer.Write(DeathMenuCursor.LisaAlive, "LisaAlive");
            // The alive states are int fields, not bool; load reads them with Read<int>, so the
            // stored type is int.
            writer.Write(DeathMenuCursor.BradAlive, "BradAlive");
            writer.Write(DeathMenuCursor.BruceAlive, "BruceAlive");

            // WRITE THE GLOW HIT STATE
            writer.Write(Game_State.FirstBlind, "FirstBlind");
            // This group mixes types: FirstBlind, FirstItem and TabState are read back as int,
            // while FirstSave is read back as bool, so each key keeps its own type.
            writer.Write(Game_State.FirstItem, "FirstItem");
            writer.Write(Game_State.FirstSave, "FirstSave");
            writer.Write(Game_State.TabState, "TabState");

            // WRITE THE COUNTER ABILITY STATE
            writer.Write(Game_State.Counter, "Counter");

            // WRITE THE HP/FP VALUES
            writer.Write(OV_Controller.Lisa_HP, "LisaHP");
            // Current HP values and the HP/FP caps below are read back as float, unlike the int
            // SV_*_Cap values in PC_HUD written earlier under different keys.
            writer.Write(OV_Controller.Brad_HP, "BradHP");
            writer.Write(OV_Controller.Bruce_HP, "BruceHP");

            writer.Write(OV_Controller.Lisa_HP_Cap, "LisaHPCap");
            writer.Write(OV_Controller.Brad_HP_Cap, "BradHPCap");
            writer.Write(OV_Controller.Bruce_HP_Cap, "BruceHPCap");

            writer.Write(OV_Controller.Lisa_FP_Cap, "LisaFPCap");
            writer.Write(OV_Controller.Brad_FP_Cap, "BradFPCap");
            writer.Write(OV_Controller.Bruce_FP_Cap, "BruceFPCap");

            // WRITE THE PLAYER CHARACTERS
            writer.Write(Game_State.Lisa, "LisaPC");
            writer.Write(Game_State.Brad, "BradPC");
            writer.Write(Game_State.Bruce, "BrucePC");

            // WRITE THE BATTLE INTS
            writer.Write(OV_Controller.Battle1, "Battle1");
            // Battle1 to Battle30 and the Special, Save, Angel and Item series that follow are all
            // int and are restored one for one in load. Adding a slot means adding a key here and
            // a matching read there.
            writer.Write(OV_Controller.Battle2, "Battle2");
            writer.Write(OV_Controller.Battle3, "Battle3");
            writer.Write(OV_Controller.Battle4, "Battle4");
            writer.Write(OV_Controller.Battle5, "Battle5");
            writer.Write(OV_Controller.Battle6, "Battle6");
            writer.Write(OV_Controller.Battle7, "Battle7");
            writer.Write(OV_Controller.Battle8, "Battle8");
            writer.Write(OV_Controller.Battle9, "Battle9");
            writer.Write(OV_Controller.Battle10, "Battle10");
            writer.Write(OV_Controller.Battle11, "Battle11");
            writer.Write(OV_Controller.Battle12, "Battle12");
            writer.Write(OV_Controller.Battle13, "Battle13");
            writer.Write(OV_Controller.Battle14, "Battle14");
            writer.Write(OV_Controller.Battle15, "Battle15");
            writer.Write(OV_Controller.Battle16, "Battle16");
            writer.Write(OV_Controller.Battle17, "Battle17");
            writer.Write(OV_Controller.Battle18, "Battle18");
            writer.Write(OV_Controller.Battle19, "Battle19");
            writer.Write(OV_Controller.Battle20, "Battle20");
            writer.Write(OV_Controller.Battle21, "Battle21");
            writer.Write(OV_Controller.Battle22, "Battle22");
            writer.Write(OV_Controller.Battle23, "Battle23");
            writer.Write(OV_Controller.Battle24, "Battle24");
            writer.Write(OV_Controller.Battle25, "Battle25");
            writer.Write(OV_Controller.Battle26, "Battle26");
            writer.Write(OV_Controller.Battle27, "Battle27");
            writer.Write(OV_Controller.Battle28, "Battle28");
            writer.Write(OV_Controller.Battle29, "Battle29");
            writer.Write(OV_Controller.Battle30, "Battle30");

            writer.Write(OV_Controller.Special1, "Special1");
            writer.Write(OV_Controller.Special2, "Special2");
            writer.Write(OV_Controller.Special3, "Special3");
            writer.Write(OV_Controller.Special4, "Special4");
            writer.Write(OV_Controller.Special5, "Special5");
            writer.Write(OV_Controller.Special6, "Special6");
            writer.Write(OV_Controller.Special7, "Special7");
            writer.Write(OV_Controller.Special8, "Special8");
            writer.Write(OV_Controller.Special9, "Special9");
            writer.Write(OV_Controller.Special10, "Special10");

            writer.Write(OV_Controller.Save1, "Save1");
            writer.Write(OV_Controller.Save2, "Save2");
            writer.Write(OV_Controller.Save3, "Save3");
            writer.Write(OV_Controller.Save4, "Save4");
            writer.Write(OV_Controller.Save5, "Save5");
            writer.Write(OV_Controller.Save6, "Save6");
            writer.Write(OV_Controller.Save7, "Save7");
            writer.Write(OV_Controller.Save8, "Save8");
            writer.Write(OV_Controller.Save9, "Save9");
            writer.Write(OV_Controller.Save10, "Save10");

            writer.Write(OV_Controller.Angel1, "Angel1");
            writer.Write(OV_Controller.Angel2, "Angel2");
            writer.Write(OV_Controller.Angel3, "Angel3");
            writer.Write(OV_Controller.Angel4, "Angel4");
            writer.Write(OV_Controller.Angel5, "Angel5");
            writer.Write(OV_Controller.Angel6, "Angel6");
            writer.Write(OV_Controller.Angel7, "Angel7");
            writer.Write(OV_Controller.Angel8, "Angel8");
            writer.Write(OV_Controller.Angel9, "Angel9");
            writer.Write(OV_Controller.Angel10, "Angel10");

            writer.Write(OV_Controller.Item1, "Item1");
            writer.Write(OV_Controller.Item2, "Item2");
            writer.Write(OV_Controller.Item3, "Item3");
            writer.Write(OV_Controller.Item4, "Item4");
            writer.Write(OV_Controller.Item5, "Item5");
            writer.Write(OV_Controller.Item6, "Item6");
            writer.Write(OV_Controller.Item7, "Item7");
            writer.Write(OV_Controller.Item8, "Item8");
            writer.Write(OV_Controller.Item9, "Item9");
            writer.Write(OV_Controller.Item10, "Item10");
            writer.Write(OV_Controller.Item11, "Item11");
            writer.Write(OV_Controller.Item12, "Item12");
            writer.Write(OV_Controller.Item13, "Item13");
            writer.Write(OV_Controller.Item14, "Item14");
            writer.Write(OV_Controller.Item15, "Item15");

            // WRITE THE BATTLE MENU INTS
            writer.Write(PC_HUD.MApple, "Bat_Apple");
            // Battle-menu item counts are stored under "Bat_" keys while the fields carry an "M"
            // prefix; load maps each key back to the same field.
            writer.Write(PC_HUD.MOrange, "Bat_Orange");
            writer.Write(PC_HUD.MHotDog, "Bat_HotDog");
            writer.Write(PC_HUD.MChickenSm, "Bat_ChickenSm");
            writer.Write(PC_HUD.MBBQRibs, "Bat_BBQRibs");
            writer.Write(PC_HUD.MMixedGreens, "Bat_MixedGreens");
            writer.Write(PC_HUD.MChickenMd, "Bat_ChickenMd");
            writer.Write(PC_HUD.MChickenLg, "Bat_ChickenLg");
            writer.Write(PC_HUD.MFPColaSm, "Bat_FPColaSm");
            writer.Write(PC_HUD.MFPColaMd, "Bat_FPColaMd");
            writer.Write(PC_HUD.MFPColaLg, "Bat_FPColaLg");
            writer.Write(PC_HUD.MStickyBandage, "Bat_StickyBandage");
            writer.Write(PC_HUD.MFirstAidSm, "Bat_FirstAidSm");
            writer.Write(PC_HUD.MFirstAidLg, "Bat_FirstAidLg");
            writer.Write(PC_HUD.MAntidoteX, "Bat_AntidoteX");
            writer.Write(PC_HUD.MEyeDrops, "Bat_EyeDrops");
            writer.Write(PC_HUD.MRKOEnergy, "Bat_RKOEnergy");
            writer.Write(PC_HUD.MTripleShot, "Bat_TripleShot");
            writer.Write(PC_HUD.MRagingsky, "Bat_Ragingsky");
            writer.Write(PC_HUD.MChickenLgx, "Bat_ChickenLgx");
            writer.Write(PC_HUD.MChickenMdx, "Bat_ChickenMdx");
            writer.Write(PC_HUD.MTofudog, "Bat_Tofudog");
            writer.Write(PC_HUD.MChocolatebar, "Bat_Chocolatebar");
            writer.Write(PC_HUD.MAccusense, "Bat_Accusense");
            writer.Write(PC_HUD.MDefenderade, "Bat_Defenderade");
            writer.Write(PC_HUD.MSpeeddemon, "Bat_Speeddemon");




            // WRITE THE LISA BOOLS
            writer.Write(Game_State.BoxingJabL, "BoxingJabL");
            // Every move, combo and character flag from here to Rummie is a bool, and load reads
            // each back with Read<bool> under the identical key.
            writer.Write(Game_State.BoxingJabR, "BoxingJabR");
            writer.Write(Game_State.Chinshot, "Chinshot");
            writer.Write(Game_State.LegKick, "LegKick");
            writer.Write(Game_State.BoxingUppercut, "BoxingUppercut");
            writer.Write(Game_State.DashingStraight, "DashingStraight");
            writer.Write(Game_State.CookedBodyShots, "CookedBodyShots");
            writer.Write(Game_State.MiddleKick, "MiddleKick");
            writer.Write(Game_State.GlacialUpper, "GlacialUpper");
            writer.Write(Game_State.LisaGrab, "LisaGrab");
            writer.Write(Game_State.KnucklePunch, "KnucklePunch");
            writer.Write(Game_State.AbdomenDestroyers, "AbdomenDestroyers");
            writer.Write(Game_State.SkullCrusher, "SkullCrusher");
            writer.Write(Game_State.JudoThrow, "JudoThrow");
            writer.Write(Game_State.Mount, "Mount");
            writer.Write(Game_State.GroundPound, "GroundPound");
            writer.Write(Game_State.LSwitchBack, "LSwitchBack");
            writer.Write(Game_State.LCombo1, "LCombo1");
            writer.Write(Game_State.LCombo2, "LCombo2");
            writer.Write(Game_State.LCombo3, "LCombo3");
            writer.Write(Game_State.LCombo4, "LCombo4");
            writer.Write(Game_State.LCombo5, "LCombo5");
            writer.Write(Game_State.HeelPunchL, "HeelPunchL");
            writer.Write(Game_State.HeelPunchR, "HeelPunchR");
            writer.Write(Game_State.Elbow, "Elbow");
            writer.Write(Game_State.GutPunch, "GutPunch");
            writer.Write(Game_State.Uppercut, "Uppercut");
            writer.Write(Game_State.ToeKick, "ToeKick");
            writer.Write(Game_State.BlazingLariat, "BlazingLariat");
            writer.Write(Game_State.BradGrab, "BradGrab");
            writer.Write(Game_State.SwitchToBack, "SwitchToBack");
            writer.Write(Game_State.BodySlam, "BodySlam");
            writer.Write(Game_State.GrabPunch, "GrabPunch");
            writer.Write(Game_State.GrabHeadbutt, "GrabHeadbutt");
            writer.Write(Game_State.PileDriver, "PileDriver");
            writer.Write(Game_State.MexicanBradPlex, "MexicanBradPlex");
            writer.Write(Game_State.BrainBuster, "BrainBuster");
            writer.Write(Game_State.BCombo1, "BCombo1");
            writer.Write(Game_State.BCombo2, "BCombo2");
            writer.Write(Game_State.BrucePunchL, "BrucePunchL");
            writer.Write(Game_State.BrucePunchR, "BrucePunchR");
            writer.Write(Game_State.SolarPlexusPunch, "SolarPlexusPunch");
            writer.Write(Game_State.JkDLowKick, "JkDLowKick");
            writer.Write(Game_State.HighPricedKick, "HighPricedKick");
            writer.Write(Game_State.TallyKick, "TallyKick");
            writer.Write(Game_State.SpinningTripKick, "SpinningTripKick");
            writer.Write(Game_State.SuaveSweep, "SuaveSweep");
            writer.Write(Game_State.Cotovelada, "Cotovelada");
            writer.Write(Game_State.DragonBolt, "DragonBolt");
            writer.Write(Game_State.BruceGrab, "BruceGrab");
            writer.Write(Game_State.Switcheroo, "Switcheroo");
            writer.Write(Game_State.JamDestroyer, "JamDestroyer");
            writer.Write(Game_State.BrCombo1, "BrCombo1");
            writer.Write(Game_State.BrCombo2, "BrCombo2");
            writer.Write(Game_State.BrCombo3, "BrCombo3");
            writer.Write(Game_State.BrCombo4, "BrCombo4");
            writer.Write(Game_State.BrCombo5, "BrCombo5");
            writer.Write(Game_State.BrCombo6, "BrCombo6");
            writer.Write(Game_State.BrCombo7, "BrCombo7");
            writer.Write(Game_State.John, "John");
            writer.Write(Game_State.CT_Punk, "CT_Punk");
            writer.Write(Game_State.Rhonda, "Rhonda");
            writer.Write(Game_State.Gene, "Gene");
            writer.Write(Game_State.Heather, "Heather");
            writer.Write(Game_State.Abbey, "Abbey");
            writer.Write(Game_State.Gloria, "Gloria");
            writer.Write(Game_State.Dan, "Dan");
            writer.Write(Game_State.Carlos, "Carlos");
            writer.Write(Game_State.Mercedez, "Mercedez");
            writer.Write(Game_State.Chris, "Chris");
            writer.Write(Game_State.Brick, "Brick");
            writer.Write(Game_State.Alex, "Alex");
            writer.Write(Game_State.Pratt, "Pratt");
            writer.Write(Game_State.Keith, "Keith");
            writer.Write(Game_State.WJogger, "WJogger");
            writer.Write(Game_State.Pike, "Pike");
            writer.Write(Game_State.JWong, "JWong");
            writer.Write(Game_State.Wendy, "Wendy");
            writer.Write(Game_State.BK_Punk, "BK_Punk");
            writer.Write(Game_State.Cyclist1, "Cyclist1");
            writer.Write(Game_State.Yang, "Yang");
            writer.Write(Game_State.JaneLi, "JaneLi");
            writer.Write(Game_State.Connor, "Connor");
            writer.Write(Game_State.Andrea, "Andrea");
            writer.Write(Game_State.HeartBreaker, "HeartBreaker");
            writer.Write(Game_State.BlackHeart, "BlackHeart");
            writer.Write(Game_State.CrimsonMask, "CrimsonMask");
            writer.Write(Game_State.Dutch, "Dutch");
            writer.Write(Game_State.Dylan, "Dylan");
            writer.Write(Game_State.Rummie, "Rummie");


            // WRITE DA SYSTEM VALUES
            writer.Write(Game_State.SF_Vol, "Sys_SF_Vol");
            // The two volumes are read back as float. The other system toggles in this group are
            // bool.
            writer.Write(Game_State.MS_Vol, "Sys_MS_Vol");
            writer.Write(Game_State.EpisodeLock, "EpisodeLock");
            writer.Write(Game_State.ContinueLock, "ContinueLock");
            writer.Write(Game_State.HPValOn, "HPValOn");
            writer.Write(Game_State.RumbleOn, "RumbleOn");
            writer.Write(Game_State.ScreenShakeOn, "ScreenShakeOn");
            writer.Write(Game_State.ZoomInOn, "ZoomInOn");
            // These three keys hold fixed literal strings, not game state; after a load,
            // Main.Data1, Data2 and Data3 become "1", "2" and "3" whatever they held before.
            writer.Write("1","Data1");
            writer.Write("2","Data2");
            writer.Write("3","Data3");

            // SAVE ONCE ITS DONE

            Debug.Log("DID A HECKIN VALUES");
            // Save runs before the stream is read so that the bytes taken on the next line include
            // every Write above.
            writer.Save();

            // rawData is the complete ES2-formatted payload; it is this byte sequence that load
            // later hands to ES2Reader.Create.
            var rawData = writer.stream.ReadAllBytes();

            // For example, with filename "slot1" the path is "saveData:/slot1", which resolves
            // inside the storage mounted by initialize.
            string pathToSaveFile = saveDataPath + filename;

            // data becomes the fixed-size block written to storage: the payload at offset 0
            // followed by zero bytes up to the stream's capacity. Next it replaces the file:
            // Delete clears any old copy, though its result is not checked, so a first save with
            // no file still goes on to Create. Create makes a file of journalSaveDataSize bytes,
            // which is then opened, written from offset 0 with a flush, and closed. The
            // SaveData.Commit that follows is what makes the new file persist.
            byte[] data;
            // Starting the capacity at journalSaveDataSize is what makes GetBuffer below return a
            // 49152-byte array when the payload is smaller. For example, a 3000-byte payload
            // yields 3000 data bytes plus 46152 zero bytes.
            using (var ms = new MemoryStream(journalSaveDataSize))
            {
                // The BinaryWriter is not disposed separately; closing the MemoryStream below ends
                // its use.
                var bw = new BinaryWriter(ms);

                // BinaryWriter.Write(byte[]) writes the raw bytes with no length prefix, so the
                // block starts directly with the ES2 payload, as ES2Reader expects in load.
                bw.Write(rawData);

                // Closing first does not stop GetBuffer on the next line, which still returns the
                // stream's internal array after Close.
                ms.Close();

                // GetBuffer returns the whole internal array, including the unused zero-filled
                // tail, rather than only the written length that ToArray would give. That is why
                // data.LongLength in the file write equals the size passed to Create.
                data = ms.GetBuffer();
                Debug.Log("DID A HECKIN BINARY");
            }


            // IF SAVE EXISTS, DELETE IT.
            nn.fs.File.Delete(pathToSaveFile);

            // CREATE THE SAVE FILE
            nn.fs.File.Create(pathToSaveFile, journalSaveDataSize);
            // OPEN THE FILE FOR WRITING
            nn.fs.File.Open(ref fileHandle, pathToSaveFile, OpenFileMode.Write);

            // WRITE OUR DATA
            nn.fs.File.Write(fileHandle, 0, data, data.LongLength, WriteOption.Flush);

            // CLOSE THE FILE
            nn.fs.File.Close(fileHandle);

            // COMMIT (The file doesn't exist in the file system until it's committed)
            nn.fs.SaveData.Commit(mountName);
            // Reaching this log means Delete, Create, Open, Write, Close and Commit have all been
            // called for pathToSaveFile. None of their results is checked, so the log line and the
            // flag updates below run after the calls whether or not each one succeeded.
            Debug.Log("DID A HECKIN COMMIT");


            // FIND OUT IF SAVING WHILE IN A LEVEL, AND QUIT OUT IF ACCURATE
            if (ER_Save.SV_Process == "Saving")
            {
                // Switches the level save's process state from "Saving" to "Saved"; any other
                // value of SV_Process is left as it was.
                ER_Save.SV_Process = "Saved";
            }
            // Both the RG and the MN console-save requests raise the same NowSaving flag; neither
            // request flag is cleared here.
            if (OV_Controller.RG_ConsoleSave)
            {
                OV_Controller.NowSaving = true;
            }
            if (OV_Controller.MN_ConsoleSave)
            {
                OV_Controller.NowSaving = true;
            }
            // The exit request clears its own flag and EXT_Saving before the intro scene is
            // loaded, so the exit is not triggered again. LoadScene takes effect on a later frame,
            // so the remaining lines of this method still run.
            if (OV_Controller.EX_ConsoleSave)
            { // EXIT TO MAIN MENU AFTER SAVING
                OV_Controller.EX_ConsoleSave = false;
                OV_Controller.EXT_Saving = false;
                SceneManager.LoadScene("04_Intro");
            }
            if (ER_Save.ConsoleSaveStart)
            {
                // End is set before Start is cleared; a script polling these two flags sees the
                // save marked finished as soon as this step runs.
                ER_Save.ConsoleSaveEnd = true;
                ER_Save.ConsoleSaveStart = false;
            }
            Debug.Log("FINISHED HECKIN STUFF");
        }

    }


    /// <summary>
    /// Restores the progress state from the named file and returns false only when the file cannot
    /// be opened; in that case no static field is changed. Otherwise every key written by save is
    /// read into its field, a value read by the remaining code triggers a re-map, and when
    /// Game_State.LoadLevel is set a scene is chosen from the restored area. The method returns
    /// true whether or not a scene change happened.
    /// </summary>
    public bool load(string filename)
    {
        // CREATE ES2 OBJECT
        ES2Settings es2 = new ES2Settings();
        // The reader uses a Memory location as well, so it parses the byte buffer read through
        // nn.fs rather than looking for a file of its own.
        es2.saveLocation = ES2Settings.SaveLocation.Memory;

        nn.fs.EntryType entryType = EntryType.Directory;
        nn.fs.FileSystem.GetEntryType(ref entryType, saveDataPath);

        // TRY OPENING THE SAVED FILE. IF IT RETURNS FALSE RETURN FALSE. IT'S BAD NEWS
        Result result = nn.fs.File.Open(ref fileHandle, saveDataPath + filename, OpenFileMode.Read);

        // Open fails when no file of this name has been committed yet, among other cases.
        // Returning here, before the buffer is filled, leaves every game field with its current
        // value. The read that follows fills a buffer of loadBufferSize bytes from offset 0 and
        // then closes the handle; Read's result is not checked.
        if (!result.IsSuccess())
        {
            return false;
        }

        // CREATE A BYTE BUFFER
        byte[] loadBuffer = new byte[loadBufferSize];

        // READ THE SAVED FILE
        nn.fs.File.Read(fileHandle, 0, loadBuffer, loadBufferSize);

        // CLOSE THE FILE
        nn.fs.File.Close(fileHandle);

        // READ THE DATA FROM THE BUFFER
        using (var reader = ES2Reader.Create(loadBuffer, es2))
        {
            // READ OVERWORLD PLAYER POSITION
            OverworldPlayer_Obj.PosX = reader.Read<float>("OV_PosX");
            // The reader parses loadBuffer, which holds only the first 16384 bytes of the
            // 49152-byte file; the payload sits at the front and the zero padding after it is
            // ignored. Each Read<T> looks up a key written by save, and T must match the type of
            // the field that was written under that key.
            OverworldPlayer_Obj.PosY = reader.Read<float>("OV_PosY");

            // READ SAVED MAP ID INT
            OV_Controller.Map_ID = reader.Read<int>("OV_MapId");

            // READ SAVED POINT INT
            OV_Controller.SavedPoint = reader.Read<int>("SavedPoint");

            // READ AREA INT
            OV_Controller.Current_Area = reader.Read<int>("AreaPoint");

            // READ PLAYER NUMBER
            PC_HUD.PlayerInt = reader.Read<int>("Player");

            // READ PLAYER SWITCH COUNTER
            Game_State.SwitchPC = reader.Read<int>("SwitchPC");

            // READ SWITCH WHILE DOWN COUNTER
            Game_State.SuperLock = reader.Read<int>("SuperLock");

            // READ THE LAST SAVED INT
            Game_State.LastSave = reader.Read<int>("LastSave");

            // READ THE CURRENT PLATFORM
            PC_Ctrl.CurrentPlatform = reader.Read<string>("Platform");


            // READ EPISODE CLEARS
            Game_State.Episode0_Clear = reader.Read<bool>("Episode0_Clear");
            // The five episode-clear flags are restored as bool, matching the order and keys used
            // when saving.
            Game_State.Episode1_Clear = reader.Read<bool>("Episode1_Clear");
            Game_State.Episode2_Clear = reader.Read<bool>("Episode2_Clear");
            Game_State.Episode3_Clear = reader.Read<bool>("Episode3_Clear");
            Game_State.Episode4_Clear = reader.Read<bool>("Episode4_Clear");


            // READ HP/FP CAP VALUES
            PC_HUD.SV_LisaFP_Cap = reader.Read<int>("SV_LisaFP_Cap");
            PC_HUD.SV_LisaHP_Cap = reader.Read<int>("SV_LisaHP_Cap");
            PC_HUD.SV_BradFP_Cap = reader.Read<int>("SV_BradFP_Cap");
            PC_HUD.SV_BradHP_Cap = reader.Read<int>("SV_BradHP_Cap");
            PC_HUD.SV_BruceFP_Cap = reader.Read<int>("SV_BruceFP_Cap");
            PC_HUD.SV_BruceHP_Cap = reader.Read<int>("SV_BruceHP_Cap");
            PC_HUD.SV_JulieFP_Cap = reader.Read<int>("SV_JulieFP_Cap");
            PC_HUD.SV_JulieHP_Cap = reader.Read<int>("SV_JulieHP_Cap");


            // READ THE PLAYER CONTROLS
            OV_Controller.Left_True = reader.Read<bool>("LeftTruePC");
            OV_Controller.Right_True = reader.Read<bool>("RightTruePC");
            OV_Controller.Up_True = reader.Read<bool>("UpTruePC");
            OV_Controller.Down_True = reader.Read<bool>("DownTruePC");

            // READ CHARACTER ALIVE STATE
            DeathMenuCursor.LisaAlive = reader.Read<int>("LisaAlive");
            DeathMenuCursor.BradAlive = reader.Read<int>("BradAlive");
            DeathMenuCursor.BruceAlive = reader.Read<int>("BruceAlive");

            // READ THE GLOW HIT STATE
            Game_State.FirstBlind = reader.Read<int>("FirstBlind");
            Game_State.FirstItem = reader.Read<int>("FirstItem");
            // FirstSave is the one bool among the otherwise int values in this group, as in save.
            Game_State.FirstSave = reader.Read<bool>("FirstSave");
            Game_State.TabState = reader.Read<int>("TabState");

            // READ THE COUNTER ABILITY STATE
            Game_State.Counter = reader.Read<bool>("Counter");

            // READ THE HP/FP VALUES
            OV_Controller.Lisa_HP = reader.Read<float>("LisaHP");
            OV_Controller.Brad_HP = reader.Read<float>("BradHP");
            OV_Controller.Bruce_HP = reader.Read<float>("BruceHP");

            // The caps here are the float OV_Controller values, separate from the int PC_HUD
            // SV_*_Cap values restored earlier.
            OV_Controller.Lisa_HP_Cap = reader.Read<float>("LisaHPCap");
            OV_Controller.Brad_HP_Cap = reader.Read<float>("BradHPCap");
            OV_Controller.Bruce_HP_Cap = reader.Read<float>("BruceHPCap");

            OV_Controller.Lisa_FP_Cap = reader.Read<float>("LisaFPCap");
            OV_Controller.Brad_FP_Cap = reader.Read<float>("BradFPCap");
            OV_Controller.Bruce_FP_Cap = reader.Read<float>("BruceFPCap");

            // READ THE PLAYER CHARACTERS
            Game_State.Lisa = reader.Read<bool>("LisaPC");
            Game_State.Brad = reader.Read<bool>("BradPC");
            Game_State.Bruce = reader.Read<bool>("BrucePC");

            // READ THE BATTLE INTS
            OV_Controller.Battle1 = reader.Read<int>("Battle1");
            OV_Controller.Battle2 = reader.Read<int>("Battle2");
            OV_Controller.Battle3 = reader.Read<int>("Battle3");
            OV_Controller.Battle4 = reader.Read<int>("Battle4");
            OV_Controller.Battle5 = reader.Read<int>("Battle5");
            OV_Controller.Battle6 = reader.Read<int>("Battle6");
            OV_Controller.Battle7 = reader.Read<int>("Battle7");
            OV_Controller.Battle8 = reader.Read<int>("Battle8");
            OV_Controller.Battle9 = reader.Read<int>("Battle9");
            OV_Controller.Battle10 = reader.Read<int>("Battle10");
            OV_Controller.Battle11 = reader.Read<int>("Battle11");
            OV_Controller.Battle12 = reader.Read<int>("Battle12");
            OV_Controller.Battle13 = reader.Read<int>("Battle13");
            OV_Controller.Battle14 = reader.Read<int>("Battle14");
            OV_Controller.Battle15 = reader.Read<int>("Battle15");
            OV_Controller.Battle16 = reader.Read<int>("Battle16");
            OV_Controller.Battle17 = reader.Read<int>("Battle17");
            OV_Controller.Battle18 = reader.Read<int>("Battle18");
            OV_Controller.Battle19 = reader.Read<int>("Battle19");
            OV_Controller.Battle20 = reader.Read<int>("Battle20");
            OV_Controller.Battle21 = reader.Read<int>("Battle21");
            OV_Controller.Battle22 = reader.Read<int>("Battle22");
            OV_Controller.Battle23 = reader.Read<int>("Battle23");
            OV_Controller.Battle24 = reader.Read<int>("Battle24");
            OV_Controller.Battle25 = reader.Read<int>("Battle25");
            OV_Controller.Battle26 = reader.Read<int>("Battle26");
            OV_Controller.Battle27 = reader.Read<int>("Battle27");
            OV_Controller.Battle28 = reader.Read<int>("Battle28");
            OV_Controller.Battle29 = reader.Read<int>("Battle29");
            OV_Controller.Battle30 = reader.Read<int>("Battle30");

            OV_Controller.Special1 = reader.Read<int>("Special1");
            OV_Controller.Special2 = reader.Read<int>("Special2");
            OV_Controller.Special3 = reader.Read<int>("Special3");
            OV_Controller.Special4 = reader.Read<int>("Special4");
            OV_Controller.Special5 = reader.Read<int>("Special5");
            OV_Controller.Special6 = reader.Read<int>("Special6");
            OV_Controller.Special7 = reader.Read<int>("Special7");
            OV_Controller.Special8 = reader.Read<int>("Special8");
            OV_Controller.Special9 = reader.Read<int>("Special9");
            OV_Controller.Special10 = reader.Read<int>("Special10");

            OV_Controller.Save1 = reader.Read<int>("Save1");
            OV_Controller.Save2 = reader.Read<int>("Save2");
            OV_Controller.Save3 = reader.Read<int>("Save3");
            OV_Controller.Save4 = reader.Read<int>("Save4");
            OV_Controller.Save5 = reader.Read<int>("Save5");
            OV_Controller.Save6 = reader.Read<int>("Save6");
            OV_Controller.Save7 = reader.Read<int>("Save7");
            OV_Controller.Save8 = reader.Read<int>("Save8");
            OV_Controller.Save9 = reader.Read<int>("Save9");
            OV_Controller.Save10 = reader.Read<int>("Save10");

            OV_Controller.Angel1 = reader.Read<int>("Angel1");
            OV_Controller.Angel2 = reader.Read<int>("Angel2");
            OV_Controller.Angel3 = reader.Read<int>("Angel3");
            OV_Controller.Angel4 = reader.Read<int>("Angel4");
            OV_Controller.Angel5 = reader.Read<int>("Angel5");
            OV_Controller.Angel6 = reader.Read<int>("Angel6");
            OV_Controller.Angel7 = reader.Read<int>("Angel7");
            OV_Controller.Angel8 = reader.Read<int>("Angel8");
            OV_Controller.Angel9 = reader.Read<int>("Angel9");
            OV_Controller.Angel10 = reader.Read<int>("Angel10");

            OV_Controller.Item1 = reader.Read<int>("Item1");
            OV_Controller.Item2 = reader.Read<int>("Item2");
            OV_Controller.Item3 = reader.Read<int>("Item3");
            OV_Controller.Item4 = reader.Read<int>("Item4");
            OV_Controller.Item5 = reader.Read<int>("Item5");
            OV_Controller.Item6 = reader.Read<int>("Item6");
            OV_Controller.Item7 = reader.Read<int>("Item7");
            OV_Controller.Item8 = reader.Read<int>("Item8");
            OV_Controller.Item9 = reader.Read<int>("Item9");
            OV_Controller.Item10 = reader.Read<int>("Item10");
            OV_Controller.Item11 = reader.Read<int>("Item11");
            OV_Controller.Item12 = reader.Read<int>("Item12");
            OV_Controller.Item13 = reader.Read<int>("Item13");
            OV_Controller.Item14 = reader.Read<int>("Item14");
            OV_Controller.Item15 = reader.Read<int>("Item15");

            // READ THE BATTLE MENU INTS
            PC_HUD.MApple = reader.Read<int>("Bat_Apple");
            PC_HUD.MOrange = reader.Read<int>("Bat_Orange");
            PC_HUD.MHotDog = reader.Read<int>("Bat_HotDog");
            PC_HUD.MChickenSm = reader.Read<int>("Bat_ChickenSm");
            PC_HUD.MBBQRibs = reader.Read<int>("Bat_BBQRibs");
            PC_HUD.MMixedGreens = reader.Read<int>("Bat_MixedGreens");
            PC_HUD.MChickenMd = reader.Read<int>("Bat_ChickenMd");
            PC_HUD.MChickenLg = reader.Read<int>("Bat_ChickenLg");
            PC_HUD.MFPColaSm = reader.Read<int>("Bat_FPColaSm");
            PC_HUD.MFPColaMd = reader.Read<int>("Bat_FPColaMd");
            PC_HUD.MFPColaLg = reader.Read<int>("Bat_FPColaLg");
            PC_HUD.MStickyBandage = reader.Read<int>("Bat_StickyBandage");
            PC_HUD.MFirstAidSm = reader.Read<int>("Bat_FirstAidSm");
            PC_HUD.MFirstAidLg = reader.Read<int>("Bat_FirstAidLg");
            PC_HUD.MAntidoteX = reader.Read<int>("Bat_AntidoteX");
            PC_HUD.MEyeDrops = reader.Read<int>("Bat_EyeDrops");
            PC_HUD.MRKOEnergy = reader.Read<int>("Bat_RKOEnergy");
            PC_HUD.MTripleShot = reader.Read<int>("Bat_TripleShot");
            PC_HUD.MRagingsky = reader.Read<int>("Bat_Ragingsky");
            PC_HUD.MChickenLgx = reader.Read<int>("Bat_ChickenLgx");
            PC_HUD.MChickenMdx = reader.Read<int>("Bat_ChickenMdx");
            PC_HUD.MTofudog = reader.Read<int>("Bat_Tofudog");
            PC_HUD.MChocolatebar = reader.Read<int>("Bat_Chocolatebar");
            PC_HUD.MAccusense = reader.Read<int>("Bat_Accusense");
            PC_HUD.MDefenderade = reader.Read<int>("Bat_Defenderade");
            PC_HUD.MSpeeddemon = reader.Read<int>("Bat_Speeddemon");


            // READ THE LISA BOOLS
            Game_State.BoxingJabL = reader.Read<bool>("BoxingJabL");
            Game_State.BoxingJabR = reader.Read<bool>("BoxingJabR");
            Game_State.Chinshot = reader.Read<bool>("Chinshot");
            Game_State.LegKick = reader.Read<bool>("LegKick");
            Game_State.BoxingUppercut = reader.Read<bool>("BoxingUppercut");
            Game_State.DashingStraight = reader.Read<bool>("DashingStraight");
            Game_State.CookedBodyShots = reader.Read<bool>("CookedBodyShots");
            Game_State.MiddleKick = reader.Read<bool>("MiddleKick");
            Game_State.GlacialUpper = reader.Read<bool>("GlacialUpper");
            Game_State.LisaGrab = reader.Read<bool>("LisaGrab");
            Game_State.KnucklePunch = reader.Read<bool>("KnucklePunch");
            Game_State.AbdomenDestroyers = reader.Read<bool>("AbdomenDestroyers");
            Game_State.SkullCrusher = reader.Read<bool>("SkullCrusher");
            Game_State.JudoThrow = reader.Read<bool>("JudoThrow");
            Game_State.Mount = reader.Read<bool>("Mount");
            Game_State.GroundPound = reader.Read<bool>("GroundPound");
            Game_State.LSwitchBack = reader.Read<bool>("LSwitchBack");
            Game_State.LCombo1 = reader.Read<bool>("LCombo1");
            Game_State.LCombo2 = reader.Read<bool>("LCombo2");
            Game_State.LCombo3 = reader.Read<bool>("LCombo3");
            Game_State.LCombo4 = reader.Read<bool>("LCombo4");
            Game_State.LCombo5 = reader.Read<bool>("LCombo5");
            Game_State.HeelPunchL = reader.Read<bool>("HeelPunchL");
            Game_State.HeelPunchR = reader.Read<bool>("HeelPunchR");
            Game_State.Elbow = reader.Read<bool>("Elbow");
            Game_State.GutPunch = reader.Read<bool>("GutPunch");
            Game_State.Uppercut = reader.Read<bool>("Uppercut");
            Game_State.ToeKick = reader.Read<bool>("ToeKick");
            Game_State.BlazingLariat = reader.Read<bool>("BlazingLariat");
            Game_State.BradGrab = reader.Read<bool>("BradGrab");
            Game_State.SwitchToBack = reader.Read<bool>("SwitchToBack");
            Game_State.BodySlam = reader.Read<bool>("BodySlam");
            Game_State.GrabPunch = reader.Read<bool>("GrabPunch");
            Game_State.GrabHeadbutt = reader.Read<bool>("GrabHeadbutt");
            Game_State.PileDriver = reader.Read<bool>("PileDriver");
            Game_State.MexicanBradPlex = reader.Read<bool>("MexicanBradPlex");
            Game_State.BrainBuster = reader.Read<bool>("BrainBuster");
            Game_State.BCombo1 = reader.Read<bool>("BCombo1");
            Game_State.BCombo2 = reader.Read<bool>("BCombo2");
            Game_State.BrucePunchL = reader.Read<bool>("BrucePunchL");
            Game_State.BrucePunchR = reader.Read<bool>("BrucePunchR");
            Game_State.SolarPlexusPunch = reader.Read<bool>("SolarPlexusPunch");
            Game_State.JkDLowKick = reader.Read<bool>("JkDLowKick");
            Game_State.HighPricedKick = reader.Read<bool>("HighPricedKick");
            Game_State.TallyKick = reader.Read<bool>("TallyKick");
            Game_State.SpinningTripKick = reader.Read<bool>("SpinningTripKick");
            Game_State.SuaveSweep = reader.Read<bool>("SuaveSweep");
            Game_State.Cotovelada = reader.Read<bool>("Cotovelada");
            Game_State.DragonBolt = reader.Read<bool>("DragonBolt");
            Game_State.BruceGrab = reader.Read<bool>("BruceGrab");
            Game_State.Switcheroo = reader.Read<bool>("Switcheroo");
            Game_State.JamDestroyer = reader.Read<bool>("JamDestroyer");
            Game_State.BrCombo1 = reader.Read<bool>("BrCombo1");
            Game_State.BrCombo2 = reader.Read<bool>("BrCombo2");
            Game_State.BrCombo3 = reader.Read<bool>("BrCombo3");
            Game_State.BrCombo4 = reader.Read<bool>("BrCombo4");
            Game_State.BrCombo5 = reader.Read<bool>("BrCombo5");
            Game_State.BrCombo6 = reader.Read<bool>("BrCombo6");
            Game_State.BrCombo7 = reader.Read<bool>("BrCombo7");
            Game_State.John = reader.Read<bool>("John");
            Game_State.CT_Punk = reader.Read<bool>("CT_Punk");
            Game_State.Rhonda = reader.Read<bool>("Rhonda");
            Game_State.Gene = reader.Read<bool>("Gene");
            Game_State.Heather = reader.Read<bool>("Heather");
            Game_State.Abbey = reader.Read<bool>("Abbey");
            Game_State.Gloria = reader.Read<bool>("Gloria");
            Game_State.Dan = reader.Read<bool>("Dan");
            Game_State.Carlos = reader.Read<bool>("Carlos");
            Game_State.Mercedez = reader.Read<bool>("Mercedez");
            Game_State.Chris = reader.Read<bool>("Chris");
            Game_State.Brick = reader.Read<bool>("Brick");
            Game_State.Alex = reader.Read<bool>("Alex");
            Game_State.Pratt = reader.Read<bool>("Pratt");
            Game_State.Keith = reader.Read<bool>("Keith");
            Game_State.WJogger = reader.Read<bool>("WJogger");
            Game_State.Pike = reader.Read<bool>("Pike");
            Game_State.JWong = reader.Read<bool>("JWong");
            Game_State.Wendy = reader.Read<bool>("Wendy");
            Game_State.BK_Punk = reader.Read<bool>("BK_Punk");
            Game_State.Cyclist1 = reader.Read<bool>("Cyclist1");
            Game_State.Yang = reader.Read<bool>("Yang");
            Game_State.JaneLi = reader.Read<bool>("JaneLi");
            Game_State.Connor = reader.Read<bool>("Connor");
            Game_State.Andrea = reader.Read<bool>("Andrea");
            Game_State.HeartBreaker = reader.Read<bool>("HeartBreaker");
            Game_State.BlackHeart = reader.Read<bool>("BlackHeart");
            Game_State.CrimsonMask = reader.Read<bool>("CrimsonMask");
            Game_State.Dutch = reader.Read<bool>("Dutch");
            Game_State.Dylan = reader.Read<bool>("Dylan");
            Game_State.Rummie = reader.Read<bool>("Rummie");


            // READ SYSTEM VALUES
            Game_State.SF_Vol = reader.Read<float>("Sys_SF_Vol");
            Game_State.MS_Vol = reader.Read<float>("Sys_MS_Vol");
            Game_State.EpisodeLock = reader.Read<bool>("EpisodeLock");
            Game_State.ContinueLock = reader.Read<bool>("ContinueLock");
            Game_State.HPValOn = reader.Read<bool>("HPValOn");
            Game_State.RumbleOn = reader.Read<bool>("RumbleOn");
            Game_State.ScreenShakeOn = reader.Read<bool>("ScreenShakeOn");
            Game_State.ZoomInOn = reader.Read<bool>("ZoomInOn");
            // Because save stores fixed literals under these keys, this always sets the three
            // fields to "1", "2" and "3" for files written by this class.
            Main.Data1 = reader.Read<string>("Data1");
            Main.Data2 = reader.Read<string>("Data2");
            Main.Data3 = reader.Read<string>("Data3");


            // DO THIS EVERY TIME IT GOES OUTSIDE BATTLE TO RUN THE COUNTER-TIMER
            PC_Ctrl.ReMapGo = true;

        }// END OF READER

        // Only a restored area of -1, -2, 0, 1, 2, 3 or 4 selects a scene, and only while
        // Game_State.LoadLevel is true. For example, area 2 loads "06_OverWorld3". Any other area
        // number changes no scene, and the method still returns true.
        if (OV_Controller.Current_Area == -1 && Game_State.LoadLevel)
        {
            // -1 selects the tutorial overworld scene.
            SceneManager.LoadScene("03A_OverworldTut");
        }
        if (OV_Controller.Current_Area == -2 && Game_State.LoadLevel)
        {
            // -2 selects the demo overworld scene.
            SceneManager.LoadScene("03B_OverworldDemo");
        }
        if (OV_Controller.Current_Area == 0 && Game_State.LoadLevel)
        {
            // Areas 0 to 4 map in order to the five numbered overworld scenes, from "04_OverWorld"
            // through "08_OverWorld5".
            SceneManager.LoadScene("04_OverWorld");
        }
        if (OV_Controller.Current_Area == 1 && Game_State.LoadLevel)
        {
            SceneManager.LoadScene("05_OverWorld2");
        }
        if (OV_Controller.Current_Area == 2 && Game_State.LoadLevel)
        {
            SceneManager.LoadScene("06_OverWorld3");
        }
        if (OV_Controller.Current_Area == 3 && Game_State.LoadLevel)
        {
            SceneManager.LoadScene("07_OverWorld4");
        }
        if (OV_Controller.Current_Area == 4 && Game_State.LoadLevel)
        {
            SceneManager.LoadScene("08_OverWorld5");
        }
        // When LoadLevel is false no scene is loaded. ClearLoader is raised instead, so whichever
        // script polls it can proceed without a scene switch.
        if (!Game_State.LoadLevel)
        {
            Game_State.ClearLoader = true;
        }

        // True means only that the file was opened and its fields were read. It does not confirm
        // that a scene was chosen.
        return true;
    }



}

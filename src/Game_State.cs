/*
 * Holds game-wide values as static members, so each value belongs to the type rather than to any
 * Game_State component, and it lasts across scene loads within one run. ConsoleCheck.Start writes
 * CurrentLanguage. Every other property starts at its type default (0, false, null or 0f) until a
 * caller assigns it. The Start method is empty, so attaching the component adds no behaviour.
 */
using UnityEngine;

/// <summary>
/// Deriving from MonoBehaviour lets the class sit on a GameObject, but it holds no per-instance
/// state. Components on different objects read and write the same values.
/// </summary>
public class Game_State : MonoBehaviour {

	/// <summary>
	/// The only member with an initializer. ConsoleCheck.Start replaces "English" with "ENG", so a
	/// reader sees one spelling or the other depending on whether that Start has run.
	/// </summary>
	public static string CurrentLanguage = "English";

    /// <summary>
    /// Plain auto-properties with no range checks, so any int is accepted. Both start at 0.
    /// </summary>
    public static int ResolutionCap { get; set; }
    public static int CurrentResolution { get; set; }

    /// <summary>
    /// Starts as null, so calling a member on it, such as Length, throws NullReferenceException
    /// until it is assigned.
    /// </summary>
    public static string CurrentResolutionString { get; set; }

    /// <summary>
    /// Stored as int rather than string. Both start at 0.
    /// </summary>
    public static int CurrentResolutionStringX { get; set; }
    public static int CurrentResolutionStringY { get; set; }

    public static int CountStuff { get; set; }

    /// <summary>
    /// Starts at 0, and nothing in this class limits its range.
    /// </summary>
    public static int LastSave { get; set; }

    public static int Level { get; set; }
    public static int TabState { get; set; }
  

    public static int EP_State { get; set; }
    public static int EP_Tab_State { get; set; }

    /// <summary>
    /// These option flags all start false, so screen shake, zoom and the counter read as off until
    /// set.
    /// </summary>
    public static bool Counter { get; set; }
    public static bool ScreenShakeOn { get; set; }
    public static bool ZoomInOn { get; set; }

    public static bool FirstSave { get; set; }

    /// <summary>
    /// Independent flags: setting one does not clear the others, so more than one can be true at
    /// once.
    /// </summary>
    public static bool Lisa { get; set; }
    public static bool Brad { get; set; }
    public static bool Bruce { get; set; }
    public static bool Julie { get; set; }


    /// <summary>
    /// Each flag starts false, so a fresh run reads every episode as not cleared until one is set.
    /// </summary>
    public static bool Episode0_Clear { get; set; }
    public static bool Episode1_Clear { get; set; }
    public static bool Episode2_Clear { get; set; }
    public static bool Episode3_Clear { get; set; }
    public static bool Episode4_Clear { get; set; }
    public static bool EpisodeLock { get; set; }
    public static bool ContinueLock { get; set; }

    public static bool LoadLevel { get; set; }
    public static bool ClearLoader { get; set; }

    /// <summary>
    /// Like the lock counters below, this is a plain int with no range checks, and it starts at 0.
    /// </summary>
    public static int SwitchPC { get; set; }

    public static int SuperLock { get; set; }
    public static int ParryLock { get; set; }
    public static int RollLock { get; set; }
    public static int FirstBlind { get; set; }
    public static int FirstItem { get; set; }


    /// <summary>
    /// Large blocks of separate bools, each starting false. No member collects them, so code
    /// checking a set of them has to name each one.
    /// </summary>
    public static bool BoxingJabL { get; set; }
    public static bool BoxingJabR { get; set; }
    public static bool Chinshot { get; set; }
    public static bool LegKick { get; set; }
    public static bool BoxingUppercut { get; set; }
    public static bool DashingStraight { get; set; }
    public static bool CookedBodyShots { get; set; }
    public static bool MiddleKick { get; set; }
    public static bool LisaGrab { get; set; }
    public static bool KnucklePunch { get; set; }
    public static bool AbdomenDestroyers { get; set; }
    public static bool SkullCrusher { get; set; }
    public static bool JudoThrow { get; set; }
    public static bool Mount { get; set; }
    public static bool GroundPound { get; set; }
    public static bool LSwitchBack { get; set; }
    public static bool LCombo1 { get; set; }
    public static bool LCombo2 { get; set; }
    public static bool LCombo3 { get; set; }
    public static bool LCombo4 { get; set; }
    public static bool LCombo5 { get; set; }


    public static bool GlacialUpper { get; set; }
    public static bool HeelPunchL { get; set; }
    public static bool HeelPunchR { get; set; }
    public static bool Elbow { get; set; }
    public static bool GutPunch { get; set; }
    public static bool Uppercut { get; set; }
    public static bool ToeKick { get; set; }
    public static bool BradGrab { get; set; }
    public static bool SwitchToBack { get; set; }
    public static bool BodySlam { get; set; }
    public static bool GrabPunch { get; set; }
    public static bool GrabHeadbutt { get; set; }
    public static bool PileDriver { get; set; }
    public static bool MexicanBradPlex { get; set; }
    public static bool BrainBuster { get; set; }
    public static bool BCombo1 { get; set; }
    public static bool BCombo2 { get; set; }


    public static bool BlazingLariat { get; set; }
    public static bool BrucePunchL { get; set; }
    public static bool BrucePunchR { get; set; }
    public static bool SolarPlexusPunch { get; set; }
    public static bool JkDLowKick { get; set; }
    public static bool HighPricedKick { get; set; }
    public static bool TallyKick { get; set; }
    public static bool SpinningTripKick { get; set; }
    public static bool SuaveSweep { get; set; }
    public static bool Cotovelada { get; set; }
    public static bool BruceGrab { get; set; }
    public static bool Switcheroo { get; set; }
    public static bool JamDestroyer { get; set; }
    public static bool BrCombo1 { get; set; }
    public static bool BrCombo2 { get; set; }
    public static bool BrCombo3 { get; set; }
    public static bool BrCombo4 { get; set; }
    public static bool BrCombo5 { get; set; }
    public static bool BrCombo6 { get; set; }
    public static bool BrCombo7 { get; set; }
    public static bool DragonBolt { get; set; }
    /// <summary>
    /// The Tech flags are separate from the combo flags above. Setting BrCombo1 leaves BrCombo1Tech
    /// unchanged.
    /// </summary>
    public static bool BrCombo1Tech { get; set; }
    public static bool BrCombo2Tech { get; set; }
    public static bool BrCombo3Tech { get; set; }
    public static bool BrCombo4Tech { get; set; }
    public static bool BrCombo5Tech { get; set; }
    public static bool BrCombo6Tech { get; set; }
    public static bool BrCombo7Tech { get; set; }

    public static bool Chicken { get; set; }

    public static bool John { get; set; }

    /// <summary>
    /// Another block of independent bools that all start false. Any of them can be set without
    /// affecting the rest.
    /// </summary>
    public static bool CT_Punk { get; set; }
    public static bool Rhonda { get; set; }
    public static bool Gene { get; set; }
    public static bool Heather { get; set; }
    public static bool Abbey { get; set; }
    public static bool Gloria { get; set; }
    public static bool Dan { get; set; }
    public static bool Carlos { get; set; }
    public static bool Mercedez { get; set; }
    public static bool Chris { get; set; }
    public static bool Brick { get; set; }
    public static bool Alex { get; set; }
    public static bool Pratt { get; set; }
    public static bool Keith { get; set; }
    public static bool WJogger { get; set; }
    public static bool Pike { get; set; }
    public static bool JWong { get; set; }
    public static bool Wendy { get; set; }
    public static bool BK_Punk { get; set; }
    public static bool Cyclist1 { get; set; }
    public static bool Yang { get; set; }
    public static bool JaneLi { get; set; }
    public static bool Connor { get; set; }
    public static bool Andrea { get; set; }
    public static bool HeartBreaker { get; set; }
    public static bool BlackHeart { get; set; }
    public static bool CrimsonMask { get; set; }
    public static bool Dutch { get; set; }
    public static bool Dylan { get; set; }
    public static bool Rummie { get; set; }

    /// <summary>
    /// Both volumes start at 0f rather than at an audible level, until they are assigned.
    /// </summary>
    public static float SF_Vol { get; set; }
    public static float MS_Vol { get; set; }

    public static bool RumbleOn { get; set; }
    public static bool HPValOn { get; set; }


    /// <summary>
    /// Starts false, like the other option flags.
    /// </summary>
    public static bool DynamicBind { get; set; }



    /// <summary>
    /// All four start at 0. No code here keeps the Holding and Base pairs in step with each other
    /// or with the resolution values above.
    /// </summary>
    public static int HoldingResX { get; set; }
    public static int HoldingResY { get; set; }
    public static int BaseX { get; set; }
    public static int BaseY { get; set; }



    /// <summary>
    /// Empty, so the component does nothing at startup. All of its state is the static members
    /// above.
    /// </summary>
    void Start () {
	
	}
	

	
}

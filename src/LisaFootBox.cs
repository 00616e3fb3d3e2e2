/*
 * Tracks whether the character's foot box is touching a pickup by keeping OnItem on the parent's
 * Lisa_PC up to date. While the shared PC_HUD.Fall value is 0, each physics step of contact with
 * an object carrying one of the listed item tags sets OnItem to true. Ending contact with any of
 * the same tags sets it back to false. An Apple also sets PC_HUD.ActivePlayer in the Tutorial3
 * scene when PC_HUD.PlayerFlip is false. The combat and audio members are only stored, and no
 * method here reads them.
 */
using UnityEngine;

/// <summary>
/// Must sit on a child object whose parent has a Lisa_PC component, because every handler reaches
/// it through transform.parent; with no parent or no Lisa_PC, a matching tag makes the handler
/// throw. Unity calls the collision callbacks only for non-trigger 2D colliders with a Rigidbody2D
/// on at least one side.
/// </summary>
public class LisaFootBox : MonoBehaviour
{
    /// <summary>
    /// Public fields, so Unity serializes them and they can be assigned in the Inspector; nothing
    /// in this class uses them.
    /// </summary>
    public GameObject Damage;

    public GameObject Status;

    public AudioClip HeavyKick;

    public AudioClip HeavyPunch;

    public AudioClip NormalKick;

    public AudioClip PunchWindUp;

    public AudioClip RegHit;

    /// <summary>
    /// Each stat comes as a base value plus a Rand partner. All are plain auto-properties that
    /// start at 0, with no range checks, and this class never reads or writes them.
    /// </summary>
    public float Accuracy { get; set; }
    public float AccuracyRand { get; set; }

    public float Critical { get; set; }
    public float CriticalRand { get; set; }

    public float Block { get; set; }
    public float BlockRand { get; set; }

    public float Counter { get; set; }
    public float CounterRand { get; set; }

    public float Evade { get; set; }
    public float EvadeRand { get; set; }

    /// <summary>
    /// Starts false and is never changed here.
    /// </summary>
    public bool CritColor { get; set; }

    public float damage { get; set; }

    public float status { get; set; }

    /// <summary>
    /// Start and Update are empty, so all behaviour happens in the collision callbacks.
    /// </summary>
    void Start()
    {
      
    }

    void Update()
    {    
    
    }

    /// <summary>
    /// Runs on every physics step while contact lasts, not just once, so OnItem is set to true
    /// again each step for as long as a tagged item stays touched.
    /// </summary>
    void OnCollisionStay2D(Collision2D col)
    {
        // Only a Fall value of exactly 0 lets contact mark an item. Any other value skips every
        // check below, leaving OnItem at whatever it last held.
        if (PC_HUD.Fall == 0)
        {
            // The tests are separate ifs rather than else-ifs, but an object has one tag, so at
            // most one branch runs per call. Tags compare by exact, case-sensitive string
            // equality.
            if (col.gameObject.tag == "Apple")
            {
                // Both conditions must hold: the scene id must equal "Tutorial3" and PlayerFlip
                // must be false. ActivePlayer is only ever set to true here, never cleared, so it
                // stays true after the Apple is left.
                if (PC_HUD.SceneId == "Tutorial3" && PC_HUD.PlayerFlip == false)
                {
                    PC_HUD.ActivePlayer = true;
                }
                // GetComponent is looked up again on every call instead of being cached, so the
                // parent's Lisa_PC is found afresh each physics step.
                transform.parent.GetComponent<Lisa_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "Orange")
            {
                transform.parent.GetComponent<Lisa_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "HotDog")
            {
                transform.parent.GetComponent<Lisa_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "ChickenSm")
            {
                transform.parent.GetComponent<Lisa_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "BBQRibs")
            {
                transform.parent.GetComponent<Lisa_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "MixedGreens")
            {
                transform.parent.GetComponent<Lisa_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "ChickenMd")
            {
                transform.parent.GetComponent<Lisa_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "ChickenLg")
            {
                transform.parent.GetComponent<Lisa_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "FPColaSm")
            {
                transform.parent.GetComponent<Lisa_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "FPColaMd")
            {
                transform.parent.GetComponent<Lisa_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "FPColaLg")
            {
                transform.parent.GetComponent<Lisa_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "StickyBandage")
            {
                transform.parent.GetComponent<Lisa_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "FirstAidSm")
            {
                transform.parent.GetComponent<Lisa_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "FirstAidLg")
            {
                transform.parent.GetComponent<Lisa_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "AntidoteX")
            {
                transform.parent.GetComponent<Lisa_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "EyeDrops")
            {
                transform.parent.GetComponent<Lisa_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "RKOEnergy")
            {
                transform.parent.GetComponent<Lisa_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "TripleShot")
            {
                transform.parent.GetComponent<Lisa_PC>().OnItem = true;
            }
            // Spelled with a lowercase s, so an object tagged "RagingSky" would not match.
            if (col.gameObject.tag == "Ragingsky")
            {
                transform.parent.GetComponent<Lisa_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "ChickenLgx")
            {
                transform.parent.GetComponent<Lisa_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "ChickenMdx")
            {
                transform.parent.GetComponent<Lisa_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "Tofudog")
            {
                transform.parent.GetComponent<Lisa_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "Chocolatebar")
            {
                transform.parent.GetComponent<Lisa_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "Accusense")
            {
                transform.parent.GetComponent<Lisa_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "Defenderade")
            {
                transform.parent.GetComponent<Lisa_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "Speeddemon")
            {
                transform.parent.GetComponent<Lisa_PC>().OnItem = true;
            }
            // The tags from Knife onward follow the same rule as the food and medicine tags above,
            // setting the same OnItem flag.
            if (col.gameObject.tag == "Knife")
            {
                transform.parent.GetComponent<Lisa_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "Baton")
            {
                transform.parent.GetComponent<Lisa_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "Pipe")
            {
                transform.parent.GetComponent<Lisa_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "Chain")
            {
                transform.parent.GetComponent<Lisa_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "TwoXFour")
            {
                transform.parent.GetComponent<Lisa_PC>().OnItem = true;
            }
        }
    }
    /// <summary>
    /// Fires once when contact with an object ends and clears OnItem for the same tags that
    /// OnCollisionStay2D sets it for. If two items touch and one is left, OnItem turns false until
    /// the next Stay step from the other item sets it true again, provided Fall is still 0.
    /// </summary>
    void OnCollisionExit2D(Collision2D col)
    {
        // Unlike the Stay handler, this has no PC_HUD.Fall check, so leaving an item clears OnItem
        // whatever Fall holds.
        if (col.gameObject.tag == "Apple")
        {
            transform.parent.GetComponent<Lisa_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "Orange")
        {
            transform.parent.GetComponent<Lisa_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "HotDog")
        {
            transform.parent.GetComponent<Lisa_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "ChickenSm")
        {
            transform.parent.GetComponent<Lisa_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "BBQRibs")
        {
            transform.parent.GetComponent<Lisa_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "MixedGreens")
        {
            transform.parent.GetComponent<Lisa_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "ChickenMd")
        {
            transform.parent.GetComponent<Lisa_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "ChickenLg")
        {
            transform.parent.GetComponent<Lisa_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "FPColaSm")
        {
            transform.parent.GetComponent<Lisa_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "FPColaMd")
        {
            transform.parent.GetComponent<Lisa_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "FPColaLg")
        {
            transform.parent.GetComponent<Lisa_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "StickyBandage")
        {
            transform.parent.GetComponent<Lisa_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "FirstAidSm")
        {
            transform.parent.GetComponent<Lisa_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "FirstAidLg")
        {
            transform.parent.GetComponent<Lisa_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "AntidoteX")
        {
            transform.parent.GetComponent<Lisa_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "EyeDrops")
        {
            transform.parent.GetComponent<Lisa_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "RKOEnergy")
        {
            transform.parent.GetComponent<Lisa_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "TripleShot")
        {
            transform.parent.GetComponent<Lisa_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "Ragingsky")
        {
            transform.parent.GetComponent<Lisa_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "ChickenLgx")
        {
            transform.parent.GetComponent<Lisa_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "ChickenMdx")
        {
            transform.parent.GetComponent<Lisa_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "Tofudog")
        {
            transform.parent.GetComponent<Lisa_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "Chocolatebar")
        {
            transform.parent.GetComponent<Lisa_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "Accusense")
        {
            transform.parent.GetComponent<Lisa_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "Defenderade")
        {
            transform.parent.GetComponent<Lisa_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "Speeddemon")
        {
            transform.parent.GetComponent<Lisa_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "Knife")
        {
            transform.parent.GetComponent<Lisa_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "Baton")
        {
            transform.parent.GetComponent<Lisa_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "Pipe")
        {
            transform.parent.GetComponent<Lisa_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "Chain")
        {
            transform.parent.GetComponent<Lisa_PC>().OnItem = false;
        }
        // Any object whose tag is not in this list leaves OnItem unchanged when contact ends,
        // matching the Stay handler, which also ignores it.
        if (col.gameObject.tag == "TwoXFour")
        {
            transform.parent.GetComponent<Lisa_PC>().OnItem = false;
        }
    }
}

/*
 * Raises and clears the OnItem flag on the parent's Bruce_PC component from 2D collision
 * callbacks, so the parent knows whether this collider is touching a pickup. While contact with an
 * object carrying one of the listed tags lasts, OnCollisionStay2D sets the flag on each physics
 * step, but only when the static PC_HUD.Fall is 0. OnCollisionExit2D clears the flag without that
 * check. The flag is one bool shared by every item tag, so it follows the latest stay or exit
 * event, not how many items are touched. The object must sit under a parent that has a Bruce_PC
 * component, or either callback throws when it reaches a matching tag.
 */
using UnityEngine;
public class BruceFootBox : MonoBehaviour
{
    /// <summary>
    /// Public fields are serialized, so these object references and audio clips are assigned in the
    /// Unity inspector rather than in this class.
    /// </summary>
    public GameObject Damage;
    public GameObject Status;
    public AudioClip HeavyKick;
    public AudioClip HeavyPunch;
    public AudioClip NormalKick;
    public AudioClip PunchWindUp;
    public AudioClip RegHit;

    /// <summary>
    /// Unity does not serialize auto-properties, so these stat values do not appear in the
    /// inspector. They start at 0, and CritColor at false, until other code assigns them.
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
    public bool CritColor { get; set; }

    /// <summary>
    /// These are separate members from the Damage and Status GameObject fields above, because C#
    /// names are case-sensitive.
    /// </summary>
    public float damage { get; set; }
    public float status { get; set; }

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Unity calls this on every physics step while this non-trigger collider stays in contact with
    /// another collider. OnItem is therefore set again on each step, not only on first touch.
    /// </summary>
    void OnCollisionStay2D(Collision2D col)
    {
        // Pickup detection is skipped entirely unless Fall is exactly 0. Any other value leaves
        // OnItem as it was, including true from an earlier step.
        if (PC_HUD.Fall == 0)
        {

            //ITEM//
            if (col.gameObject.tag == "Apple")
            {
                // Only the Apple branch has extra logic. It runs when the scene id string equals
                // Tutorial3, and nothing in this class sets ActivePlayer back to false.
                if (PC_HUD.SceneId == "Tutorial3")
                {
                    // ActivePlayer becomes true only when PlayerFlip is false. With PlayerFlip
                    // true the apple still sets OnItem below, but ActivePlayer is left unchanged.
                    if (PC_HUD.PlayerFlip == false)
                    {
                        PC_HUD.ActivePlayer = true;
                    }
                }
                // The component is looked up on the parent transform on every call. If the parent
                // is missing or has no Bruce_PC, this throws a NullReferenceException, and it does
                // so on every physics step of the contact.
                transform.parent.GetComponent<Bruce_PC>().OnItem = true;
            }
            // Each remaining tag check is an independent if with the same effect. A GameObject
            // carries one tag, so at most one branch matches per call. Tags are compared by exact,
            // case-sensitive equality, so a tag spelled ragingSky would not match Ragingsky.
            if (col.gameObject.tag == "Orange")
            {
                transform.parent.GetComponent<Bruce_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "HotDog")
            {
                transform.parent.GetComponent<Bruce_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "ChickenSm")
            {
                transform.parent.GetComponent<Bruce_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "BBQRibs")
            {
                transform.parent.GetComponent<Bruce_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "MixedGreens")
            {
                transform.parent.GetComponent<Bruce_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "ChickenMd")
            {
                transform.parent.GetComponent<Bruce_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "ChickenLg")
            {
                transform.parent.GetComponent<Bruce_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "FPColaSm")
            {
                transform.parent.GetComponent<Bruce_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "FPColaMd")
            {
                transform.parent.GetComponent<Bruce_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "FPColaLg")
            {
                transform.parent.GetComponent<Bruce_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "StickyBandage")
            {
                transform.parent.GetComponent<Bruce_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "FirstAidSm")
            {
                transform.parent.GetComponent<Bruce_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "FirstAidLg")
            {
                transform.parent.GetComponent<Bruce_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "AntidoteX")
            {
                transform.parent.GetComponent<Bruce_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "EyeDrops")
            {
                transform.parent.GetComponent<Bruce_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "RKOEnergy")
            {
                transform.parent.GetComponent<Bruce_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "TripleShot")
            {
                transform.parent.GetComponent<Bruce_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "Ragingsky")
            {
                transform.parent.GetComponent<Bruce_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "ChickenLgx")
            {
                transform.parent.GetComponent<Bruce_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "ChickenMdx")
            {
                transform.parent.GetComponent<Bruce_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "Tofudog")
            {
                transform.parent.GetComponent<Bruce_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "Chocolatebar")
            {
                transform.parent.GetComponent<Bruce_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "Accusense")
            {
                transform.parent.GetComponent<Bruce_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "Defenderade")
            {
                transform.parent.GetComponent<Bruce_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "Speeddemon")
            {
                transform.parent.GetComponent<Bruce_PC>().OnItem = true;
            }
            // The weapon tags from here down are handled exactly like food and medicine. All of
            // them only set OnItem, with no difference by item type.
            if (col.gameObject.tag == "Knife")
            {
                transform.parent.GetComponent<Bruce_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "Baton")
            {
                transform.parent.GetComponent<Bruce_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "Pipe")
            {
                transform.parent.GetComponent<Bruce_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "Chain")
            {
                transform.parent.GetComponent<Bruce_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "TwoXFour")
            {
                transform.parent.GetComponent<Bruce_PC>().OnItem = true;
            }
        }
    }
    /// <summary>
    /// Unity calls this once when contact with a collider ends. It does not check PC_HUD.Fall, so
    /// an item that was touched while Fall was non-zero is still cleared when contact ends.
    /// </summary>
    void OnCollisionExit2D(Collision2D col)
    {
        //ITEM//
        if (col.gameObject.tag == "Apple")
        {
            // The Tutorial3 ActivePlayer change is not undone here. Suppose the collider touches
            // both an Apple and a Knife and then leaves the Apple: OnItem becomes false even
            // though the Knife is still in contact. With Fall at 0, the Knife's next stay callback
            // sets it true again. With Fall non-zero it stays false.
            transform.parent.GetComponent<Bruce_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "Orange")
        {
            transform.parent.GetComponent<Bruce_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "HotDog")
        {
            transform.parent.GetComponent<Bruce_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "ChickenSm")
        {
            transform.parent.GetComponent<Bruce_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "BBQRibs")
        {
            transform.parent.GetComponent<Bruce_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "MixedGreens")
        {
            transform.parent.GetComponent<Bruce_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "ChickenMd")
        {
            transform.parent.GetComponent<Bruce_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "ChickenLg")
        {
            transform.parent.GetComponent<Bruce_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "FPColaSm")
        {
            transform.parent.GetComponent<Bruce_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "FPColaMd")
        {
            transform.parent.GetComponent<Bruce_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "FPColaLg")
        {
            transform.parent.GetComponent<Bruce_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "StickyBandage")
        {
            transform.parent.GetComponent<Bruce_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "FirstAidSm")
        {
            transform.parent.GetComponent<Bruce_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "FirstAidLg")
        {
            transform.parent.GetComponent<Bruce_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "AntidoteX")
        {
            transform.parent.GetComponent<Bruce_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "EyeDrops")
        {
            transform.parent.GetComponent<Bruce_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "RKOEnergy")
        {
            transform.parent.GetComponent<Bruce_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "TripleShot")
        {
            transform.parent.GetComponent<Bruce_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "Ragingsky")
        {
            transform.parent.GetComponent<Bruce_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "ChickenLgx")
        {
            transform.parent.GetComponent<Bruce_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "ChickenMdx")
        {
            transform.parent.GetComponent<Bruce_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "Tofudog")
        {
            transform.parent.GetComponent<Bruce_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "Chocolatebar")
        {
            transform.parent.GetComponent<Bruce_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "Accusense")
        {
            transform.parent.GetComponent<Bruce_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "Defenderade")
        {
            transform.parent.GetComponent<Bruce_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "Speeddemon")
        {
            transform.parent.GetComponent<Bruce_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "Knife")
        {
            // The weapon tags clear OnItem the same way as every other item, so leaving any listed
            // item resets the shared flag regardless of its kind.
            transform.parent.GetComponent<Bruce_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "Baton")
        {
            transform.parent.GetComponent<Bruce_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "Pipe")
        {
            transform.parent.GetComponent<Bruce_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "Chain")
        {
            transform.parent.GetComponent<Bruce_PC>().OnItem = false;
        }
        // This tag list must match the one in OnCollisionStay2D. If a tag appears in only one of
        // the two lists, contact with that item either sets OnItem with nothing to clear it on
        // exit, or clears it without ever having set it.
        if (col.gameObject.tag == "TwoXFour")
        {
            transform.parent.GetComponent<Bruce_PC>().OnItem = false;
        }
    }
}

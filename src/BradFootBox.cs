/*
 * Detects when this collider rests on a pickup item and reports it to the parent's Brad_PC
 * component through its OnItem flag. While a 2D contact persists and PC_HUD.Fall is zero,
 * OnCollisionStay2D matches the other object's tag against a fixed list of item tags and sets
 * OnItem to true. OnCollisionExit2D clears OnItem for the same tags when contact ends. An Apple
 * contact in the Tutorial3 scene also switches PC_HUD.ActivePlayer on. The component must sit on a
 * child of the object carrying Brad_PC, because both handlers reach that component through
 * transform.parent.
 */
using UnityEngine;

/// <summary>
/// Unity sends these collision callbacks only for non-trigger 2D contacts where at least one of the
/// two bodies has a Rigidbody2D; otherwise neither handler runs.
/// </summary>
public class BradFootBox : MonoBehaviour {

    public GameObject Damage;

    public GameObject Status;

    public AudioClip HeavyKick;
    public AudioClip HeavyPunch;
    public AudioClip NormalKick;
    public AudioClip PunchWindUp;
    public AudioClip RegHit;
    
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
    /// Lowercase damage and status are float properties, separate from the Damage and Status
    /// GameObject fields above. C# is case-sensitive, so a rename that changes only case would make
    /// the pairs clash.
    /// </summary>
    public float damage { get; set; }

    public float status { get; set; }
    
    
    // Use this for initialization
    private void Start () {
        
	}

    // Update is called once per frame
    private void Update () {
	}

    /// <summary>
    /// Unity calls this once per physics step for each collider still in contact, so OnItem is set
    /// again on every step rather than once. That is what restores the flag after leaving one item
    /// while another is still touching. The tag checks are independent ifs, but a GameObject has
    /// exactly one tag, so at most one branch runs per contact.
    /// </summary>
    private void OnCollisionStay2D( Collision2D col)
    {
        // Item detection is suspended while Fall is non-zero. No branch runs, so OnItem keeps its
        // previous value, and only the exit handler can change it during that time.
        if (PC_HUD.Fall == 0)
        {
            // Tag comparison is exact and case-sensitive, so tags such as "Ragingsky" or "Tofudog"
            // must match the project's tag names letter for letter.
            if (col.gameObject.tag == "Apple")
            {
                // Only when the scene id is "Tutorial3" and PlayerFlip is false does touching an
                // apple also set ActivePlayer. With PlayerFlip true, the apple is still flagged as
                // an item, but ActivePlayer is left unchanged.
                if (PC_HUD.SceneId == "Tutorial3" && !PC_HUD.PlayerFlip)
                {
                    PC_HUD.ActivePlayer = true;
                }
                // GetComponent on the parent runs on every matching physics step. If
                // transform.parent is null or lacks Brad_PC, this line throws a
                // NullReferenceException.
                transform.parent.GetComponent<Brad_PC>().OnItem = true;
            }
			if (col.gameObject.tag == "Orange")
			{
				transform.parent.GetComponent<Brad_PC>().OnItem = true;
			}
			if (col.gameObject.tag == "HotDog")
			{
				transform.parent.GetComponent<Brad_PC>().OnItem = true;
			}
			if (col.gameObject.tag == "ChickenSm")
			{
				transform.parent.GetComponent<Brad_PC>().OnItem = true;
			}
			if (col.gameObject.tag == "BBQRibs")
			{
				transform.parent.GetComponent<Brad_PC>().OnItem = true;
			}
			if (col.gameObject.tag == "MixedGreens")
			{
				transform.parent.GetComponent<Brad_PC>().OnItem = true;
			}
			if (col.gameObject.tag == "ChickenMd")
			{
				transform.parent.GetComponent<Brad_PC>().OnItem = true;
			}
			if (col.gameObject.tag == "ChickenLg")
			{
				transform.parent.GetComponent<Brad_PC>().OnItem = true;
			}
			if (col.gameObject.tag == "FPColaSm")
			{
				transform.parent.GetComponent<Brad_PC>().OnItem = true;
			}
			if (col.gameObject.tag == "FPColaMd")
			{
				transform.parent.GetComponent<Brad_PC>().OnItem = true;
			}
			if (col.gameObject.tag == "FPColaLg")
			{
				transform.parent.GetComponent<Brad_PC>().OnItem = true;
			}
			if (col.gameObject.tag == "StickyBandage")
			{
				transform.parent.GetComponent<Brad_PC>().OnItem = true;
			}
			if (col.gameObject.tag == "FirstAidSm")
			{
				transform.parent.GetComponent<Brad_PC>().OnItem = true;
			}
			if (col.gameObject.tag == "FirstAidLg")
			{
				transform.parent.GetComponent<Brad_PC>().OnItem = true;
			}
			if (col.gameObject.tag == "AntidoteX")
			{
				transform.parent.GetComponent<Brad_PC>().OnItem = true;
			}
			if (col.gameObject.tag == "EyeDrops")
			{
				transform.parent.GetComponent<Brad_PC>().OnItem = true;
			}
			if (col.gameObject.tag == "RKOEnergy")
			{
				transform.parent.GetComponent<Brad_PC>().OnItem = true;
			}
			if (col.gameObject.tag == "TripleShot")
			{
				transform.parent.GetComponent<Brad_PC>().OnItem = true;
			}
			if (col.gameObject.tag == "Ragingsky")
			{
				transform.parent.GetComponent<Brad_PC>().OnItem = true;
			}
			if (col.gameObject.tag == "ChickenLgx")
			{
				transform.parent.GetComponent<Brad_PC>().OnItem = true;
			}
			if (col.gameObject.tag == "ChickenMdx")
			{
				transform.parent.GetComponent<Brad_PC>().OnItem = true;
			}
			if (col.gameObject.tag == "Tofudog")
			{
				transform.parent.GetComponent<Brad_PC>().OnItem = true;
			}
			if (col.gameObject.tag == "Chocolatebar")
			{
				transform.parent.GetComponent<Brad_PC>().OnItem = true;
			}
            // A new pickup tag has to be added both here and in OnCollisionExit2D. A tag listed
            // only here would leave OnItem true after the contact ends.
            if (col.gameObject.tag == "Accusense")
            {
                transform.parent.GetComponent<Brad_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "Defenderade")
            {
                transform.parent.GetComponent<Brad_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "Speeddemon")
            {
                transform.parent.GetComponent<Brad_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "Knife")
            {
                transform.parent.GetComponent<Brad_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "Baton")
            {
                transform.parent.GetComponent<Brad_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "Pipe")
            {
                transform.parent.GetComponent<Brad_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "Chain")
            {
                transform.parent.GetComponent<Brad_PC>().OnItem = true;
            }
            if (col.gameObject.tag == "TwoXFour")
            {
                transform.parent.GetComponent<Brad_PC>().OnItem = true;
            }
        }

    }
    /// <summary>
    /// Unlike the stay handler, this does not check PC_HUD.Fall, so leaving an item clears OnItem
    /// even during a fall. For example, touching an Apple and a Knife and then leaving the Apple
    /// sets OnItem false. On the next physics step, the Knife's stay callback sets it true again,
    /// provided Fall is 0.
    /// </summary>
    private void OnCollisionExit2D(Collision2D col)
    {
        // Exiting an Apple never changes PC_HUD.ActivePlayer, so once it is set in Tutorial3 it
        // stays true after the contact ends.
        if (col.gameObject.tag == "Apple")
        {
            transform.parent.GetComponent<Brad_PC>().OnItem = false;
        }
		if (col.gameObject.tag == "Orange")
		{
			transform.parent.GetComponent<Brad_PC>().OnItem = false;
		}
		if (col.gameObject.tag == "HotDog")
		{
			transform.parent.GetComponent<Brad_PC>().OnItem = false;
		}
		if (col.gameObject.tag == "ChickenSm")
		{
			transform.parent.GetComponent<Brad_PC>().OnItem = false;
		}
		if (col.gameObject.tag == "BBQRibs")
		{
			transform.parent.GetComponent<Brad_PC>().OnItem = false;
		}
		if (col.gameObject.tag == "MixedGreens")
		{
			transform.parent.GetComponent<Brad_PC>().OnItem = false;
		}
		if (col.gameObject.tag == "ChickenMd")
		{
			transform.parent.GetComponent<Brad_PC>().OnItem = false;
		}
		if (col.gameObject.tag == "ChickenLg")
		{
			transform.parent.GetComponent<Brad_PC>().OnItem = false;
		}
		if (col.gameObject.tag == "FPColaSm")
		{
			transform.parent.GetComponent<Brad_PC>().OnItem = false;
		}
		if (col.gameObject.tag == "FPColaMd")
		{
			transform.parent.GetComponent<Brad_PC>().OnItem = false;
		}
		if (col.gameObject.tag == "FPColaLg")
		{
			transform.parent.GetComponent<Brad_PC>().OnItem = false;
		}
		if (col.gameObject.tag == "StickyBandage")
		{
			transform.parent.GetComponent<Brad_PC>().OnItem = false;
		}
		if (col.gameObject.tag == "FirstAidSm")
		{
			transform.parent.GetComponent<Brad_PC>().OnItem = false;
		}
		if (col.gameObject.tag == "FirstAidLg")
		{
			transform.parent.GetComponent<Brad_PC>().OnItem = false;
		}
		if (col.gameObject.tag == "AntidoteX")
		{
			transform.parent.GetComponent<Brad_PC>().OnItem = false;
		}
		if (col.gameObject.tag == "EyeDrops")
		{
			transform.parent.GetComponent<Brad_PC>().OnItem = false;
		}
		if (col.gameObject.tag == "RKOEnergy")
		{
			transform.parent.GetComponent<Brad_PC>().OnItem = false;
		}
		if (col.gameObject.tag == "TripleShot")
		{
			transform.parent.GetComponent<Brad_PC>().OnItem = false;
		}
		if (col.gameObject.tag == "Ragingsky")
		{
			transform.parent.GetComponent<Brad_PC>().OnItem = false;
		}
		if (col.gameObject.tag == "ChickenLgx")
		{
			transform.parent.GetComponent<Brad_PC>().OnItem = false;
		}
		if (col.gameObject.tag == "ChickenMdx")
		{
			transform.parent.GetComponent<Brad_PC>().OnItem = false;
		}
		if (col.gameObject.tag == "Tofudog")
		{
			transform.parent.GetComponent<Brad_PC>().OnItem = false;
		}
		if (col.gameObject.tag == "Chocolatebar")
		{
			transform.parent.GetComponent<Brad_PC>().OnItem = false;
		}
        if (col.gameObject.tag == "Accusense")
        {
            transform.parent.GetComponent<Brad_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "Defenderade")
        {
            transform.parent.GetComponent<Brad_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "Speeddemon")
        {
            transform.parent.GetComponent<Brad_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "Knife")
        {
            transform.parent.GetComponent<Brad_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "Baton")
        {
            transform.parent.GetComponent<Brad_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "Pipe")
        {
            transform.parent.GetComponent<Brad_PC>().OnItem = false;
        }
        if (col.gameObject.tag == "Chain")
        {
            transform.parent.GetComponent<Brad_PC>().OnItem = false;
        }
        // Exits from objects whose tag is not in this list leave OnItem unchanged, so only item
        // contacts can clear the flag.
        if (col.gameObject.tag == "TwoXFour")
        {
            transform.parent.GetComponent<Brad_PC>().OnItem = false;
        }
    }

}

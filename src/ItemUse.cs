/*
 * When its collider touches an object whose tag names a consumable or weapon, applies that item's
 * effect to the shared PC_HUD state. Effects include health from column 2 of the item's
 * MenuDatabase row, fight points from column 3, super points, debuff clearing, or choice of
 * weapon. Heal or Status popups are parented to this object. Update keeps requesting this object's
 * destruction half a second out, so the collision window is short and the popups go with it.
 * Nothing happens while PC_HUD.PickedUp is true, and tags that match no branch change nothing.
 */
using UnityEngine;

public class ItemUse : MonoBehaviour {

    /// <summary>
    /// The Heal prefab must contain a HealBase in its hierarchy and Status must contain a
    /// StatusBase, or the setup lines after each Instantiate will throw.
    /// </summary>
    public GameObject Heal;
    public GameObject Status;
    public AudioClip HealSound;

    public bool CritColor {get;set;}
    public float status {get;set;}

	// Use this for initialization
	void Start ()
    {
    }

	// Update is called once per frame
	void Update ()
    {
        // Update repeats this request every frame. Children such as the popups are destroyed along
        // with this object.
        Destroy(gameObject, 0.5f);
    }

    void OnCollisionEnter2D(Collision2D col)
    {
        // The whole lookup is skipped while this flag is true. This method never changes the flag
        // itself.
        if (PC_HUD.PickedUp == false)
        {

            // Tags are compared exactly and case-sensitively. Only the first matching branch runs
            // per collision.
            if (col.gameObject.tag == "Apple")
            {

                // Healing items spawn the Heal popup above this object by the standard status
                // offset. They add column 2 of the item's row to HealthPoints, with no upper cap
                // here. Example: an entry of "25" shows 25 and raises HealthPoints by 25.
                var clone = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
                clone.transform.parent = this.transform;
                var cloneScript = clone.GetComponentInChildren<HealBase>();
                // float.Parse uses the current culture and throws on text that is not a number.
                // The same entry is parsed twice, once for the popup and once for the total.
                cloneScript.Heal = float.Parse(MenuDatabase.Apple[2]);
                PC_HUD.HealthPoints += float.Parse(MenuDatabase.Apple[2]);
            }

            else if (col.gameObject.tag == "Orange")
            {

                var clone = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
                clone.transform.parent = this.transform;
                var cloneScript = clone.GetComponentInChildren<HealBase>();
                cloneScript.Heal = float.Parse(MenuDatabase.Orange[2]);
                PC_HUD.HealthPoints += float.Parse(MenuDatabase.Orange[2]);
            }

            else if (col.gameObject.tag == "HotDog")
            {

                var clone = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
                clone.transform.parent = this.transform;
                var cloneScript = clone.GetComponentInChildren<HealBase>();
                cloneScript.Heal = float.Parse(MenuDatabase.HotDog[2]);
                PC_HUD.HealthPoints += float.Parse(MenuDatabase.HotDog[2]);
            }

            else if (col.gameObject.tag == "ChickenSm")
            {

                var clone = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
                clone.transform.parent = this.transform;
                var cloneScript = clone.GetComponentInChildren<HealBase>();
                cloneScript.Heal = float.Parse(MenuDatabase.ChickenSm[2]);
                PC_HUD.HealthPoints += float.Parse(MenuDatabase.ChickenSm[2]);
            }

            else if (col.gameObject.tag == "BBQRibs")
            {

                var clone = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
                clone.transform.parent = this.transform;
                var cloneScript = clone.GetComponentInChildren<HealBase>();
                cloneScript.Heal = float.Parse(MenuDatabase.BBQRibs[2]);
                PC_HUD.HealthPoints += float.Parse(MenuDatabase.BBQRibs[2]);
            }

            else if (col.gameObject.tag == "MixedGreens")
            {

                var clone = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
                clone.transform.parent = this.transform;
                var cloneScript = clone.GetComponentInChildren<HealBase>();
                cloneScript.Heal = float.Parse(MenuDatabase.MixedGreens[2]);
                PC_HUD.HealthPoints += float.Parse(MenuDatabase.MixedGreens[2]);
            }

            else if (col.gameObject.tag == "ChickenMd")
            {

                var clone = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
                clone.transform.parent = this.transform;
                var cloneScript = clone.GetComponentInChildren<HealBase>();
                cloneScript.Heal = float.Parse(MenuDatabase.ChickenMd[2]);
                PC_HUD.HealthPoints += float.Parse(MenuDatabase.ChickenMd[2]);
            }

            else if (col.gameObject.tag == "ChickenLg")
            {

                var clone = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
                clone.transform.parent = this.transform;
                var cloneScript = clone.GetComponentInChildren<HealBase>();
                cloneScript.Heal = float.Parse(MenuDatabase.ChickenLg[2]);
                PC_HUD.HealthPoints += float.Parse(MenuDatabase.ChickenLg[2]);
            }

            else if (col.gameObject.tag == "FPColaSm")
            {
                // Fight-point items use a Status popup at the shared player coordinates instead.
                // It is labelled "+", then the number, then "FP", and column 3 of the row is added
                // to FightPoints. Example: "10" in column 3 shows "+10FP".
                var clone = Instantiate(Status, new Vector2(PC_HUD.PlayerX, PC_HUD.PlayerY + General_Values.StandardStatus), Quaternion.identity);
                clone.transform.parent = this.transform;
                var cloneScript = clone.GetComponentInChildren<StatusBase>();
                cloneScript.Status = "+" + float.Parse(MenuDatabase.FPColaSm[3]).ToString() + "FP";
                cloneScript.FP = 1;
                cloneScript.pid = 99;
                PC_HUD.FightPoints += float.Parse(MenuDatabase.FPColaSm[3]);
                // Only the small cola also sets SceneState to 14. The medium and large colas leave
                // it untouched.
                PC_HUD.SceneState = 14;
            }

            else if (col.gameObject.tag == "FPColaMd")
            {
                var clone = Instantiate(Status, new Vector2(PC_HUD.PlayerX, PC_HUD.PlayerY + General_Values.StandardStatus), Quaternion.identity);
                clone.transform.parent = this.transform;
                var cloneScript = clone.GetComponentInChildren<StatusBase>();
                cloneScript.Status = "+" + float.Parse(MenuDatabase.FPColaMd[3]).ToString() + "FP";
                cloneScript.FP = 1;
                cloneScript.pid = 99;
                PC_HUD.FightPoints += float.Parse(MenuDatabase.FPColaMd[3]);
            }

            else if (col.gameObject.tag == "FPColaLg")
            {
                var clone = Instantiate(Status, new Vector2(PC_HUD.PlayerX, PC_HUD.PlayerY + General_Values.StandardStatus), Quaternion.identity);
                clone.transform.parent = this.transform;
                var cloneScript = clone.GetComponentInChildren<StatusBase>();
                cloneScript.Status = "+" + float.Parse(MenuDatabase.FPColaLg[3]).ToString() + "FP";
                cloneScript.FP = 1;
                cloneScript.pid = 99;
                PC_HUD.FightPoints += float.Parse(MenuDatabase.FPColaLg[3]);
            }

            else if (col.gameObject.tag == "StickyBandage")
            {
                var clone = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
                clone.transform.parent = this.transform;
                var cloneScript = clone.GetComponentInChildren<HealBase>();
                cloneScript.Heal = float.Parse(MenuDatabase.StickyBandage[2]);
                PC_HUD.HealthPoints += float.Parse(MenuDatabase.StickyBandage[2]);
            }

            else if (col.gameObject.tag == "FirstAidSm")
            {

                var clone = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
                clone.transform.parent = this.transform;
                var cloneScript = clone.GetComponentInChildren<HealBase>();
                cloneScript.Heal = float.Parse(MenuDatabase.FirstAidSm[2]);
                // First aid kits heal, then set the static debuff-clear flag on the class matching
                // the current PC_HUD.Player name. A name other than the three listed sets no flag.
                PC_HUD.HealthPoints += float.Parse(MenuDatabase.FirstAidSm[2]);

                if (PC_HUD.Player == "Lisa")
                {
                    Lisa_PC.MyDebuffClear = true;
                }

                else if (PC_HUD.Player == "Brad")
                {
                    Brad_PC.MyDebuffClear = true;
                }

                else if (PC_HUD.Player == "Bruce")
                {
                    Bruce_PC.MyDebuffClear = true;
                }
            }

            else if (col.gameObject.tag == "FirstAidLg")
            {

                var clone = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
                clone.transform.parent = this.transform;
                var cloneScript = clone.GetComponentInChildren<HealBase>();
                cloneScript.Heal = float.Parse(MenuDatabase.FirstAidLg[2]);
                PC_HUD.HealthPoints += float.Parse(MenuDatabase.FirstAidLg[2]);

                if (PC_HUD.Player == "Lisa")
                {
                    Lisa_PC.MyDebuffClear = true;
                }

                else if (PC_HUD.Player == "Brad")
                {
                    Brad_PC.MyDebuffClear = true;
                }

                else if (PC_HUD.Player == "Bruce")
                {
                    Bruce_PC.MyDebuffClear = true;
                }
            }

            else if (col.gameObject.tag == "AntidoteX")
            {
                var clone = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
                clone.transform.parent = this.transform;
                var cloneScript = clone.GetComponentInChildren<HealBase>();
                cloneScript.Heal = float.Parse(MenuDatabase.AntidoteX[2]);
                // AntidoteX and EyeDrops, as written here, only heal by their own column 2. No
                // status field is changed in these branches.
                PC_HUD.HealthPoints += float.Parse(MenuDatabase.AntidoteX[2]);
            }

            else if (col.gameObject.tag == "EyeDrops")
            {
                var clone = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
                clone.transform.parent = this.transform;
                var cloneScript = clone.GetComponentInChildren<HealBase>();
                cloneScript.Heal = float.Parse(MenuDatabase.EyeDrops[2]);
                PC_HUD.HealthPoints += float.Parse(MenuDatabase.EyeDrops[2]);
            }

            else if (col.gameObject.tag == "RKOEnergy")
            {
                var clone = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
                clone.transform.parent = this.transform;
                var cloneScript = clone.GetComponentInChildren<HealBase>();
                cloneScript.Heal = float.Parse(MenuDatabase.RKOEnergy[2]);
                // Heals from its own row first, then adds fight points read from the FPColaLg row,
                // with the same popup as the large cola. As a result, two popups appear.
                PC_HUD.HealthPoints += float.Parse(MenuDatabase.RKOEnergy[2]);

                var clone2 = Instantiate(Status, new Vector2(PC_HUD.PlayerX, PC_HUD.PlayerY + General_Values.StandardStatus), Quaternion.identity);
                clone2.transform.parent = this.transform;
                var cloneScript2 = clone2.GetComponentInChildren<StatusBase>();
                cloneScript2.Status = "+" + float.Parse(MenuDatabase.FPColaLg[3]).ToString() + "FP";
                cloneScript2.FP = 1;
                cloneScript2.pid = 99;
                PC_HUD.FightPoints += float.Parse(MenuDatabase.FPColaLg[3]);
            }

            else if (col.gameObject.tag == "TripleShot")
            {
                var clone = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
                clone.transform.parent = this.transform;
                var cloneScript = clone.GetComponentInChildren<HealBase>();
                cloneScript.Heal = float.Parse(MenuDatabase.TripleShot[2]);
                PC_HUD.HealthPoints += float.Parse(MenuDatabase.TripleShot[2]);
            }

            else if (col.gameObject.tag == "Ragingsky")
            {
                // Assigns rather than adds, so SuperPoints becomes 30 whatever it held before.
                PC_HUD.SuperPoints = 30;
            }

            else if (col.gameObject.tag == "ChickenLgx")
            {

                var clone = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
                clone.transform.parent = this.transform;
                var cloneScript = clone.GetComponentInChildren<HealBase>();
                cloneScript.Heal = float.Parse(MenuDatabase.ChickenLgx[2]);
                PC_HUD.HealthPoints += float.Parse(MenuDatabase.ChickenLgx[2]);
            }

            else if (col.gameObject.tag == "ChickenMdx")
            {

                var clone = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
                clone.transform.parent = this.transform;
                var cloneScript = clone.GetComponentInChildren<HealBase>();
                cloneScript.Heal = float.Parse(MenuDatabase.ChickenMdx[2]);
                PC_HUD.HealthPoints += float.Parse(MenuDatabase.ChickenMdx[2]);
            }

            else if (col.gameObject.tag == "Tofudog")
            {

                var clone = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
                clone.transform.parent = this.transform;
                var cloneScript = clone.GetComponentInChildren<HealBase>();
                cloneScript.Heal = float.Parse(MenuDatabase.Tofudog[2]);
                PC_HUD.HealthPoints += float.Parse(MenuDatabase.Tofudog[2]);
            }

            else if (col.gameObject.tag == "Chocolatebar")
            {
                var clone = Instantiate(Status, new Vector2(PC_HUD.PlayerX, PC_HUD.PlayerY + General_Values.StandardStatus), Quaternion.identity);
                clone.transform.parent = this.transform;
                var cloneScript = clone.GetComponentInChildren<StatusBase>();
                // Gives fight points from its own column 3, with no healing.
                cloneScript.Status = "+" + float.Parse(MenuDatabase.Chocolatebar[3]).ToString() + "FP";
                cloneScript.FP = 1;
                cloneScript.pid = 99;
                PC_HUD.FightPoints += float.Parse(MenuDatabase.Chocolatebar[3]);
            }

            else if (col.gameObject.tag == "Accusense")
            {
                var clone = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
                clone.transform.parent = this.transform;
                var cloneScript = clone.GetComponentInChildren<HealBase>();
                // Accusense, Defenderade and Speeddemon all heal by the TripleShot row's column 2.
                cloneScript.Heal = float.Parse(MenuDatabase.TripleShot[2]);
                PC_HUD.HealthPoints += float.Parse(MenuDatabase.TripleShot[2]);
            }

            else if (col.gameObject.tag == "Defenderade")
            {
                var clone = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
                clone.transform.parent = this.transform;
                var cloneScript = clone.GetComponentInChildren<HealBase>();
                cloneScript.Heal = float.Parse(MenuDatabase.TripleShot[2]);
                PC_HUD.HealthPoints += float.Parse(MenuDatabase.TripleShot[2]);
            }

            else if (col.gameObject.tag == "Speeddemon")
            {
                var clone = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
                clone.transform.parent = this.transform;
                var cloneScript = clone.GetComponentInChildren<HealBase>();
                cloneScript.Heal = float.Parse(MenuDatabase.TripleShot[2]);
                PC_HUD.HealthPoints += float.Parse(MenuDatabase.TripleShot[2]);
            }

            else if (col.gameObject.tag == "Knife")
            {
                // Weapon pickups only store the weapon name in PC_HUD.PCWeapon, replacing any
                // previous one. No popup is spawned.
                PC_HUD.PCWeapon = "Knife";
            }

            else if (col.gameObject.tag == "Baton")
            {
                PC_HUD.PCWeapon = "Baton";
            }

            else if (col.gameObject.tag == "Pipe")
            {
                PC_HUD.PCWeapon = "Pipe";
            }

            else if (col.gameObject.tag == "Chain")
            {
                PC_HUD.PCWeapon = "Chain";
            }

            else if (col.gameObject.tag == "TwoXFour")
            {
                PC_HUD.PCWeapon = "TwoXFour";
            }
            
        }
        
    }
}

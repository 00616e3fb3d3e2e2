/*
 * Purpose: This code sets up the PCAttachedWeaponLisa.
 */
using UnityEngine;

public class PCAttachedWeaponLisa : MonoBehaviour
{

    /*
     *Weapon One has 4 sub divisions of wepaons
     * Weapon One 1 - melee slot 1, index 0-3
     * Weapon One 2 - melee slot 2, index 4-7
     * Weapon One 3 - melee slot 3, index 8-11
     * Weapon One 4 - melee slot 4, index 12-15
     * 
     * Weapon Two has 4 sub divisions of weapons
     * Weapon Two 1 - Ranged slot 1, index 16-19
     * Weapon Two 2 - Ranged slot 2, index 20-23
     * Weapon Two 3 - Ranged slot 3, index 24-27
     * Weapon Two 4 - Ranged slot 4, index 28-31
     */

    public Sprite[] WeaponFrames;
    public string Weapon { get; set; }
    public string Player { get; set; }
    public string CAnim { get; set; }
    public int Current { get; set; }

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        Weapon = PC_HUD.PCWeapon;
        Player = PC_HUD.Player;


        // Requires a Lisa_PC on the parent; CurrentAnimation must be non-null or Contains throws.
        CAnim = transform.parent.GetComponent<Lisa_PC>().CurrentAnimation;


        if (Weapon != "None")
            gameObject.GetComponent<Renderer>().enabled = true;

        else if (Weapon == "None")
        {
            gameObject.GetComponent<Renderer>().enabled = false;

            // The renderer is hidden and the sprite reset, so index 28 must exist in WeaponFrames.
            GetComponent<SpriteRenderer>().sprite = WeaponFrames[28];
        }




        if (CAnim.Contains("Weapon_"))
            Attack(Weapon);




        // mySwing is checked before the idle states so an attack frame is never replaced while
        // swinging.
        if (transform.parent.GetComponent<Lisa_PC>().mySwing)
            Attack(Weapon);//just a catch all in case of lag

        else if (CAnim == "Idle")
            Idle(Weapon);

        else if(CAnim == "Walking")
            Idle(Weapon);

    }//END UPDATE

    /// <summary>
    /// Attack frames: Knife 2, Chain 4, Pipe 8, Baton 12, TwoXFour 16; any other name leaves the
    /// sprite unchanged.
    /// </summary>
    void Attack(string CWeapon)
    {
        if (CWeapon == "Knife")
           GetComponent<SpriteRenderer>().sprite = WeaponFrames[2];

        if (CWeapon == "Chain")
           GetComponent<SpriteRenderer>().sprite = WeaponFrames[4];

        if (CWeapon == "Pipe")
           GetComponent<SpriteRenderer>().sprite = WeaponFrames[8];

        if (CWeapon == "Baton")
           GetComponent<SpriteRenderer>().sprite = WeaponFrames[12];

        if (CWeapon == "TwoXFour")
           GetComponent<SpriteRenderer>().sprite = WeaponFrames[16];
    }
	
    /// <summary>
    /// Idle frames: Knife 0, Chain 5, Pipe 9, Baton 13, TwoXFour 17.
    /// </summary>
    void Idle(string CWeapon)
    {
        if (CWeapon == "Knife")
            GetComponent<SpriteRenderer>().sprite = WeaponFrames[0];

        if (CWeapon == "Chain")
            GetComponent<SpriteRenderer>().sprite = WeaponFrames[5];

        if (CWeapon == "Pipe")
            GetComponent<SpriteRenderer>().sprite = WeaponFrames[9];

        if (CWeapon == "Baton")
            GetComponent<SpriteRenderer>().sprite = WeaponFrames[13];

        if (CWeapon == "TwoXFour")
            GetComponent<SpriteRenderer>().sprite = WeaponFrames[17];
    }

}//end on AttachedWeapon

/*
 * Purpose: This code sets up the PCAttachedWeaponBrad.
 */
using UnityEngine;

public class PCAttachedWeaponBrad : MonoBehaviour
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
        //gets the equiped weapon
        Weapon = PC_HUD.PCWeapon;
        Player = PC_HUD.Player;


        //get the current animation and sets it to a string
        CAnim = transform.parent.GetComponent<Brad_PC>().CurrentAnimation;


        //turns off renderer if the chosen character has no weapon
        if (Weapon != "None")
            gameObject.GetComponent<Renderer>().enabled = true;

        else if(Weapon == "None")
        {
            gameObject.GetComponent<Renderer>().enabled = false;

            // The renderer is off, but the sprite still resets so a stale weapon is not shown when
            // it is turned back on.
            GetComponent<SpriteRenderer>().sprite = WeaponFrames[28];
        }



        //sets the correct weapon sprite during idle by searching for the weapon and the animation
        if (CAnim.Contains("Weapon_"))
            Attack(Weapon);




        // Unknown weapon names match no branch and leave the previous sprite in place.
        if (transform.parent.GetComponent<Brad_PC>().mySwing)
            Attack(Weapon);//just a catch all in case of lag

        else if (CAnim == "Idle")
            Idle(Weapon);

        else if(CAnim == "Walking")
            Idle(Weapon);

    }//END UPDATE

    //Weapon Sprite control during attack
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

    //Weapon Sprite control during idle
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

}//end of AttachedWeapon

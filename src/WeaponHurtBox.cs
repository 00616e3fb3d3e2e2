/*
 * Links a weapon collider to the Item on its parent. Start copies MyWeapon into that Item, and a
 * collision tagged ItemUse or ItemUseE marks the Item as Used only while the shared
 * PC_HUD.PickedUp flag is clear, then sets that flag.
 */
using UnityEngine;

public class WeaponHurtBox : MonoBehaviour
{
    public bool MyWeapon;
    // Use this for initialization
    void Start()
    {
        transform.parent.GetComponent<Item>().Weapon = MyWeapon;
    }

    // Update is called once per frame
    void Update()
    {

    }
    private void OnCollisionEnter2D(Collision2D col)
    {
        if (col.gameObject.tag == "None")
        {
        }

        else if (col.gameObject.tag == "ItemUse")
        {
            if (!PC_HUD.PickedUp)
            {
                transform.parent.GetComponent<Item>().Used = true;
                // Setting this flag stops later collisions from marking an Item as used until
                // other code clears it.
                PC_HUD.PickedUp = true;
            }
        }

        else if (col.gameObject.tag == "ItemUseE")
        {
            if (!PC_HUD.PickedUp)
            {
                transform.parent.GetComponent<Item>().Used = true;
                PC_HUD.PickedUp = true;
            }
        }
    }
}

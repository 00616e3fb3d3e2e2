using UnityEngine;

public class ItemHurtBox : MonoBehaviour {

	public bool MyWeapon;

	// Use this for initialization
	void Start () {

		// The parent must have an Item component, or this throws when the box starts.
		transform.parent.GetComponent<Item> ().Weapon = MyWeapon;

	}

	// Update is called once per frame
	void Update () {
	
	}

	void OnCollisionEnter2D(Collision2D col)
	{

		if (col.gameObject.tag == "None")
			return;

		// The global PickedUp flag allows only one pickup to be used until an effect clears it.
		// Weapon hurt boxes never mark items as used.
		if (col.gameObject.tag == "ItemUse" && MyWeapon == false && PC_HUD.PickedUp == false) {
			
			transform.parent.GetComponent <Item> ().Used = true;
			PC_HUD.PickedUp = true;
		}
	}

}

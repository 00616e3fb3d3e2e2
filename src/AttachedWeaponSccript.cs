/*
 * Each frame copies the weapon slot and the three preferred weapon names from the parent's
 * Enemy_BattleObj, then shows or hides this renderer. It picks a sprite from WeaponFrames by
 * weapon name and by the parent's animation state. The WeaponAttack and GCounter states use an
 * attack frame, while Idle and Walking use an idle frame. Any other state leaves the sprite from
 * the previous frame.
 */
using UnityEngine;

public class AttachedWeaponSccript : MonoBehaviour {

	public int Weapon{ get; set; }
	/// <summary>
	/// Needs at least 28 entries, because index 27 is used when no weapon is held.
	/// </summary>
	public Sprite[] WeaponFrames;
	public string Pref1{ get; set; }
	public string Pref2{ get; set; }
	public string Pref3{ get; set; }
	public string Current{ get; set; }


	// Use this for initialization
	void Start () {
	
			
	}
	
	// Update is called once per frame
	void Update () {
		Weapon= transform.parent.GetComponent<Enemy_BattleObj> ().MyWeapon;
		Pref1= transform.parent.GetComponent<Enemy_BattleObj> ().PrefWeapon1;
		Pref2= transform.parent.GetComponent<Enemy_BattleObj> ().PrefWeapon2;
		Pref3= transform.parent.GetComponent<Enemy_BattleObj> ().PrefWeapon3;

		// During "Pickup" the renderer is not switched on, so it stays hidden if slot 0 had hidden
		// it earlier.
		if (Weapon!= 0 && transform.parent.GetComponent<Enemy_BattleObj> ().CurrentAnimation!="Pickup") {
			gameObject.GetComponent<Renderer> ().enabled = true;
				}
		if (Weapon== 0 ) { 
			gameObject.GetComponent<Renderer> ().enabled = false;
			GetComponent<SpriteRenderer> ().sprite = WeaponFrames [27];	
				}
		// Slots 1 to 3 choose the matching preferred name; any other nonzero slot keeps Current
		// from the last frame.
		if (Weapon==1 ) {
			Current=Pref1;
			}	
		if (Weapon==2 ) {
			Current=Pref2;
			}
		if (Weapon==3 ) {
			Current=Pref3;
			}
		if (transform.parent.GetComponent<Enemy_BattleObj> ().CurrentAnimation == "WeaponAttack1") {
			
			Attack (Current);
		}
		if (transform.parent.GetComponent<Enemy_BattleObj> ().CurrentAnimation == "WeaponAttack2") {
			
			Attack (Current);
			
		}
		if (transform.parent.GetComponent<Enemy_BattleObj> ().CurrentAnimation == "WeaponAttack3") {
			
			Attack (Current);
			
		}
		if (transform.parent.GetComponent<Enemy_BattleObj> ().CurrentAnimation == "GCounter") {
			
			Attack (Current);
			
		}
		if (transform.parent.GetComponent<Enemy_BattleObj> ().CurrentAnimation == "GCounter") {
			
			Attack (Current);
			
		}
		if (transform.parent.GetComponent<Enemy_BattleObj> ().CurrentAnimation == "GCounter") {
			
			Attack (Current);
			
		}
		if (transform.parent.GetComponent<Enemy_BattleObj> ().CurrentAnimation == "Idle") {
			Idle (Current);
		}
		if (transform.parent.GetComponent<Enemy_BattleObj> ().CurrentAnimation == "Walking") {
			Idle (Current);
		}

	}
	/// <summary>
	/// Knife maps to 2, Chain to 4, Pipe to 8, Baton to 12 and TwoXFour to 16; any other name, or
	/// null, leaves the sprite unchanged.
	/// </summary>
	void Attack(string CWeapon){
		if(CWeapon=="Knife"){
			GetComponent<SpriteRenderer> ().sprite = WeaponFrames [2];	

				}
		if(CWeapon=="Chain"){
			GetComponent<SpriteRenderer> ().sprite = WeaponFrames [4];	
		}
		if(CWeapon=="Pipe"){
			GetComponent<SpriteRenderer> ().sprite = WeaponFrames [8];	
			

				}
		if(CWeapon=="Baton"){
				GetComponent<SpriteRenderer> ().sprite = WeaponFrames [12];	
		}
		if(CWeapon=="TwoXFour"){
			GetComponent<SpriteRenderer> ().sprite = WeaponFrames [16];	
			
			
		}	}


	/// <summary>
	/// Idle frames are Knife 0, Chain 5, Pipe 9, Baton 13 and TwoXFour 17; unknown names leave the
	/// sprite as it is.
	/// </summary>
	void Idle(string CWeapon){
		if(CWeapon=="Knife"){
			GetComponent<SpriteRenderer> ().sprite = WeaponFrames [0];	
			
		}
		if(CWeapon=="Chain"){
			GetComponent<SpriteRenderer> ().sprite = WeaponFrames [5];	
		}
		if(CWeapon=="Pipe"){
			GetComponent<SpriteRenderer> ().sprite = WeaponFrames [9];	
			
			
		}
		if(CWeapon=="Baton"){
			GetComponent<SpriteRenderer> ().sprite = WeaponFrames [13];	
		}
		if(CWeapon=="TwoXFour"){
			GetComponent<SpriteRenderer> ().sprite = WeaponFrames [17];	
			
			
		}	}




}

/*
 * Makes a child hit area of a boxing bag react to attacks. Each collision is checked against a
 * fixed set of attack tags while the parent BoxingBagObj still has Hits left. A matching tag runs
 * GotHit. GotHit lowers the parent's Hits, starts its shake through Ag_Flip and Moving, plays a
 * sound and spawns a damage popup. A "Previews" contact only sets the parent's hurt flag to 20.
 */
using UnityEngine;

public class BoxingBagHurtBox : MonoBehaviour {
	public GameObject Damage;
	public AudioClip HeavyKick;
	public AudioClip HeavyPunch;
	public AudioClip NormalKick;
	public AudioClip PunchWindUp;
	public AudioClip RegHit;
	
	void Start () {
		
	}
	
	void Update () {
		
	}

	/// <summary>
	/// Every effect lands on the parent BoxingBagObj, so this component must sit on a direct child
	/// of the bag.
	/// </summary>
	void GotHit() {
		transform.parent.GetComponent<BoxingBagObj>().Hits--;
		// Ag_Flip picks the shake direction, and Moving = 1 makes the parent's Update start its
		// 15-frame shake.
		transform.parent.GetComponent<BoxingBagObj>().Ag_Flip = PC_HUD.AggressorFlip;
		transform.parent.GetComponent<BoxingBagObj>().Moving = 1;
		// The clip plays at the world origin, not at the bag, at the shared sound-effect volume.
		AudioSource.PlayClipAtPoint(RegHit, new Vector3(	0f, 0f, 0f), Game_State.SF_Vol);
		// The popup spawns 20 units above this hit area and is parented to it, so it follows the
		// bag while it shakes.
		GameObject Boom = Instantiate(Damage, 
		                              new Vector2(	transform.position.x, transform.position.y + 20f), Quaternion.identity);
		Boom.transform.parent = transform;
		DamageBase DamageCode = Boom.GetComponentInChildren<DamageBase>();
		DamageCode.BasicDamage = 10;
		// With the aggressor at x 120 and the bag at x 80, Flip becomes true. At equal x it stays
		// false.
		if(PC_HUD.AggressorPosition.x > transform.parent.GetComponent<BoxingBagObj>().transform.position.x) {
			DamageCode.Flip = true;
		}
		if(PC_HUD.AggressorPosition.x <= transform.parent.GetComponent<BoxingBagObj>().transform.position.x) {
			DamageCode.Flip = false;
		}
	}
	
	void OnCollisionEnter2D(Collision2D col) {
		// Once Hits reaches 0, further contacts do nothing, so the bag can never go below zero
		// from here.
		if(transform.parent.GetComponent<BoxingBagObj>().Hits > 0) {
			if(col.gameObject.tag == "Previews") {
				transform.parent.GetComponent<BoxingBagObj>().hurt = 20;
			}
			// A GameObject has one tag, so at most one of these branches matches and a collision
			// lowers Hits by one at most.
			if(col.gameObject.tag == "LisaQT1") {
				GotHit();
			}
			if(col.gameObject.tag == "LisaQT2") {
				GotHit();
			}
			if(col.gameObject.tag == "LisaQT3") {
				GotHit();
			}
			if(col.gameObject.tag == "LisaJabL") {
				GotHit();
			}
			if(col.gameObject.tag == "LisaJabR") {
				GotHit();
			}
			if(col.gameObject.tag == "LisaChinShot") {
				GotHit();
			}
			if(col.gameObject.tag == "LisaUppercut") {
				GotHit();
			}
			if(col.gameObject.tag == "LisaLegKick") {
				GotHit();
			}
			if(col.gameObject.tag == "LisaBodyBlows") {
				GotHit();
			}
			if(col.gameObject.tag == "LisaDashingStraight") {
				GotHit();
			}
			if(col.gameObject.tag == "LisaMidKick") {
				GotHit();
			}
			if(col.gameObject.tag == "BradQT1") {
				GotHit();
			}
			if(col.gameObject.tag == "BradQT2") {
				GotHit();
			}
			if(col.gameObject.tag == "BradQT3") {
				GotHit();
			}
			if(col.gameObject.tag == "BradPunchL") {
				GotHit();
			}
			if(col.gameObject.tag == "BradPunchR") {
				GotHit();
			}
			if(col.gameObject.tag == "BradElbow") {
				GotHit();
			}
			if(col.gameObject.tag == "BradGutPunch") {
				GotHit();
			}
			if(col.gameObject.tag == "BradUppercut") {
				GotHit();
			}
			if(col.gameObject.tag == "BradToeKick") {
				GotHit();
			}
			if(col.gameObject.tag == "BruceQT1") {
				GotHit();
			}
			if(col.gameObject.tag == "BruceQT2") {
				GotHit();
			}
			if(col.gameObject.tag == "BruceQT3") {
				GotHit();
			}
			if(col.gameObject.tag == "BrucePunchL") {
				GotHit();
			}
			if(col.gameObject.tag == "BrucePunchR") {
				GotHit();
			}
			if(col.gameObject.tag == "BrucePlexPunch") {
				GotHit();
			}
			if(col.gameObject.tag == "BruceLowKick") {
				GotHit();
			}
			if(col.gameObject.tag == "BruceHPKick") {
				GotHit();
			}
			if(col.gameObject.tag == "BruceTallyKick") {
				GotHit();
			}
			if(col.gameObject.tag == "BruceSpinKick") {
				GotHit();
			}
			if(col.gameObject.tag == "BruceCotovelada") {
				GotHit();
			}
			if(col.gameObject.tag == "BruceSuaveSweep") {
				GotHit();
			}
		}
	}
}

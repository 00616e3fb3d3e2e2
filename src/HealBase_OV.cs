/*
 * Plays the heal sound, detaches the effect and places it by the healed character's row (Lisa top,
 * Brad middle, Bruce bottom), then floats it upward and removes it after half a second. Its
 * destruction returns the overworld menu to the Items tier and advances the tutorial from State7
 * to State8.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class HealBase_OV : MonoBehaviour {

	public float Heal;
	public AudioClip HealSound;
	public string Player { get; set; }

	void Start () {
		AudioSource.PlayClipAtPoint (HealSound, new Vector3 (0, 0, 0), Game_State.SF_Vol);
		this.transform.parent = null;
		if (Player == "Lisa") {
			this.transform.position = new Vector2 (-.38f, .4f);
		}
		if (Player == "Brad") {
			this.transform.position = new Vector2 (-.38f, .06f);
		}
		if (Player == "Bruce") {
			this.transform.position = new Vector2 (-.38f, -.26f);
		}
		this.transform.localScale = new Vector2 (.012f, .012f);
	}

	void Update () {
		this.transform.Translate (Vector2.up * .4f * Time.deltaTime);
		Destroy (this.gameObject, .5f);
	}

	void OnDestroy(){
		OV_MenuController.PositionState = 0;
		OV_MenuController.MTier = 0;
		OV_MenuController.C_State = "Items";
		if (OV_Menu_Tutorial.TutState == "State7") {
			OV_Menu_Tutorial.TutState = "State8";
		}
	}

}

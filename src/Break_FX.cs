/*
 * Animates an effect that sits under an Item_BattleObj parent and shows or hides it. Each frame
 * Update reapplies visibility from PC_HUD.GlobalBreakViz, picks the Moving (0) or Idle (1)
 * animation from PC_HUD state, and mirrors the scale to follow the parent's facing. Later checks
 * overwrite earlier ones, so their order decides the result.
 */
using UnityEngine.SceneManagement;
using UnityEngine;
using TMPro;

public class Break_FX : MonoBehaviour {
	
	private Animator Break;
	public string CurrentAnimation;

	// Use this for initialization
	void Start () {
		Break = GetComponent<Animator>();
		Viz = true;
		
		if (!Viz) {
			GetComponent<Renderer>().enabled = true;
		}
		if (Viz) {
			GetComponent<Renderer>().enabled = false;
		}
		if (PC_HUD.GlobalController) {
			SetAnimation("Moving",0);
		}
		if (!PC_HUD.GlobalController) {
			SetAnimation("Idle",1);
		}
	}
	
	// Update is called once per frame
	void Update () {
		
		if (transform.parent.GetComponent<Item_BattleObj>().transform.localScale.x == -1 && !FlipState) {
			Flip();
		}
		
		if (PC_HUD.GlobalBreakViz) {
			GetComponent<Renderer>().enabled = true;
		}
		if (!PC_HUD.GlobalBreakViz) {
			GetComponent<Renderer>().enabled = false;
		}
		
		if (PC_HUD.GlobalController) {
			SetAnimation("Moving",0);
		}
		if (!PC_HUD.GlobalController) {
			SetAnimation("Idle",1);
		}
		
		if (PC_HUD.EnemyCount == 0) {
			SetAnimation("Moving",0);
		}
		
		// These hides come after the GlobalBreakViz check, so they win: the effect stays hidden
		// while the parent's CoreViz is set or its Health is under 30.
		if (transform.parent.GetComponent<Item_BattleObj>().CoreViz) {
			GetComponent<Renderer>().enabled = false;
		}
		
		if (transform.parent.GetComponent<Item_BattleObj>().Health < 30) {
			GetComponent<Renderer>().enabled = false;
		}
		
		if (transform.parent.GetComponent<Item_BattleObj>().FlipState != FlipState) {
			Flip();
		}
	}
	
	void SetAnimation (string NewAnim, int AnimId) {
		CurrentAnimation = NewAnim;
		Break.SetInteger("Animation", AnimId);
	}
	
	/// <summary>
	/// Negating x mirrors the effect around its pivot, and FlipState records which way it faces
	/// now.
	/// </summary>
	void Flip () {
		FlipState = !FlipState;
		Vector3 theScale = transform.localScale;
		theScale.x *= -1;
		transform.localScale = theScale;
	}

	public bool Viz {
		get;
		set;
	}
	
	public bool FlipState {
		get;
		set;
	}

	public int AnimationEnd {
		get;
		set;
	}
}

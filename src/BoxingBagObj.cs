/*
 * Holds the state of a breakable boxing bag that takes three hits. Its hurt box child lowers Hits
 * and sets Moving and Ag_Flip. Each frame Update runs the shake, picks an Animator state from Hits
 * and hurt, and toggles the BoxingBagBreakFX child. Once AnimationEnd is 1, it destroys the bag,
 * drops an FPColaSm object and moves PC_HUD.SceneState forward.
 */
using UnityEngine;

public class BoxingBagObj : MonoBehaviour {
	public int AnimationEnd { get; set;}
	public int Hits { get; set; }
	public int hurt { get; set; }
	public string Dropper { get; set; }
	public bool Ag_Flip { get; set; }
	public int Moving { get; set; }
	public int MoveAlarm { get; set; }
	
	private Animator BoxingBag;
	
	public string CurrentAnimation;
	
	public AudioClip HitSound;
	public AudioClip FallSound;
	
	public GameObject FPColaSm;
	
	void Start () {
		BoxingBag = GetComponent<Animator>();
		// Three hits break the bag. The hurt box only counts hits while this is above zero.
		Hits = 3;
	}
	
	void Update () {
		if(Input.GetKeyDown(KeyCode.Alpha1)) {
			Destroy(gameObject);
		}
		
		if(Input.GetKeyDown(KeyCode.Alpha2)) {
			Destroy(gameObject);
		}
		
		if(PC_HUD.AttackOrder == 0) {
			// Copies y into z, so the lower the bag sits on screen, the smaller its z.
			transform.position = new Vector3 (transform.position.x, transform.position.y, transform.position.y);
		}
		
		// MoveAlarm counts frames while Moving is set. A new hit during a shake does not reset it.
		if(Moving > 0) {
			MoveAlarm++;
		}
		
		if(Moving == 1) {
			// At frame 5 the bag moves 1 unit sideways and 3 up. At frame 15 it moves another unit
			// the same way and 3 down. Over the shake it ends 2 units sideways and back at the
			// same height.
			if(MoveAlarm == 5) {
				if(Ag_Flip == true) {
					transform.Translate(-1f, 3f, 0f, Space.Self);
				}
				if(Ag_Flip == false) {
					transform.Translate( 1f, 3f, 0f, Space.Self);
				}
			}
			if(MoveAlarm == 10) {
				if(Ag_Flip == true) {
					transform.Translate(0f, 0f, 0f, Space.Self);
				}
				if(Ag_Flip == false) {
					transform.Translate(0f, 0f, 0f, Space.Self);
				}
			}
			if(MoveAlarm == 15) {
				if(Ag_Flip == true) {
					transform.Translate(-1f, -3f, 0f, Space.Self);
				}
				if(Ag_Flip == false) {
					transform.Translate( 1f, -3f, 0f, Space.Self);
				}
				Moving = 0;
				MoveAlarm = 0;
			}
		}
		
		// These checks run in order, so a later one overrides an earlier one. When SceneState is 4
		// or more, the effect is always hidden.
		if(Hits > 0) {
			if(BattleSpawner.BattleTimeline == 3) {
				GetComponentInChildren<BoxingBagBreakFX>().Viz = false;
			}
			if(PC_HUD.SceneState < 4 && PC_HUD.SceneId == "Tutorial1") {
				GetComponentInChildren<BoxingBagBreakFX>().Viz = true;
			}
			if(PC_HUD.SceneState >= 4) {
				GetComponentInChildren<BoxingBagBreakFX>().Viz = false;
			}
		}
		
		if (Hits == 3) {
			if(hurt == 20) {
				// hurt is 20 only after a "Previews" contact, and Preview uses Animator id 3 here
				// but 4 when Hits is 2 or 1.
				SetAnimation("Preview", 3);
			}
			if(CurrentAnimation == "Preview" && MCursor.PV_Code == 0) {
				SetAnimation("Idle", 0);
				hurt = 0;
			}
		}
		
		if (Hits == 2) {
			if(hurt == 20) {
				SetAnimation("Preview", 4);
			}
			if(CurrentAnimation == "Preview" && MCursor.PV_Code == 0) {
				SetAnimation("Hurt1", 1);
				hurt = 0;
				GetComponentInChildren<BoxingBagBreakFX>().Viz = true;
			}
			// This runs every frame that PV_Code is 0, so Preview only holds while PV_Code is
			// nonzero.
			if(MCursor.PV_Code == 0) {
				SetAnimation("Hurt1", 1);
				GetComponentInChildren<BoxingBagBreakFX>().Viz = true;
			}
		}
		
		if (Hits == 1) {
			if(hurt == 20) {
				SetAnimation("Preview", 4);
			}
			if(CurrentAnimation == "Preview" && MCursor.PV_Code == 0) {
				SetAnimation("Hurt1", 1);
				hurt = 0;
				GetComponentInChildren<BoxingBagBreakFX>().Viz = true;
			}
			if(MCursor.PV_Code == 0) {
				SetAnimation("Hurt1", 1);
				GetComponentInChildren<BoxingBagBreakFX>().Viz = true;
			}
		}
		
		if (Hits == 0) {
			SetAnimation("Dead", 2);
			GetComponentInChildren<BoxingBagBreakFX>().Viz = true;
		}

		// Destroy is deferred to the end of the frame, so the transform is still valid for the
		// spawn and the scene changes below.
		if(AnimationEnd == 1) {
			Destroy(gameObject);
			Instantiate(FPColaSm, new Vector2(	transform.position.x, 
			                                  	transform.position.y), 
			            transform.rotation);
			if(PC_HUD.SceneState == 6) {
				PC_HUD.SceneState = 7;
			}
			if(PC_HUD.SceneState == 16) {
				PC_HUD.SceneState = 19;
				PC_HUD.EnemyCount = 0;
				PC_HUD.ActivePlayer = false;
				MCursor.MenuFrozen = true;
			}
		}
	}
	
	/// <summary>
	/// Stores the name for the "Preview" comparisons and writes the id into the Animator integer
	/// "Animation".
	/// </summary>
	void SetAnimation(string NewAnim, int AnimId) {
		CurrentAnimation = NewAnim;
		BoxingBag.SetInteger("Animation", AnimId);
	}
}

/*
 * Picks and starts one overworld animation for a battle-base object, once, based on its
 * Personal_ID and Facing. Every frame, Update detaches the object from any parent. While
 * CurrentAnimation is still empty, Update also calls the per-character method whose name matches
 * Personal_ID. That method chooses a state name and an integer id from Facing and hands both to
 * SetAnimation. SetAnimation records the name in CurrentAnimation and writes the id to the
 * Animator's "Animation" integer parameter, and the now non-empty name stops any further dispatch.
 * A "Left" facing reuses the right-facing id and mirrors the sprite through Flip.
 */
using UnityEngine;
using Ionic.Zlib;
using UI=UnityEngine.UI;

/// <summary>
/// Lives on the same GameObject as an Animator, which Start caches. Apart from Personal_ID, Facing
/// and FlipState, the properties below have no logic in this class and are not read by any method
/// here.
/// </summary>
public class Node_BELNELIX_BattleBase : MonoBehaviour
{
	// This script is for Battle Base assets

	public int AnimationEnd { get; set; }
	/// <summary>
	/// Toggled by each Flip call, so it is true after an odd number of flips, meaning the sprite's
	/// x scale has been negated relative to where it started.
	/// </summary>
	public bool FlipState { get; set; }
	public string BGM { get; set; }
	public string Player { get; set; }
	public string BGPool { get; set; }
	public string BT_Type { get; set; }
	/// <summary>
	/// Selects which character method Update dispatches to. Matching uses C#'s ordinal,
	/// case-sensitive string equality, so a value that differs only in case, or is not listed in
	/// Update, selects nothing.
	/// </summary>
	public string Personal_ID { get; set; }
	/// <summary>
	/// Read only by the character methods and Mystery. The accepted values are exactly "Left",
	/// "Right", "Up" and "Down"; any other value, including null, leaves the animation unset.
	/// SnackMachine and BoxingBag ignore it.
	/// </summary>
	public string Facing { get; set; }
	public string SS_Enemy1 { get; set; }
	public string SS_Enemy2 { get; set; }
	public string SS_Enemy3 { get; set; }
	public string WO_Enemy1 { get; set; }
	public string WO_Enemy2 { get; set; }
	public string WO_Enemy3 { get; set; }
	public string SS_ItemBox { get; set; }
	public string SS_Item { get; set; }
	public string SS_ItemPos { get; set; }
	public string BT_Screens { get; set; }
	public string DS_Enemy1_1 { get; set; }
	public string DS_Enemy2_1 { get; set; }
	public string DS_Enemy3_1 { get; set; }
	public string DS_Enemy1_2 { get; set; }
	public string DS_Enemy2_2 { get; set; }
	public string DS_Enemy3_2 { get; set; }
	public string DS_ItemBox1 { get; set; }
	public string DS_Item1 { get; set; }
	public string DS_ItemPos1 { get; set; }
	public string DS_ItemBox2 { get; set; }
	public string DS_Item2 { get; set; }
	public string DS_ItemPos2 { get; set; }
	public string TS_Enemy1_1 { get; set; }
	public string TS_Enemy2_1 { get; set; }
	public string TS_Enemy3_1 { get; set; }
	public string TS_Enemy1_2 { get; set; }
	public string TS_Enemy2_2 { get; set; }
	public string TS_Enemy3_2 { get; set; }
	public string TS_Enemy1_3 { get; set; }
	public string TS_Enemy2_3 { get; set; }
	public string TS_Enemy3_3 { get; set; }
	public string TS_ItemBox1 { get; set; }
	public string TS_Item1 { get; set; }
	public string TS_ItemPos1 { get; set; }
	public string TS_ItemBox2 { get; set; }
	public string TS_Item2 { get; set; }
	public string TS_ItemPos2 { get; set; }
	public string TS_ItemBox3 { get; set; }
	public string TS_Item3 { get; set; }
	public string TS_ItemPos3 { get; set; }
	public string StartGet { get; set; }
	public string EndGet { get; set; }
	public string CutsceneStart { get; set; }
	public string CutsceneEnd { get; set; }
	public string MyPoint { get; set; }
	public string MyBattle { get; set; }
	public bool LeftLock { get; set; }
	public bool RightLock { get; set; }
	public bool UpLock { get; set; }
	public bool DownLock { get; set; }
	public string SpecialCase { get; set; }	
	
	/// <summary>
	/// Acts as the "already started" flag for Update: dispatch runs only while this equals the
	/// empty string. A null value does not compare equal to string.Empty, so null also blocks
	/// dispatch. Resetting it to empty makes the next Update dispatch again.
	/// </summary>
	public string CurrentAnimation;
	/// <summary>
	/// Cached once in Start and used by SetAnimation. It must be non-null by the time any character
	/// method runs.
	/// </summary>
	private UnityEngine.Animator Overworld_Player;
	
	void Start ()
	{
		// GetComponent looks only on this GameObject, not on children or parents. If no Animator
		// is attached, the field stays null and the first SetAnimation call fails after
		// CurrentAnimation has already been set.
		Overworld_Player = this.GetComponent<Animator>();
	}
	
	void Update ()
	{
		// Prevents this game object from being a child object
		this.transform.parent = null;
		
		// Once SetAnimation stores a non-empty name, this block is skipped on every later frame,
		// so each animation is chosen once. If Personal_ID or Facing matches nothing, the name
		// stays empty and the whole chain is re-checked every frame.
		if(CurrentAnimation == string.Empty)
		{
			// These are separate ifs rather than else-ifs, but one string can equal only one
			// literal, so at most one method runs per frame.
			if(Personal_ID == "SnackMachine")
			{
				SnackMachine();
			}
			if(Personal_ID == "BoxingBag")
			{
				BoxingBag();
			}			
			// Mystery follows the same facing pattern as the named characters but with the small
			// ids 1, 3 and 4.
			if(Personal_ID == "Mystery")
			{
				Mystery();
			}
			if(Personal_ID == "UJohn")
			{
				UJohn();
			}
			if(Personal_ID == "CT_Punk")
			{
				CT_Punk();
			}
			if(Personal_ID == "Rhonda")
			{
				Rhonda();
			}
			if(Personal_ID == "Gene")
			{
				Gene();
			}
			if(Personal_ID == "Heather")
			{
				Heather();
			}
			if(Personal_ID == "Abbey")
			{
				Abbey();
			}
			if(Personal_ID == "Gloria")
			{
				Gloria();
			}
			if(Personal_ID == "Dan")
			{
				Dan();
			}
			if(Personal_ID == "Carlos")
			{
				Carlos();
			}
			if(Personal_ID == "Mercedez")
			{
				Mercedez();
			}
			if(Personal_ID == "Chris")
			{
				Chris();
			}
			if(Personal_ID == "Brick")
			{
				Brick();
			}
			if(Personal_ID == "Alex")
			{
				Alex();
			}
			if(Personal_ID == "Pratt")
			{
				Pratt();
			}
			if(Personal_ID == "Keith")
			{
				Keith();
			}
			if(Personal_ID == "WJogger")
			{
				WJogger();
			}
			if(Personal_ID == "Pike")
			{
				Pike();
			}
			if(Personal_ID == "JWong")
			{
				JWong();
			}
			if(Personal_ID == "Wendy")
			{
				Wendy();
			}
			if(Personal_ID == "BK_Punk")
			{
				BK_Punk();
			}
			if(Personal_ID == "Cyclist1")
			{
				Cyclist1();
			}
			if(Personal_ID == "Yang")
			{
				Yang();
			}
			if(Personal_ID == "JaneLi")
			{
				JaneLi();
			}
			if(Personal_ID == "Connor")
			{
				Connor();
			}
			if(Personal_ID == "Andrea")
			{
				Andrea();
			}
			if(Personal_ID == "HeartBreaker")
			{
				HeartBreaker();
			}
			if(Personal_ID == "BlackHeart")
			{
				BlackHeart();
			}
			if(Personal_ID == "DarkDevil")
			{
				DarkDevil();
			}
			if(Personal_ID == "Dutch")
			{
				Dutch();
			}
			if(Personal_ID == "Dylan")
			{
				Dylan();
			}
			if(Personal_ID == "Rummie")
			{
				Rummie();
			}
			if(Personal_ID == "Dart")
			{
				Dart();
			}
			if(Personal_ID == "Gregg")
			{
				Gregg();
			}
			if(Personal_ID == "Seth")
			{
				Seth();
			}
			if(Personal_ID == "Jackie")
			{
				Jackie();
			}
			if(Personal_ID == "WJogger2")
			{
				WJogger2();
			}
			if(Personal_ID == "WJogger3")
			{
				WJogger3();
			}
			if(Personal_ID == "Cyclist2")
			{
				Cyclist2();
			}
			if(Personal_ID == "Biker1")
			{
				Biker1();
			}
			if(Personal_ID == "Biker2")
			{
				Biker2();
			}
			if(Personal_ID == "Cyclist3")
			{
				// The last entry in the chain. Adding a character means adding both a branch here
				// and a method that calls SetAnimation; without the SetAnimation call, dispatch
				// would repeat every frame.
				Cyclist3();
			}
		}
	}
	
	/// <summary>
	/// Mirrors the object horizontally by negating localScale.x while keeping y and z. Two calls
	/// restore the original scale and FlipState.
	/// </summary>
	void Flip ()
	{
		FlipState = !FlipState;
		float characterScaleX = transform.localScale.x;
		// Example: a localScale of (2, 2, 1) becomes (-2, 2, 1). If the starting x were already
		// negative, this would turn it positive, so the result depends on the prefab's initial
		// sign.
		characterScaleX *= -1f;
		transform.localScale = new Vector3(characterScaleX, transform.localScale.y, transform.localScale.z);
	}
	
	void SnackMachine()
	{
		// Has no facing variants and always uses id 5, which is never mirrored.
		SetAnimation("SnackMachine", 5);
	}
	
	void BoxingBag()
	{
		// Like SnackMachine, it ignores Facing, always uses id 6, and never flips.
		SetAnimation("BoxingBag", 6);
	}	
	
	void Mystery()
	{
		// The four facing checks are exclusive. Left and Right share one id, while Up and Down
		// each get their own.
		if(Facing == "Left")
		{
			SetAnimation("Mystery_L", 1);
			// Flip comes after SetAnimation, so it runs once per dispatch. If CurrentAnimation
			// were reset to empty while Facing is still "Left", the next dispatch would flip again
			// and undo the mirror.
			Flip();
		}
		if(Facing == "Right")
		{
			SetAnimation("Mystery_R", 1);
		}
		if(Facing == "Up")
		{
			SetAnimation("Mystery_U", 3);
		}
		if(Facing == "Down")
		{
			SetAnimation("Mystery_D", 4);
		}
	}
	
	void UJohn()
	{
		if(Facing == "Left")
		{
			// Character ids follow one layout: for the character's base hundred N, left and right
			// use N+1, up uses N+3 and down uses N+4. Here UJohn uses 101, 103 and 104.
			SetAnimation("UJohn_L", 101);
			Flip();
		}
		if(Facing == "Right")
		{
			SetAnimation("UJohn_R", 101);
		}
		if(Facing == "Up")
		{
			// The up id is +3 and not +2; no +2 id appears for any character.
			SetAnimation("UJohn_U", 103);
		}
		if(Facing == "Down")
		{
			SetAnimation("UJohn_D", 104);
		}
	}
	
	void CT_Punk()
	{
		if(Facing == "Left")
		{
			SetAnimation("CT_Punk_L", 201);
			// Same as every left-facing branch: the right-facing id 201 is reused and the sprite
			// is mirrored instead of using a separate left state.
			Flip();
		}
		if(Facing == "Right")
		{
			SetAnimation("CT_Punk_R", 201);
		}
		if(Facing == "Up")
		{
			SetAnimation("CT_Punk_U", 203);
		}
		if(Facing == "Down")
		{
			SetAnimation("CT_Punk_D", 204);
		}
	}
	
	void Rhonda()
	{
		if(Facing == "Left")
		{
			SetAnimation("Rhonda_L", 301);
			Flip();
		}
		if(Facing == "Right")
		{
			SetAnimation("Rhonda_R", 301);
		}
		if(Facing == "Up")
		{
			SetAnimation("Rhonda_U", 303);
		}
		if(Facing == "Down")
		{
			SetAnimation("Rhonda_D", 304);
		}
	}
	
	void Gene()
	{
		if(Facing == "Left")
		{
			SetAnimation("Gene_L", 401);
			Flip();
		}
		if(Facing == "Right")
		{
			SetAnimation("Gene_R", 401);
		}
		if(Facing == "Up")
		{
			SetAnimation("Gene_U", 403);
		}
		if(Facing == "Down")
		{
			SetAnimation("Gene_D", 404);
		}
	}
	
	void Heather()
	{
		if(Facing == "Left")
		{
			SetAnimation("Heather_L", 501);
			Flip();
		}
		if(Facing == "Right")
		{
			SetAnimation("Heather_R", 501);
		}
		if(Facing == "Up")
		{
			SetAnimation("Heather_U", 503);
		}
		if(Facing == "Down")
		{
			SetAnimation("Heather_D", 504);
		}
	}	
	
	void Abbey()
	{
		if(Facing == "Left")
		{
			SetAnimation("Abbey_L", 601);
			Flip();
		}
		if(Facing == "Right")
		{
			SetAnimation("Abbey_R", 601);
		}
		if(Facing == "Up")
		{
			SetAnimation("Abbey_U", 603);
		}
		if(Facing == "Down")
		{
			SetAnimation("Abbey_D", 604);
		}
	}
	
	void Gloria()
	{
		if(Facing == "Left")
		{
			SetAnimation("Gloria_L", 701);
			Flip();
		}
		if(Facing == "Right")
		{
			SetAnimation("Gloria_R", 701);
		}
		if(Facing == "Up")
		{
			SetAnimation("Gloria_U", 703);
		}
		if(Facing == "Down")
		{
			SetAnimation("Gloria_D", 704);
		}
	}
	
	void Dan()
	{
		if(Facing == "Left")
		{
			SetAnimation("Dan_L", 801);
			Flip();
		}
		if(Facing == "Right")
		{
			SetAnimation("Dan_R", 801);
		}
		if(Facing == "Up")
		{
			SetAnimation("Dan_U", 803);
		}
		if(Facing == "Down")
		{
			SetAnimation("Dan_D", 804);
		}
	}
	
	void Carlos()
	{
		if(Facing == "Left")
		{
			SetAnimation("Carlos_L", 901);
			Flip();
		}
		if(Facing == "Right")
		{
			SetAnimation("Carlos_R", 901);
		}
		if(Facing == "Up")
		{
			SetAnimation("Carlos_U", 903);
		}
		if(Facing == "Down")
		{
			SetAnimation("Carlos_D", 904);
		}
	}
	
	void Mercedez()
	{
		if(Facing == "Left")
		{
			// Ids reach four digits from here on. Mercedez uses the 1000 block: 1001 for sideways,
			// 1003 for up and 1004 for down.
			SetAnimation("Mercedez_L", 1001);
			Flip();
		}
		if(Facing == "Right")
		{
			SetAnimation("Mercedez_R", 1001);
		}
		if(Facing == "Up")
		{
			SetAnimation("Mercedez_U", 1003);
		}
		if(Facing == "Down")
		{
			SetAnimation("Mercedez_D", 1004);
		}
	}	
	
	void Chris()
	{
		if(Facing == "Left")
		{
			SetAnimation("Chris_L", 1101);
			Flip();
		}
		if(Facing == "Right")
		{
			SetAnimation("Chris_R", 1101);
		}
		if(Facing == "Up")
		{
			SetAnimation("Chris_U", 1103);
		}
		if(Facing == "Down")
		{
			SetAnimation("Chris_D", 1104);
		}
	}
	
	void Brick()
	{
		if(Facing == "Left")
		{
			SetAnimation("Brick_L", 1201);
			Flip();
		}
		if(Facing == "Right")
		{
			SetAnimation("Brick_R", 1201);
		}
		if(Facing == "Up")
		{
			SetAnimation("Brick_U", 1203);
		}
		if(Facing == "Down")
		{
			SetAnimation("Brick_D", 1204);
		}
	}
	
	void Alex()
	{
		if(Facing == "Left")
		{
			SetAnimation("Alex_L", 1301);
			Flip();
		}
		if(Facing == "Right")
		{
			SetAnimation("Alex_R", 1301);
		}
		if(Facing == "Up")
		{
			SetAnimation("Alex_U", 1303);
		}
		if(Facing == "Down")
		{
			SetAnimation("Alex_D", 1304);
		}
	}	
	
	void Pratt()
	{
		if(Facing == "Left")
		{
			SetAnimation("Pratt_L", 1401);
			Flip();
		}
		if(Facing == "Right")
		{
			SetAnimation("Pratt_R", 1401);
		}
		if(Facing == "Up")
		{
			SetAnimation("Pratt_U", 1403);
		}
		if(Facing == "Down")
		{
			SetAnimation("Pratt_D", 1404);
		}
	}
	
	void Keith()
	{
		if(Facing == "Left")
		{
			SetAnimation("Keith_L", 1501);
			Flip();
		}
		if(Facing == "Right")
		{
			SetAnimation("Keith_R", 1501);
		}
		if(Facing == "Up")
		{
			SetAnimation("Keith_U", 1503);
		}
		if(Facing == "Down")
		{
			SetAnimation("Keith_D", 1504);
		}
	}
	
	void WJogger()
	{
		if(Facing == "Left")
		{
			SetAnimation("WJogger_L", 1601);
			// WJogger uses the 1600 block. The later WJogger2 and WJogger3 use their own separate
			// 3600 and 3700 blocks rather than sharing this one.
			Flip();
		}
		if(Facing == "Right")
		{
			SetAnimation("WJogger_R", 1601);
		}
		if(Facing == "Up")
		{
			SetAnimation("WJogger_U", 1603);
		}
		if(Facing == "Down")
		{
			SetAnimation("WJogger_D", 1604);
		}
	}	
	
	void Pike()
	{
		if(Facing == "Left")
		{
			SetAnimation("Pike_L", 1701);
			Flip();
		}
		if(Facing == "Right")
		{
			SetAnimation("Pike_R", 1701);
		}
		if(Facing == "Up")
		{
			SetAnimation("Pike_U", 1703);
		}
		if(Facing == "Down")
		{
			SetAnimation("Pike_D", 1704);
		}
	}
	
	void JWong()
	{
		if(Facing == "Left")
		{
			SetAnimation("JWong_L", 1801);
			Flip();
		}
		if(Facing == "Right")
		{
			SetAnimation("JWong_R", 1801);
		}
		if(Facing == "Up")
		{
			SetAnimation("JWong_U", 1803);
		}
		if(Facing == "Down")
		{
			SetAnimation("JWong_D", 1804);
		}
	}
	
	void Wendy()
	{
		if(Facing == "Left")
		{
			SetAnimation("Wendy_L", 1901);
			Flip();
		}
		if(Facing == "Right")
		{
			SetAnimation("Wendy_R", 1901);
		}
		if(Facing == "Up")
		{
			SetAnimation("Wendy_U", 1903);
		}
		if(Facing == "Down")
		{
			SetAnimation("Wendy_D", 1904);
		}
	}
	
	void BK_Punk()
	{
		if(Facing == "Left")
		{
			SetAnimation("BK_Punk_L", 2001);
			Flip();
		}
		if(Facing == "Right")
		{
			SetAnimation("BK_Punk_R", 2001);
		}
		if(Facing == "Up")
		{
			SetAnimation("BK_Punk_U", 2003);
		}
		if(Facing == "Down")
		{
			SetAnimation("BK_Punk_D", 2004);
		}
	}
	
	void Cyclist1()
	{
		if(Facing == "Left")
		{
			SetAnimation("Cyclist1_L", 2101);
			Flip();
		}
		if(Facing == "Right")
		{
			SetAnimation("Cyclist1_R", 2101);
		}
		if(Facing == "Up")
		{
			SetAnimation("Cyclist1_U", 2103);
		}
		if(Facing == "Down")
		{
			SetAnimation("Cyclist1_D", 2104);
		}
	}
	
	void Yang()
	{
		if(Facing == "Left")
		{
			SetAnimation("Yang_L", 2201);
			Flip();
		}
		if(Facing == "Right")
		{
			SetAnimation("Yang_R", 2201);
		}
		if(Facing == "Up")
		{
			SetAnimation("Yang_U", 2203);
		}
		if(Facing == "Down")
		{
			SetAnimation("Yang_D", 2204);
		}
	}
	
	void JaneLi()
	{
		if(Facing == "Left")
		{
			SetAnimation("JaneLi_L", 2301);
			Flip();
		}
		if(Facing == "Right")
		{
			SetAnimation("JaneLi_R", 2301);
		}
		if(Facing == "Up")
		{
			SetAnimation("JaneLi_U", 2303);
		}
		if(Facing == "Down")
		{
			SetAnimation("JaneLi_D", 2304);
		}
	}	
	
	void Connor()
	{
		if(Facing == "Left")
		{
			SetAnimation("Connor_L", 2401);
			Flip();
		}
		if(Facing == "Right")
		{
			SetAnimation("Connor_R", 2401);
		}
		if(Facing == "Up")
		{
			SetAnimation("Connor_U", 2403);
		}
		if(Facing == "Down")
		{
			SetAnimation("Connor_D", 2404);
		}
	}	
	
	void Andrea()
	{
		if(Facing == "Left")
		{
			SetAnimation("Andrea_L", 2501);
			Flip();
		}
		if(Facing == "Right")
		{
			SetAnimation("Andrea_R", 2501);
		}
		if(Facing == "Up")
		{
			SetAnimation("Andrea_U", 2503);
		}
		if(Facing == "Down")
		{
			SetAnimation("Andrea_D", 2504);
		}
	}
	
	void HeartBreaker()
	{
		if(Facing == "Left")
		{
			SetAnimation("HeartBreaker_L", 2601);
			// HeartBreaker follows the same left path: id 2601, then Flip negates x scale and sets
			// FlipState.
			Flip();
		}
		if(Facing == "Right")
		{
			SetAnimation("HeartBreaker_R", 2601);
		}
		if(Facing == "Up")
		{
			SetAnimation("HeartBreaker_U", 2603);
		}
		if(Facing == "Down")
		{
			SetAnimation("HeartBreaker_D", 2604);
		}
	}
	
	void BlackHeart()
	{
		if(Facing == "Left")
		{
			SetAnimation("BlackHeart_L", 2701);
			Flip();
		}
		if(Facing == "Right")
		{
			SetAnimation("BlackHeart_R", 2701);
		}
		if(Facing == "Up")
		{
			SetAnimation("BlackHeart_U", 2703);
		}
		if(Facing == "Down")
		{
			SetAnimation("BlackHeart_D", 2704);
		}
	}
	
	void DarkDevil()
	{
		if(Facing == "Left")
		{
			SetAnimation("DarkDevil_L", 2801);
			Flip();
		}
		if(Facing == "Right")
		{
			SetAnimation("DarkDevil_R", 2801);
		}
		if(Facing == "Up")
		{
			SetAnimation("DarkDevil_U", 2803);
		}
		if(Facing == "Down")
		{
			SetAnimation("DarkDevil_D", 2804);
		}
	}	
	
	void Dutch()
	{
		if(Facing == "Left")
		{
			SetAnimation("Dutch_L", 2901);
			Flip();
		}
		if(Facing == "Right")
		{
			SetAnimation("Dutch_R", 2901);
		}
		if(Facing == "Up")
		{
			SetAnimation("Dutch_U", 2903);
		}
		if(Facing == "Down")
		{
			SetAnimation("Dutch_D", 2904);
		}
	}
	
	void Dylan()
	{
		if(Facing == "Left")
		{
			SetAnimation("Dylan_L", 3001);
			Flip();
		}
		if(Facing == "Right")
		{
			SetAnimation("Dylan_R", 3001);
		}
		if(Facing == "Up")
		{
			SetAnimation("Dylan_U", 3003);
		}
		if(Facing == "Down")
		{
			SetAnimation("Dylan_D", 3004);
		}		
	}
	
	void Rummie()
	{
		if(Facing == "Left")
		{
			SetAnimation("Rummie_L", 3101);
			Flip();
		}
		if(Facing == "Right")
		{
			SetAnimation("Rummie_R", 3101);
		}
		if(Facing == "Up")
		{
			SetAnimation("Rummie_U", 3103);
		}
		if(Facing == "Down")
		{
			SetAnimation("Rummie_D", 3104);
		}		
	}
	
	void Dart()
	{
		if(Facing == "Left")
		{
			SetAnimation("Dart_L", 3201);
			Flip();
		}
		if(Facing == "Right")
		{
			SetAnimation("Dart_R", 3201);
		}
		if(Facing == "Up")
		{
			SetAnimation("Dart_U", 3203);
		}
		if(Facing == "Down")
		{
			SetAnimation("Dart_D", 3204);
		}		
	}	
	
	void Gregg()
	{
		if(Facing == "Left")
		{
			SetAnimation("Gregg_L", 3301);
			Flip();
		}
		if(Facing == "Right")
		{
			SetAnimation("Gregg_R", 3301);
		}
		if(Facing == "Up")
		{
			SetAnimation("Gregg_U", 3303);
		}
		if(Facing == "Down")
		{
			SetAnimation("Gregg_D", 3304);
		}		
	}	
	
	void Seth()
	{
		if(Facing == "Left")
		{
			SetAnimation("Seth_L", 3401);
			// Seth's left branch uses 3401 and then mirrors the sprite. Only left-facing branches
			// ever call Flip.
			Flip();
		}
		if(Facing == "Right")
		{
			SetAnimation("Seth_R", 3401);
		}
		if(Facing == "Up")
		{
			SetAnimation("Seth_U", 3403);
		}
		if(Facing == "Down")
		{
			SetAnimation("Seth_D", 3404);
		}		
	}	
	
	void Jackie()
	{
		if(Facing == "Left")
		{
			SetAnimation("Jackie_L", 3501);
			Flip();
		}
		if(Facing == "Right")
		{
			SetAnimation("Jackie_R", 3501);
		}
		if(Facing == "Up")
		{
			SetAnimation("Jackie_U", 3503);
		}
		if(Facing == "Down")
		{
			SetAnimation("Jackie_D", 3504);
		}		
	}
	
	void WJogger2()
	{
		if(Facing == "Left")
		{
			SetAnimation("WJogger2_L", 3601);
			Flip();
		}
		if(Facing == "Right")
		{
			SetAnimation("WJogger2_R", 3601);
		}
		if(Facing == "Up")
		{
			SetAnimation("WJogger2_U", 3603);
		}
		if(Facing == "Down")
		{
			SetAnimation("WJogger2_D", 3604);
		}		
	}
	
	void WJogger3()
	{
		if(Facing == "Left")
		{
			SetAnimation("WJogger3_L", 3701);
			Flip();
		}
		if(Facing == "Right")
		{
			SetAnimation("WJogger3_R", 3701);
		}
		if(Facing == "Up")
		{
			SetAnimation("WJogger3_U", 3703);
		}
		if(Facing == "Down")
		{
			SetAnimation("WJogger3_D", 3704);
		}		
	}
	
	void Cyclist2()
	{
		if(Facing == "Left")
		{
			SetAnimation("Cyclist2_L", 3801);
			Flip();
		}
		if(Facing == "Right")
		{
			SetAnimation("Cyclist2_R", 3801);
		}
		if(Facing == "Up")
		{
			SetAnimation("Cyclist2_U", 3803);
		}
		if(Facing == "Down")
		{
			SetAnimation("Cyclist2_D", 3804);
		}		
	}
	
	void Biker1()
	{
		if(Facing == "Left")
		{
			SetAnimation("Biker1_L", 3901);
			Flip();
		}
		if(Facing == "Right")
		{
			SetAnimation("Biker1_R", 3901);
		}
		if(Facing == "Up")
		{
			SetAnimation("Biker1_U", 3903);
		}
		if(Facing == "Down")
		{
			SetAnimation("Biker1_D", 3904);
		}		
	}
	
	void Biker2()
	{
		if(Facing == "Left")
		{
			// Biker2 uses the 4000 block: 4001 sideways, 4003 up and 4004 down.
			SetAnimation("Biker2_L", 4001);
			Flip();
		}
		if(Facing == "Right")
		{
			SetAnimation("Biker2_R", 4001);
		}
		if(Facing == "Up")
		{
			SetAnimation("Biker2_U", 4003);
		}
		if(Facing == "Down")
		{
			SetAnimation("Biker2_D", 4004);
		}		
	}
	
	void Cyclist3()
	{
		if(Facing == "Left")
		{
			// Cyclist3 has the highest block, 4100, so sideways is 4101, up 4103 and down 4104. A
			// new character would need an id block that does not collide with these.
			SetAnimation("Cyclist3_L", 4101);
			Flip();
		}
		if(Facing == "Right")
		{
			SetAnimation("Cyclist3_R", 4101);
		}
		if(Facing == "Up")
		{
			SetAnimation("Cyclist3_U", 4103);
		}
		if(Facing == "Down")
		{
			SetAnimation("Cyclist3_D", 4104);
		}		
	}
	
	/// <summary>
	/// The single point where animation state changes. It pairs the state name, used only as the
	/// "started" marker, with the integer id that drives the Animator.
	/// </summary>
	void SetAnimation(string NewAnim, int AnimId)
	{
		// Set before the Animator call, so CurrentAnimation is already non-empty even if the
		// Animator call throws, and Update will not retry.
		CurrentAnimation = NewAnim;
		// Writes to the Animator integer parameter named exactly "Animation". The Animator
		// controller is expected to have a parameter with that name whose transitions react to
		// these ids.
		Overworld_Player.SetInteger("Animation", AnimId);
	}
}

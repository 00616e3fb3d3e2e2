/*
 * Sets up one battle from string fields on the spawner. It places the chosen player character, any
 * special scene object, up to three enemies, the HUD objects and the music, then removes the
 * spawner. Player, SpecialCase, Enemy1 to Enemy3 and Music are read as tags, and each check is a
 * separate if, so a value that passes several checks spawns several prefabs. Results also go into
 * static fields shared with other classes: PC_HUD gets the active player, cutscene settings and
 * limits, while OV_Controller and DeathMenuCursor get health values and flags. WeaponE1 to
 * WeaponE3 are then set from weapon markers in the enemy tags, and Spawn ends by clearing BattleGo
 * and destroying its own game object.
 */
using System;
using UnityEngine;

public partial class BattleSpawner : MonoBehaviour
{
	/// <summary>
	/// Positions for the player, the chopper and the enemies are this object's transform plus fixed
	/// offsets. The cutscene manager, the HUD objects and the music go to fixed world points
	/// instead. Every instance takes this object's rotation. Player, SpecialCase and Music are
	/// compared with ==, which tolerates null. The enemy fields are checked with Contains or
	/// Equals, so Enemy1, Enemy2 and Enemy3 must not be null, or the first check on them throws a
	/// NullReferenceException; an empty string simply spawns nothing for that slot.
	/// </summary>
	private void Spawn()
	{
		// Both limits are written before any prefab is instantiated, so an object whose Awake runs
		// inside one of the Instantiate calls below already sees these values.
		PC_HUD.LimitUp = -45f;
		PC_HUD.LimitDown = -90f;
		// This is an exact, case-sensitive match. A Player value other than the three names spawns
		// no character and leaves PC_HUD.Player and PlayerInt as they were. The character stands
		// 185 left of and 63 below the spawner: with the spawner at (1000, 0) that is (815, -63),
		// across from the slot 1 enemy at (1185, -62).
		if (Player == "Lisa")
		{
			UnityEngine.Object.Instantiate(Lisa, new Vector2(base.transform.position.x - 185f, base.transform.position.y - 63f), base.transform.rotation);
			// PlayerInt is 1 for Lisa, 2 for Brad and 3 for Bruce, kept next to the name string.
			// Both are written after Instantiate, so the new character's Awake would still see the
			// previous values, while its Start, which Unity runs later, sees these.
			PC_HUD.PlayerInt = 1;
			PC_HUD.Player = "Lisa";
			// A nonzero flag refills Lisa_HP to Lisa_HP_Cap and then sets the flag to 0, so the
			// refill happens once until other code sets the flag again; a zero flag keeps the
			// current HP.
			if (DeathMenuCursor.LisaAlive != 0)
			{
				OV_Controller.Lisa_HP = OV_Controller.Lisa_HP_Cap;
				DeathMenuCursor.LisaAlive = 0;
			}
			// The current HP is recorded as the base value only in the "Initial" continue state;
			// in any other state the earlier BaseLisa_Health stays. This runs after the refill
			// above, so a character that was just refilled records its cap.
			if (DeathMenuCursor.ContinueState == "Initial")
			{
				DeathMenuCursor.BaseLisa_Health = OV_Controller.Lisa_HP;
			}
		}
		// Same steps as the Lisa branch, using Brad's prefab, HP fields and flags, and PlayerInt
		// 2.
		if (Player == "Brad")
		{
			UnityEngine.Object.Instantiate(Brad, new Vector2(base.transform.position.x - 185f, base.transform.position.y - 63f), base.transform.rotation);
			PC_HUD.PlayerInt = 2;
			PC_HUD.Player = "Brad";
			if (DeathMenuCursor.BradAlive != 0)
			{
				OV_Controller.Brad_HP = OV_Controller.Brad_HP_Cap;
				DeathMenuCursor.BradAlive = 0;
			}
			if (DeathMenuCursor.ContinueState == "Initial")
			{
				DeathMenuCursor.BaseBrad_Health = OV_Controller.Brad_HP;
			}
		}
		// Same steps again for Bruce, with PlayerInt 3. The three checks are separate ifs, but
		// Player can equal only one of the names, so at most one character spawns.
		if (Player == "Bruce")
		{
			UnityEngine.Object.Instantiate(Bruce, new Vector2(base.transform.position.x - 185f, base.transform.position.y - 63f), base.transform.rotation);
			PC_HUD.PlayerInt = 3;
			PC_HUD.Player = "Bruce";
			if (DeathMenuCursor.BruceAlive != 0)
			{
				OV_Controller.Bruce_HP = OV_Controller.Bruce_HP_Cap;
				DeathMenuCursor.BruceAlive = 0;
			}
			if (DeathMenuCursor.ContinueState == "Initial")
			{
				DeathMenuCursor.BaseBruce_Health = OV_Controller.Bruce_HP;
			}
		}
		// The chopper's x is the fixed world value 0, not relative to the spawner, while its y is
		// 62 below the spawner.
		if (SpecialCase == "Chopper")
		{
			UnityEngine.Object.Instantiate(this.Chopper, new Vector2(0f, base.transform.position.y - 62f), base.transform.rotation);
			// Clearing SpecialCase consumes it: the two cutscene checks below now see an empty
			// string, so only one special case runs per call.
			SpecialCase = string.Empty;
		}
		// Both cutscene cases create the same RealTimeCutsceneManager at the world origin and
		// reset PC_HUD.RTCS_Point to 0. They differ only in the string written to
		// PC_HUD.RTCS_Setting.
		if (SpecialCase == "BikersEnd")
		{
			UnityEngine.Object.Instantiate(this.RealTimeCutsceneManager, new Vector2(0f, 0f), base.transform.rotation);
			SpecialCase = string.Empty;
			PC_HUD.RTCS_Point = 0;
			PC_HUD.RTCS_Setting = "BikersEnd";
		}
		if (SpecialCase == "MayorEnd")
		{
			UnityEngine.Object.Instantiate(this.RealTimeCutsceneManager, new Vector2(0f, 0f), base.transform.rotation);
			SpecialCase = string.Empty;
			PC_HUD.RTCS_Point = 0;
			PC_HUD.RTCS_Setting = "MayorEnd";
		}
		// Enemy1 is slot 1. Contains matches a name anywhere in the tag, so extra text such as a
		// weapon marker can share the tag. A tag holding two listed names spawns both prefabs at
		// this same point, so a new name must not contain an existing one unless both should
		// appear.
		if (Enemy1.Contains("UJohn"))
		{
			// The tag "UJohn" spawns the John prefab, and "CT_Punk" spawns Punk. Tag and field
			// names differ here, so renaming either one must keep them paired.
			// Slot 1 enemies stand 185 right of the spawner and 62 below it. With the spawner at
			// (1000, 0), that is (1185, -62).
			UnityEngine.Object.Instantiate(John, new Vector2(base.transform.position.x + 185f, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("CT_Punk"))
		{
			UnityEngine.Object.Instantiate(Punk, new Vector2(base.transform.position.x + 185f, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("Rhonda"))
		{
			UnityEngine.Object.Instantiate(Rhonda, new Vector2(base.transform.position.x + 185f, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("Gene"))
		{
			UnityEngine.Object.Instantiate(Gene, new Vector2(base.transform.position.x + 185f, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("Heather"))
		{
			UnityEngine.Object.Instantiate(Heather, new Vector2(base.transform.position.x + 185f, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("Abbey"))
		{
			UnityEngine.Object.Instantiate(Abbey, new Vector2(base.transform.position.x + 185f, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("Gloria"))
		{
			UnityEngine.Object.Instantiate(Gloria, new Vector2(base.transform.position.x + 185f, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("Dan"))
		{
			UnityEngine.Object.Instantiate(Dan, new Vector2(base.transform.position.x + 185f, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("Carlos"))
		{
			UnityEngine.Object.Instantiate(Carlos, new Vector2(base.transform.position.x + 185f, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("Mercedez"))
		{
			UnityEngine.Object.Instantiate(Mercedez, new Vector2(base.transform.position.x + 185f, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("Chris"))
		{
			UnityEngine.Object.Instantiate(Chris, new Vector2(base.transform.position.x + 185f, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("Brick"))
		{
			UnityEngine.Object.Instantiate(Brick, new Vector2(base.transform.position.x + 185f, base.transform.position.y - 62f), base.transform.rotation);
		}
		// Alex always brings Manju. In slot 1, Manju takes slot 2's offset (+200, -72), so with
		// the spawner at (1000, 0) Alex stands at (1185, -62) and Manju at (1200, -72).
		if (Enemy1.Contains("Alex"))
		{
			UnityEngine.Object.Instantiate(Alex, new Vector2(base.transform.position.x + 185f, base.transform.position.y - 62f), base.transform.rotation);
			UnityEngine.Object.Instantiate(Manju, new Vector2(base.transform.position.x + 200f, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy1.Contains("Pratt"))
		{
			UnityEngine.Object.Instantiate(Pratt, new Vector2(base.transform.position.x + 185f, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("Keith"))
		{
			UnityEngine.Object.Instantiate(Keith, new Vector2(base.transform.position.x + 185f, base.transform.position.y - 62f), base.transform.rotation);
		}
		// WJogger, the cyclists and the bikers are matched with Equals, so the tag must be exactly
		// the name with nothing added. That stops "WJogger" from also matching "WJogger2" or
		// "WJogger3", but it also means a weapon marker in the tag keeps these prefabs from
		// spawning. This jogger sits 60 below the spawner instead of 62.
		if (Enemy1.Equals("WJogger"))
		{
			UnityEngine.Object.Instantiate(WJogger, new Vector2(base.transform.position.x + 185f, base.transform.position.y - 60f), base.transform.rotation);
		}
		if (Enemy1.Contains("Pike"))
		{
			UnityEngine.Object.Instantiate(Pike, new Vector2(base.transform.position.x + 185f, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("JWong"))
		{
			UnityEngine.Object.Instantiate(JWong, new Vector2(base.transform.position.x + 185f, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("Wendy"))
		{
			UnityEngine.Object.Instantiate(Wendy, new Vector2(base.transform.position.x + 185f, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("BK_Punk"))
		{
			UnityEngine.Object.Instantiate(BK_Punk, new Vector2(base.transform.position.x + 185f, base.transform.position.y - 62f), base.transform.rotation);
		}
		// Cyclist1 shares WJogger's slot 1 point (+185, -60), not the usual y - 62.
		if (Enemy1.Equals("Cyclist1"))
		{
			UnityEngine.Object.Instantiate(Cyclist1, new Vector2(base.transform.position.x + 185f, base.transform.position.y - 60f), base.transform.rotation);
		}
		if (Enemy1.Contains("Yang"))
		{
			UnityEngine.Object.Instantiate(Yang, new Vector2(base.transform.position.x + 185f, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("JaneLi"))
		{
			UnityEngine.Object.Instantiate(JaneLi, new Vector2(base.transform.position.x + 185f, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("Connor"))
		{
			UnityEngine.Object.Instantiate(Connor, new Vector2(base.transform.position.x + 185f, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("Andrea"))
		{
			UnityEngine.Object.Instantiate(Andrea, new Vector2(base.transform.position.x + 185f, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("HeartBreaker"))
		{
			UnityEngine.Object.Instantiate(HeartBreaker, new Vector2(base.transform.position.x + 185f, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("BlackHeart"))
		{
			UnityEngine.Object.Instantiate(BlackHeart, new Vector2(base.transform.position.x + 185f, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("CrimsonMask"))
		{
			UnityEngine.Object.Instantiate(CrimsonMask, new Vector2(base.transform.position.x + 185f, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("Dutch"))
		{
			UnityEngine.Object.Instantiate(Dutch, new Vector2(base.transform.position.x + 185f, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("Dylan"))
		{
			UnityEngine.Object.Instantiate(Dylan, new Vector2(base.transform.position.x + 185f, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("Rummie"))
		{
			UnityEngine.Object.Instantiate(Rummie, new Vector2(base.transform.position.x + 185f, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("Dart"))
		{
			UnityEngine.Object.Instantiate(Dart, new Vector2(base.transform.position.x + 185f, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("Gregg"))
		{
			UnityEngine.Object.Instantiate(Gregg, new Vector2(base.transform.position.x + 185f, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("Seth"))
		{
			UnityEngine.Object.Instantiate(Seth, new Vector2(base.transform.position.x + 185f, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("Jackie"))
		{
			UnityEngine.Object.Instantiate(Jackie, new Vector2(base.transform.position.x + 185f, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Equals("WJogger2"))
		{
			UnityEngine.Object.Instantiate(WJogger2, new Vector2(base.transform.position.x + 185f, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Equals("WJogger3"))
		{
			UnityEngine.Object.Instantiate(WJogger3, new Vector2(base.transform.position.x + 185f, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Equals("Cyclist2"))
		{
			UnityEngine.Object.Instantiate(Cyclist2, new Vector2(base.transform.position.x + 185f, base.transform.position.y - 62f), base.transform.rotation);
		}
		// The bikers and Cyclist3 start 195 right of the spawner in slot 1, 10 more than the other
		// slot 1 enemies. With the spawner at (1000, 0) that is (1195, -62).
		if (Enemy1.Equals("Biker1"))
		{
			UnityEngine.Object.Instantiate(Biker1, new Vector2(base.transform.position.x + 195f, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Equals("Biker2"))
		{
			UnityEngine.Object.Instantiate(Biker2, new Vector2(base.transform.position.x + 195f, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Equals("Cyclist3"))
		{
			UnityEngine.Object.Instantiate(Cyclist3, new Vector2(base.transform.position.x + 195f, base.transform.position.y - 62f), base.transform.rotation);
		}
		// Dump and Reznor go back to Contains matching and the usual slot 1 point (+185, -62).
		if (Enemy1.Contains("Dump"))
		{
			UnityEngine.Object.Instantiate(Dump, new Vector2(base.transform.position.x + 185f, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("Reznor"))
		{
			UnityEngine.Object.Instantiate(Reznor, new Vector2(base.transform.position.x + 185f, base.transform.position.y - 62f), base.transform.rotation);
		}
		// Enemy2 is slot 2 and repeats the slot 1 list with the same Contains and Equals rules.
		// Most enemies stand at (+200, -72); with the spawner at (1000, 0) that is (1200, -72),
		// the same point where slot 1 places Manju.
		if (Enemy2.Contains("UJohn"))
		{
			UnityEngine.Object.Instantiate(John, new Vector2(base.transform.position.x + 200f, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("CT_Punk"))
		{
			UnityEngine.Object.Instantiate(Punk, new Vector2(base.transform.position.x + 200f, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("Rhonda"))
		{
			UnityEngine.Object.Instantiate(Rhonda, new Vector2(base.transform.position.x + 200f, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("Gene"))
		{
			UnityEngine.Object.Instantiate(Gene, new Vector2(base.transform.position.x + 200f, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("Heather"))
		{
			UnityEngine.Object.Instantiate(Heather, new Vector2(base.transform.position.x + 200f, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("Abbey"))
		{
			UnityEngine.Object.Instantiate(Abbey, new Vector2(base.transform.position.x + 200f, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("Gloria"))
		{
			UnityEngine.Object.Instantiate(Gloria, new Vector2(base.transform.position.x + 200f, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("Dan"))
		{
			UnityEngine.Object.Instantiate(Dan, new Vector2(base.transform.position.x + 200f, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("Carlos"))
		{
			UnityEngine.Object.Instantiate(Carlos, new Vector2(base.transform.position.x + 200f, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("Mercedez"))
		{
			UnityEngine.Object.Instantiate(Mercedez, new Vector2(base.transform.position.x + 200f, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("Chris"))
		{
			UnityEngine.Object.Instantiate(Chris, new Vector2(base.transform.position.x + 200f, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("Brick"))
		{
			UnityEngine.Object.Instantiate(Brick, new Vector2(base.transform.position.x + 200f, base.transform.position.y - 72f), base.transform.rotation);
		}
		// In this slot Manju goes to (+200, -62), 10 above Alex at (+200, -72).
		if (Enemy2.Contains("Alex"))
		{
			UnityEngine.Object.Instantiate(Alex, new Vector2(base.transform.position.x + 200f, base.transform.position.y - 72f), base.transform.rotation);
			UnityEngine.Object.Instantiate(Manju, new Vector2(base.transform.position.x + 200f, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy2.Contains("Pratt"))
		{
			UnityEngine.Object.Instantiate(Pratt, new Vector2(base.transform.position.x + 200f, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("Keith"))
		{
			UnityEngine.Object.Instantiate(Keith, new Vector2(base.transform.position.x + 200f, base.transform.position.y - 72f), base.transform.rotation);
		}
		// Runners and riders start far to the right in slot 2. WJogger and Cyclist1 go to (+500,
		// -80), WJogger2, WJogger3, Cyclist2 and Cyclist3 to (+500, -72), and the bikers to (+600,
		// -72). With the spawner at (1000, 0), WJogger appears at (1500, -80).
		if (Enemy2.Equals("WJogger"))
		{
			UnityEngine.Object.Instantiate(WJogger, new Vector2(base.transform.position.x + 500f, base.transform.position.y - 80f), base.transform.rotation);
		}
		if (Enemy2.Contains("Pike"))
		{
			UnityEngine.Object.Instantiate(Pike, new Vector2(base.transform.position.x + 200f, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("JWong"))
		{
			UnityEngine.Object.Instantiate(JWong, new Vector2(base.transform.position.x + 200f, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("Wendy"))
		{
			UnityEngine.Object.Instantiate(Wendy, new Vector2(base.transform.position.x + 200f, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("BK_Punk"))
		{
			UnityEngine.Object.Instantiate(BK_Punk, new Vector2(base.transform.position.x + 200f, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Equals("Cyclist1"))
		{
			UnityEngine.Object.Instantiate(Cyclist1, new Vector2(base.transform.position.x + 500f, base.transform.position.y - 80f), base.transform.rotation);
		}
		if (Enemy2.Contains("Yang"))
		{
			UnityEngine.Object.Instantiate(Yang, new Vector2(base.transform.position.x + 200f, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("JaneLi"))
		{
			UnityEngine.Object.Instantiate(JaneLi, new Vector2(base.transform.position.x + 200f, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("Connor"))
		{
			UnityEngine.Object.Instantiate(Connor, new Vector2(base.transform.position.x + 200f, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("Andrea"))
		{
			UnityEngine.Object.Instantiate(Andrea, new Vector2(base.transform.position.x + 200f, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("HeartBreaker"))
		{
			UnityEngine.Object.Instantiate(HeartBreaker, new Vector2(base.transform.position.x + 200f, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("BlackHeart"))
		{
			UnityEngine.Object.Instantiate(BlackHeart, new Vector2(base.transform.position.x + 200f, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("CrimsonMask"))
		{
			UnityEngine.Object.Instantiate(CrimsonMask, new Vector2(base.transform.position.x + 200f, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("Dutch"))
		{
			UnityEngine.Object.Instantiate(Dutch, new Vector2(base.transform.position.x + 200f, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("Dylan"))
		{
			UnityEngine.Object.Instantiate(Dylan, new Vector2(base.transform.position.x + 200f, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("Rummie"))
		{
			UnityEngine.Object.Instantiate(Rummie, new Vector2(base.transform.position.x + 200f, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("Dart"))
		{
			UnityEngine.Object.Instantiate(Dart, new Vector2(base.transform.position.x + 200f, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("Gregg"))
		{
			UnityEngine.Object.Instantiate(Gregg, new Vector2(base.transform.position.x + 200f, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("Seth"))
		{
			UnityEngine.Object.Instantiate(Seth, new Vector2(base.transform.position.x + 200f, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("Jackie"))
		{
			UnityEngine.Object.Instantiate(Jackie, new Vector2(base.transform.position.x + 200f, base.transform.position.y - 72f), base.transform.rotation);
		}
		// WJogger2 uses y - 72 here, 8 higher than WJogger's y - 80 in the same slot.
		if (Enemy2.Equals("WJogger2"))
		{
			UnityEngine.Object.Instantiate(WJogger2, new Vector2(base.transform.position.x + 500f, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Equals("WJogger3"))
		{
			UnityEngine.Object.Instantiate(WJogger3, new Vector2(base.transform.position.x + 500f, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Equals("Cyclist2"))
		{
			UnityEngine.Object.Instantiate(Cyclist2, new Vector2(base.transform.position.x + 500f, base.transform.position.y - 72f), base.transform.rotation);
		}
		// The bikers start 100 further out than the other runners in this slot, at x + 600; with
		// the spawner at (1000, 0) that is (1600, -72).
		if (Enemy2.Equals("Biker1"))
		{
			UnityEngine.Object.Instantiate(Biker1, new Vector2(base.transform.position.x + 600f, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Equals("Biker2"))
		{
			UnityEngine.Object.Instantiate(Biker2, new Vector2(base.transform.position.x + 600f, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Equals("Cyclist3"))
		{
			UnityEngine.Object.Instantiate(Cyclist3, new Vector2(base.transform.position.x + 500f, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("Dump"))
		{
			UnityEngine.Object.Instantiate(Dump, new Vector2(base.transform.position.x + 200f, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("Reznor"))
		{
			UnityEngine.Object.Instantiate(Reznor, new Vector2(base.transform.position.x + 200f, base.transform.position.y - 72f), base.transform.rotation);
		}
		// Enemy3 is slot 3, with the same matching rules. Most enemies stand at (+210, -52); with
		// the spawner at (1000, 0) that is (1210, -52).
		if (Enemy3.Contains("UJohn"))
		{
			UnityEngine.Object.Instantiate(John, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("CT_Punk"))
		{
			UnityEngine.Object.Instantiate(Punk, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("Rhonda"))
		{
			UnityEngine.Object.Instantiate(Rhonda, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("Gene"))
		{
			UnityEngine.Object.Instantiate(Gene, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("Heather"))
		{
			UnityEngine.Object.Instantiate(Heather, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("Abbey"))
		{
			UnityEngine.Object.Instantiate(Abbey, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("Gloria"))
		{
			UnityEngine.Object.Instantiate(Gloria, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("Dan"))
		{
			UnityEngine.Object.Instantiate(Dan, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("Carlos"))
		{
			UnityEngine.Object.Instantiate(Carlos, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("Mercedez"))
		{
			UnityEngine.Object.Instantiate(Mercedez, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("Chris"))
		{
			UnityEngine.Object.Instantiate(Chris, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("Brick"))
		{
			UnityEngine.Object.Instantiate(Brick, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
		}
		// Manju again uses (+200, -62), so here it stands 10 left of and 10 below Alex at (+210,
		// -52).
		if (Enemy3.Contains("Alex"))
		{
			UnityEngine.Object.Instantiate(Alex, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
			UnityEngine.Object.Instantiate(Manju, new Vector2(base.transform.position.x + 200f, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy3.Contains("Pratt"))
		{
			UnityEngine.Object.Instantiate(Pratt, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("Keith"))
		{
			UnityEngine.Object.Instantiate(Keith, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
		}
		// Slot 3 runners start at x + 710. WJogger and Cyclist1 use y - 45, while the later
		// runners and bikers use y - 52; with the spawner at (1000, 0), WJogger appears at (1710,
		// -45).
		if (Enemy3.Equals("WJogger"))
		{
			UnityEngine.Object.Instantiate(WJogger, new Vector2(base.transform.position.x + 710f, base.transform.position.y - 45f), base.transform.rotation);
		}
		if (Enemy3.Contains("Pike"))
		{
			UnityEngine.Object.Instantiate(Pike, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("JWong"))
		{
			UnityEngine.Object.Instantiate(JWong, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("Wendy"))
		{
			UnityEngine.Object.Instantiate(Wendy, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("BK_Punk"))
		{
			UnityEngine.Object.Instantiate(BK_Punk, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Equals("Cyclist1"))
		{
			UnityEngine.Object.Instantiate(Cyclist1, new Vector2(base.transform.position.x + 710f, base.transform.position.y - 45f), base.transform.rotation);
		}
		if (Enemy3.Contains("Yang"))
		{
			UnityEngine.Object.Instantiate(Yang, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("JaneLi"))
		{
			UnityEngine.Object.Instantiate(JaneLi, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("Connor"))
		{
			UnityEngine.Object.Instantiate(Connor, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("Andrea"))
		{
			UnityEngine.Object.Instantiate(Andrea, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("HeartBreaker"))
		{
			UnityEngine.Object.Instantiate(HeartBreaker, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("BlackHeart"))
		{
			UnityEngine.Object.Instantiate(BlackHeart, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("CrimsonMask"))
		{
			UnityEngine.Object.Instantiate(CrimsonMask, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("Dutch"))
		{
			UnityEngine.Object.Instantiate(Dutch, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("Dylan"))
		{
			UnityEngine.Object.Instantiate(Dylan, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("Rummie"))
		{
			UnityEngine.Object.Instantiate(Rummie, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("Dart"))
		{
			UnityEngine.Object.Instantiate(Dart, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("Gregg"))
		{
			UnityEngine.Object.Instantiate(Gregg, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("Seth"))
		{
			UnityEngine.Object.Instantiate(Seth, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("Jackie"))
		{
			UnityEngine.Object.Instantiate(Jackie, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
		}
		// WJogger2, WJogger3, the remaining cyclists and both bikers all share (+710, -52) in slot
		// 3, unlike slot 2, where the bikers stand further out.
		if (Enemy3.Equals("WJogger2"))
		{
			UnityEngine.Object.Instantiate(WJogger2, new Vector2(base.transform.position.x + 710f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Equals("WJogger3"))
		{
			UnityEngine.Object.Instantiate(WJogger3, new Vector2(base.transform.position.x + 710f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Equals("Cyclist2"))
		{
			UnityEngine.Object.Instantiate(Cyclist2, new Vector2(base.transform.position.x + 710f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Equals("Biker1"))
		{
			UnityEngine.Object.Instantiate(Biker1, new Vector2(base.transform.position.x + 710f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Equals("Biker2"))
		{
			UnityEngine.Object.Instantiate(Biker2, new Vector2(base.transform.position.x + 710f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Equals("Cyclist3"))
		{
			UnityEngine.Object.Instantiate(Cyclist3, new Vector2(base.transform.position.x + 710f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("Dump"))
		{
			UnityEngine.Object.Instantiate(Dump, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("Reznor"))
		{
			UnityEngine.Object.Instantiate(Reznor, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
		}
		// Weapon markers are read after all spawning, from the same tag strings. The three checks
		// per slot run in order, so a tag holding several markers ends with the last one found:
		// W_T_ (3) overrides W_S_ (2), which overrides W_P_ (1).
		if (Enemy1.Contains("W_P_"))
		{
			WeaponE1 = 1;
		}
		if (Enemy1.Contains("W_S_"))
		{
			WeaponE1 = 2;
		}
		if (Enemy1.Contains("W_T_"))
		{
			WeaponE1 = 3;
		}
		// A slot whose tag holds no marker leaves its WeaponE value untouched, because Spawn never
		// resets it to 0 first.
		if (Enemy2.Contains("W_P_"))
		{
			WeaponE2 = 1;
		}
		if (Enemy2.Contains("W_S_"))
		{
			WeaponE2 = 2;
		}
		if (Enemy2.Contains("W_T_"))
		{
			WeaponE2 = 3;
		}
		// Slot 3 follows the same order, so for example a tag containing both "W_P_" and "W_S_"
		// leaves WeaponE3 at 2.
		if (Enemy3.Contains("W_P_"))
		{
			WeaponE3 = 1;
		}
		if (Enemy3.Contains("W_S_"))
		{
			WeaponE3 = 2;
		}
		if (Enemy3.Contains("W_T_"))
		{
			WeaponE3 = 3;
		}
		// The HUD objects, the refund object, the enemy health bars and the ready object go to
		// fixed world points rather than around the spawner. They are created after the player and
		// enemies, so their Awake runs once those objects already exist.
		UnityEngine.Object.Instantiate(this.Hud1, new Vector2(0f, 0f), base.transform.rotation);
		UnityEngine.Object.Instantiate(this.Hud2, new Vector2(0.5f, 0.5f), base.transform.rotation);
		UnityEngine.Object.Instantiate(this.NuRefund, new Vector2(0f, 0f), base.transform.rotation);
		UnityEngine.Object.Instantiate(this.EnemyHealthBars, new Vector2(0f, 0f), base.transform.rotation);
		// Ready sits at (0.4, 0.5) in world space, and each music prefab below uses the same
		// point.
		UnityEngine.Object.Instantiate(this.Ready, new Vector2(0.4f, 0.5f), base.transform.rotation);
		// Music picks one of four prefabs by exact name. Any other value, including an empty
		// string, starts no music from here.
		if (Music == "EnergeticFist")
		{
			UnityEngine.Object.Instantiate(this.BGM1, new Vector2(0.4f, 0.5f), base.transform.rotation);
		}
		if (Music == "MidBoss")
		{
			UnityEngine.Object.Instantiate(this.BGM2, new Vector2(0.4f, 0.5f), base.transform.rotation);
		}
		if (Music == "Boss")
		{
			UnityEngine.Object.Instantiate(this.BGM3, new Vector2(0.4f, 0.5f), base.transform.rotation);
		}
		if (Music == "PhoneCall")
		{
			UnityEngine.Object.Instantiate(this.BGM4, new Vector2(0.4f, 0.5f), base.transform.rotation);
		}
		// BattleGo is cleared before the spawner removes itself.
		BattleGo = false;
		// Unity's Destroy takes effect at the end of the current frame, so the spawner is still
		// present for the rest of this frame and gone afterwards, along with its string fields.
		UnityEngine.Object.Destroy(base.gameObject);
	}
}

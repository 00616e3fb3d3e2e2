using System;
using UnityEngine;

public partial class BattleSpawner : MonoBehaviour
{
	/// <summary>
	/// Builds one fight from the string fields Player, SpecialCase, Enemy1-3 and Music, then
	/// destroys this spawner, so it runs at most once per spawner object. Enemy1, Enemy2 and Enemy3
	/// must be non-null: each is read with Contains or Equals, and a null string throws
	/// NullReferenceException before anything after it is spawned.
	/// </summary>
	private void Spawn()
	{
		// The HUD's vertical limits are set before anything is created, so objects spawned below
		// already see the -45 / -90 range.
		PC_HUD.LimitUp = -45f;
		PC_HUD.LimitDown = -90f;
		// Player is compared exactly, so only "Lisa", "Brad" or "Bruce" spawn a hero. Any other
		// value spawns no hero and leaves PC_HUD.PlayerInt and PC_HUD.Player at their old values.
		if (Player == "Lisa")
		{
			GameObject original = this.Lisa;
			// Heroes stand 185 units left of the spawner and 63 below it. With the spawner at
			// (1000, 0), the hero appears at (815, -63).
			float x = base.transform.position.x - 185f;
			UnityEngine.Object.Instantiate(original, new Vector2(x, base.transform.position.y - 63f), base.transform.rotation);
			PC_HUD.PlayerInt = 1;
			PC_HUD.Player = "Lisa";
			// A nonzero alive flag refills HP to its cap and then clears the flag to 0. A hero
			// spawned again with the flag still 0 keeps whatever HP it had.
			if (DeathMenuCursor.LisaAlive != 0)
			{
				OV_Controller.Lisa_HP = OV_Controller.Lisa_HP_Cap;
				DeathMenuCursor.LisaAlive = 0;
			}
			// This runs after the refill above, so in the "Initial" continue state the recorded
			// base health is the refilled value, not the value from before.
			if (DeathMenuCursor.ContinueState == "Initial")
			{
				DeathMenuCursor.BaseLisa_Health = OV_Controller.Lisa_HP;
			}
		}
		if (Player == "Brad")
		{
			GameObject original2 = this.Brad;
			float x2 = base.transform.position.x - 185f;
			UnityEngine.Object.Instantiate(original2, new Vector2(x2, base.transform.position.y - 63f), base.transform.rotation);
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
		if (Player == "Bruce")
		{
			GameObject original3 = this.Bruce;
			float x3 = base.transform.position.x - 185f;
			UnityEngine.Object.Instantiate(original3, new Vector2(x3, base.transform.position.y - 63f), base.transform.rotation);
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
		// SpecialCase is cleared once it is handled, so a later spawn by this same object will not
		// repeat the scene. Each case string matches one branch at most.
		if (SpecialCase == "Chopper")
		{
			// The chopper's x is the absolute 0, not relative to the spawner; only its y follows
			// the spawner (62 below).
			UnityEngine.Object.Instantiate(this.Chopper, new Vector2(0f, base.transform.position.y - 62f), base.transform.rotation);
			SpecialCase = string.Empty;
		}
		if (SpecialCase == "BikersEnd")
		{
			// Both ending scenes share one cutscene manager prefab. Which scene plays is chosen
			// only by PC_HUD.RTCS_Setting, and RTCS_Point restarts at 0.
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
		// Most enemy checks use Contains, so any Enemy string that includes the name spawns that
		// enemy. One string can hit several checks and spawn each match; for example, a value
		// holding both "Dan" and "Gene" spawns both. Extra text such as the "W_P_" weapon tags can
		// therefore sit in the same string.
		if (Enemy1.Contains("UJohn"))
		{
			// The tag "UJohn" spawns the John prefab, and "CT_Punk" spawns Punk. Tag and field
			// names differ here, so renaming either one must keep them paired.
			GameObject original4 = this.John;
			// Slot 1 enemies stand 185 right of the spawner and 62 below it. With the spawner at
			// (1000, 0), that is (1185, -62).
			float x4 = base.transform.position.x + 185f;
			UnityEngine.Object.Instantiate(original4, new Vector2(x4, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("CT_Punk"))
		{
			GameObject original5 = this.Punk;
			float x5 = base.transform.position.x + 185f;
			UnityEngine.Object.Instantiate(original5, new Vector2(x5, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("Rhonda"))
		{
			GameObject original6 = this.Rhonda;
			float x6 = base.transform.position.x + 185f;
			UnityEngine.Object.Instantiate(original6, new Vector2(x6, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("Gene"))
		{
			GameObject original7 = this.Gene;
			float x7 = base.transform.position.x + 185f;
			UnityEngine.Object.Instantiate(original7, new Vector2(x7, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("Heather"))
		{
			GameObject original8 = this.Heather;
			float x8 = base.transform.position.x + 185f;
			UnityEngine.Object.Instantiate(original8, new Vector2(x8, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("Abbey"))
		{
			GameObject original9 = this.Abbey;
			float x9 = base.transform.position.x + 185f;
			UnityEngine.Object.Instantiate(original9, new Vector2(x9, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("Gloria"))
		{
			GameObject original10 = this.Gloria;
			float x10 = base.transform.position.x + 185f;
			UnityEngine.Object.Instantiate(original10, new Vector2(x10, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("Dan"))
		{
			GameObject original11 = this.Dan;
			float x11 = base.transform.position.x + 185f;
			UnityEngine.Object.Instantiate(original11, new Vector2(x11, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("Carlos"))
		{
			GameObject original12 = this.Carlos;
			float x12 = base.transform.position.x + 185f;
			UnityEngine.Object.Instantiate(original12, new Vector2(x12, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("Mercedez"))
		{
			GameObject original13 = this.Mercedez;
			float x13 = base.transform.position.x + 185f;
			UnityEngine.Object.Instantiate(original13, new Vector2(x13, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("Chris"))
		{
			GameObject original14 = this.Chris;
			float x14 = base.transform.position.x + 185f;
			UnityEngine.Object.Instantiate(original14, new Vector2(x14, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("Brick"))
		{
			GameObject original15 = this.Brick;
			float x15 = base.transform.position.x + 185f;
			UnityEngine.Object.Instantiate(original15, new Vector2(x15, base.transform.position.y - 62f), base.transform.rotation);
		}
		// Alex always brings Manju. In slot 1, Manju takes slot 2's usual spot (+200, -72), which
		// matches where a slot 2 enemy would stand.
		if (Enemy1.Contains("Alex"))
		{
			GameObject original16 = this.Alex;
			float x16 = base.transform.position.x + 185f;
			UnityEngine.Object.Instantiate(original16, new Vector2(x16, base.transform.position.y - 62f), base.transform.rotation);
			GameObject original17 = this.Manju;
			float x17 = base.transform.position.x + 200f;
			UnityEngine.Object.Instantiate(original17, new Vector2(x17, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy1.Contains("Pratt"))
		{
			GameObject original18 = this.Pratt;
			float x18 = base.transform.position.x + 185f;
			UnityEngine.Object.Instantiate(original18, new Vector2(x18, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("Keith"))
		{
			GameObject original19 = this.Keith;
			float x19 = base.transform.position.x + 185f;
			UnityEngine.Object.Instantiate(original19, new Vector2(x19, base.transform.position.y - 62f), base.transform.rotation);
		}
		// Joggers, cyclists and bikers use Equals, not Contains. "WJogger2" contains "WJogger", so
		// exact matching is what keeps a WJogger2 value from also spawning WJogger. These values
		// must also carry no extra text, such as weapon tags.
		if (Enemy1.Equals("WJogger"))
		{
			GameObject original20 = this.WJogger;
			float x20 = base.transform.position.x + 185f;
			// In slot 1 these riders start 60 below the spawner rather than the usual 62.
			UnityEngine.Object.Instantiate(original20, new Vector2(x20, base.transform.position.y - 60f), base.transform.rotation);
		}
		if (Enemy1.Contains("Pike"))
		{
			GameObject original21 = this.Pike;
			float x21 = base.transform.position.x + 185f;
			UnityEngine.Object.Instantiate(original21, new Vector2(x21, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("JWong"))
		{
			GameObject original22 = this.JWong;
			float x22 = base.transform.position.x + 185f;
			UnityEngine.Object.Instantiate(original22, new Vector2(x22, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("Wendy"))
		{
			GameObject original23 = this.Wendy;
			float x23 = base.transform.position.x + 185f;
			UnityEngine.Object.Instantiate(original23, new Vector2(x23, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("BK_Punk"))
		{
			GameObject original24 = this.BK_Punk;
			float x24 = base.transform.position.x + 185f;
			UnityEngine.Object.Instantiate(original24, new Vector2(x24, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Equals("Cyclist1"))
		{
			GameObject original25 = this.Cyclist1;
			float x25 = base.transform.position.x + 185f;
			UnityEngine.Object.Instantiate(original25, new Vector2(x25, base.transform.position.y - 60f), base.transform.rotation);
		}
		if (Enemy1.Contains("Yang"))
		{
			GameObject original26 = this.Yang;
			float x26 = base.transform.position.x + 185f;
			UnityEngine.Object.Instantiate(original26, new Vector2(x26, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("JaneLi"))
		{
			GameObject original27 = this.JaneLi;
			float x27 = base.transform.position.x + 185f;
			UnityEngine.Object.Instantiate(original27, new Vector2(x27, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("Connor"))
		{
			GameObject original28 = this.Connor;
			float x28 = base.transform.position.x + 185f;
			UnityEngine.Object.Instantiate(original28, new Vector2(x28, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("Andrea"))
		{
			GameObject original29 = this.Andrea;
			float x29 = base.transform.position.x + 185f;
			UnityEngine.Object.Instantiate(original29, new Vector2(x29, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("HeartBreaker"))
		{
			GameObject original30 = this.HeartBreaker;
			float x30 = base.transform.position.x + 185f;
			UnityEngine.Object.Instantiate(original30, new Vector2(x30, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("BlackHeart"))
		{
			GameObject original31 = this.BlackHeart;
			float x31 = base.transform.position.x + 185f;
			UnityEngine.Object.Instantiate(original31, new Vector2(x31, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("CrimsonMask"))
		{
			GameObject original32 = this.CrimsonMask;
			float x32 = base.transform.position.x + 185f;
			UnityEngine.Object.Instantiate(original32, new Vector2(x32, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("Dutch"))
		{
			GameObject original33 = this.Dutch;
			float x33 = base.transform.position.x + 185f;
			UnityEngine.Object.Instantiate(original33, new Vector2(x33, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("Dylan"))
		{
			GameObject original34 = this.Dylan;
			float x34 = base.transform.position.x + 185f;
			UnityEngine.Object.Instantiate(original34, new Vector2(x34, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("Rummie"))
		{
			GameObject original35 = this.Rummie;
			float x35 = base.transform.position.x + 185f;
			UnityEngine.Object.Instantiate(original35, new Vector2(x35, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("Dart"))
		{
			GameObject original36 = this.Dart;
			float x36 = base.transform.position.x + 185f;
			UnityEngine.Object.Instantiate(original36, new Vector2(x36, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("Gregg"))
		{
			GameObject original37 = this.Gregg;
			float x37 = base.transform.position.x + 185f;
			UnityEngine.Object.Instantiate(original37, new Vector2(x37, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("Seth"))
		{
			GameObject original38 = this.Seth;
			float x38 = base.transform.position.x + 185f;
			UnityEngine.Object.Instantiate(original38, new Vector2(x38, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("Jackie"))
		{
			GameObject original39 = this.Jackie;
			float x39 = base.transform.position.x + 185f;
			UnityEngine.Object.Instantiate(original39, new Vector2(x39, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Equals("WJogger2"))
		{
			GameObject original40 = this.WJogger2;
			float x40 = base.transform.position.x + 185f;
			UnityEngine.Object.Instantiate(original40, new Vector2(x40, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Equals("WJogger3"))
		{
			GameObject original41 = this.WJogger3;
			float x41 = base.transform.position.x + 185f;
			UnityEngine.Object.Instantiate(original41, new Vector2(x41, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Equals("Cyclist2"))
		{
			GameObject original42 = this.Cyclist2;
			float x42 = base.transform.position.x + 185f;
			UnityEngine.Object.Instantiate(original42, new Vector2(x42, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Equals("Biker1"))
		{
			GameObject original43 = this.Biker1;
			// Bikers and Cyclist3 start at +195 instead of +185 in slot 1.
			float x43 = base.transform.position.x + 195f;
			UnityEngine.Object.Instantiate(original43, new Vector2(x43, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Equals("Biker2"))
		{
			GameObject original44 = this.Biker2;
			float x44 = base.transform.position.x + 195f;
			UnityEngine.Object.Instantiate(original44, new Vector2(x44, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Equals("Cyclist3"))
		{
			GameObject original45 = this.Cyclist3;
			float x45 = base.transform.position.x + 195f;
			UnityEngine.Object.Instantiate(original45, new Vector2(x45, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("Dump"))
		{
			GameObject original46 = this.Dump;
			float x46 = base.transform.position.x + 185f;
			UnityEngine.Object.Instantiate(original46, new Vector2(x46, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy1.Contains("Reznor"))
		{
			GameObject original47 = this.Reznor;
			float x47 = base.transform.position.x + 185f;
			UnityEngine.Object.Instantiate(original47, new Vector2(x47, base.transform.position.y - 62f), base.transform.rotation);
		}
		// Slot 2 enemies stand at +200 and 72 below; with the spawner at (1000, 0), that is (1200,
		// -72). The name checks repeat the slot 1 list, with the same Contains/Equals split.
		if (Enemy2.Contains("UJohn"))
		{
			GameObject original48 = this.John;
			float x48 = base.transform.position.x + 200f;
			UnityEngine.Object.Instantiate(original48, new Vector2(x48, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("CT_Punk"))
		{
			GameObject original49 = this.Punk;
			float x49 = base.transform.position.x + 200f;
			UnityEngine.Object.Instantiate(original49, new Vector2(x49, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("Rhonda"))
		{
			GameObject original50 = this.Rhonda;
			float x50 = base.transform.position.x + 200f;
			UnityEngine.Object.Instantiate(original50, new Vector2(x50, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("Gene"))
		{
			GameObject original51 = this.Gene;
			float x51 = base.transform.position.x + 200f;
			UnityEngine.Object.Instantiate(original51, new Vector2(x51, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("Heather"))
		{
			GameObject original52 = this.Heather;
			float x52 = base.transform.position.x + 200f;
			UnityEngine.Object.Instantiate(original52, new Vector2(x52, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("Abbey"))
		{
			GameObject original53 = this.Abbey;
			float x53 = base.transform.position.x + 200f;
			UnityEngine.Object.Instantiate(original53, new Vector2(x53, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("Gloria"))
		{
			GameObject original54 = this.Gloria;
			float x54 = base.transform.position.x + 200f;
			UnityEngine.Object.Instantiate(original54, new Vector2(x54, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("Dan"))
		{
			GameObject original55 = this.Dan;
			float x55 = base.transform.position.x + 200f;
			UnityEngine.Object.Instantiate(original55, new Vector2(x55, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("Carlos"))
		{
			GameObject original56 = this.Carlos;
			float x56 = base.transform.position.x + 200f;
			UnityEngine.Object.Instantiate(original56, new Vector2(x56, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("Mercedez"))
		{
			GameObject original57 = this.Mercedez;
			float x57 = base.transform.position.x + 200f;
			UnityEngine.Object.Instantiate(original57, new Vector2(x57, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("Chris"))
		{
			GameObject original58 = this.Chris;
			float x58 = base.transform.position.x + 200f;
			UnityEngine.Object.Instantiate(original58, new Vector2(x58, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("Brick"))
		{
			GameObject original59 = this.Brick;
			float x59 = base.transform.position.x + 200f;
			UnityEngine.Object.Instantiate(original59, new Vector2(x59, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("Alex"))
		{
			GameObject original60 = this.Alex;
			float x60 = base.transform.position.x + 200f;
			UnityEngine.Object.Instantiate(original60, new Vector2(x60, base.transform.position.y - 72f), base.transform.rotation);
			// In slot 2, Alex's Manju uses the same x as Alex but sits at -62, the slot 1 height.
			GameObject original61 = this.Manju;
			float x61 = base.transform.position.x + 200f;
			UnityEngine.Object.Instantiate(original61, new Vector2(x61, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy2.Contains("Pratt"))
		{
			GameObject original62 = this.Pratt;
			float x62 = base.transform.position.x + 200f;
			UnityEngine.Object.Instantiate(original62, new Vector2(x62, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("Keith"))
		{
			GameObject original63 = this.Keith;
			float x63 = base.transform.position.x + 200f;
			UnityEngine.Object.Instantiate(original63, new Vector2(x63, base.transform.position.y - 72f), base.transform.rotation);
		}
		// Riders in slot 2 start much farther right, at +500 (bikers at +600), so they enter from
		// off to the side instead of standing beside the others.
		if (Enemy2.Equals("WJogger"))
		{
			GameObject original64 = this.WJogger;
			float x64 = base.transform.position.x + 500f;
			UnityEngine.Object.Instantiate(original64, new Vector2(x64, base.transform.position.y - 80f), base.transform.rotation);
		}
		if (Enemy2.Contains("Pike"))
		{
			GameObject original65 = this.Pike;
			float x65 = base.transform.position.x + 200f;
			UnityEngine.Object.Instantiate(original65, new Vector2(x65, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("JWong"))
		{
			GameObject original66 = this.JWong;
			float x66 = base.transform.position.x + 200f;
			UnityEngine.Object.Instantiate(original66, new Vector2(x66, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("Wendy"))
		{
			GameObject original67 = this.Wendy;
			float x67 = base.transform.position.x + 200f;
			UnityEngine.Object.Instantiate(original67, new Vector2(x67, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("BK_Punk"))
		{
			GameObject original68 = this.BK_Punk;
			float x68 = base.transform.position.x + 200f;
			UnityEngine.Object.Instantiate(original68, new Vector2(x68, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Equals("Cyclist1"))
		{
			GameObject original69 = this.Cyclist1;
			float x69 = base.transform.position.x + 500f;
			UnityEngine.Object.Instantiate(original69, new Vector2(x69, base.transform.position.y - 80f), base.transform.rotation);
		}
		if (Enemy2.Contains("Yang"))
		{
			GameObject original70 = this.Yang;
			float x70 = base.transform.position.x + 200f;
			UnityEngine.Object.Instantiate(original70, new Vector2(x70, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("JaneLi"))
		{
			GameObject original71 = this.JaneLi;
			float x71 = base.transform.position.x + 200f;
			UnityEngine.Object.Instantiate(original71, new Vector2(x71, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("Connor"))
		{
			GameObject original72 = this.Connor;
			float x72 = base.transform.position.x + 200f;
			UnityEngine.Object.Instantiate(original72, new Vector2(x72, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("Andrea"))
		{
			GameObject original73 = this.Andrea;
			float x73 = base.transform.position.x + 200f;
			UnityEngine.Object.Instantiate(original73, new Vector2(x73, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("HeartBreaker"))
		{
			GameObject original74 = this.HeartBreaker;
			float x74 = base.transform.position.x + 200f;
			UnityEngine.Object.Instantiate(original74, new Vector2(x74, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("BlackHeart"))
		{
			GameObject original75 = this.BlackHeart;
			float x75 = base.transform.position.x + 200f;
			UnityEngine.Object.Instantiate(original75, new Vector2(x75, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("CrimsonMask"))
		{
			GameObject original76 = this.CrimsonMask;
			float x76 = base.transform.position.x + 200f;
			UnityEngine.Object.Instantiate(original76, new Vector2(x76, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("Dutch"))
		{
			GameObject original77 = this.Dutch;
			float x77 = base.transform.position.x + 200f;
			UnityEngine.Object.Instantiate(original77, new Vector2(x77, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("Dylan"))
		{
			GameObject original78 = this.Dylan;
			float x78 = base.transform.position.x + 200f;
			UnityEngine.Object.Instantiate(original78, new Vector2(x78, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("Rummie"))
		{
			GameObject original79 = this.Rummie;
			float x79 = base.transform.position.x + 200f;
			UnityEngine.Object.Instantiate(original79, new Vector2(x79, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("Dart"))
		{
			GameObject original80 = this.Dart;
			float x80 = base.transform.position.x + 200f;
			UnityEngine.Object.Instantiate(original80, new Vector2(x80, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("Gregg"))
		{
			GameObject original81 = this.Gregg;
			float x81 = base.transform.position.x + 200f;
			UnityEngine.Object.Instantiate(original81, new Vector2(x81, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("Seth"))
		{
			GameObject original82 = this.Seth;
			float x82 = base.transform.position.x + 200f;
			UnityEngine.Object.Instantiate(original82, new Vector2(x82, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("Jackie"))
		{
			GameObject original83 = this.Jackie;
			float x83 = base.transform.position.x + 200f;
			UnityEngine.Object.Instantiate(original83, new Vector2(x83, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Equals("WJogger2"))
		{
			GameObject original84 = this.WJogger2;
			float x84 = base.transform.position.x + 500f;
			UnityEngine.Object.Instantiate(original84, new Vector2(x84, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Equals("WJogger3"))
		{
			GameObject original85 = this.WJogger3;
			float x85 = base.transform.position.x + 500f;
			UnityEngine.Object.Instantiate(original85, new Vector2(x85, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Equals("Cyclist2"))
		{
			GameObject original86 = this.Cyclist2;
			float x86 = base.transform.position.x + 500f;
			UnityEngine.Object.Instantiate(original86, new Vector2(x86, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Equals("Biker1"))
		{
			GameObject original87 = this.Biker1;
			float x87 = base.transform.position.x + 600f;
			UnityEngine.Object.Instantiate(original87, new Vector2(x87, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Equals("Biker2"))
		{
			GameObject original88 = this.Biker2;
			float x88 = base.transform.position.x + 600f;
			UnityEngine.Object.Instantiate(original88, new Vector2(x88, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Equals("Cyclist3"))
		{
			GameObject original89 = this.Cyclist3;
			float x89 = base.transform.position.x + 500f;
			UnityEngine.Object.Instantiate(original89, new Vector2(x89, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("Dump"))
		{
			GameObject original90 = this.Dump;
			float x90 = base.transform.position.x + 200f;
			UnityEngine.Object.Instantiate(original90, new Vector2(x90, base.transform.position.y - 72f), base.transform.rotation);
		}
		if (Enemy2.Contains("Reznor"))
		{
			GameObject original91 = this.Reznor;
			float x91 = base.transform.position.x + 200f;
			UnityEngine.Object.Instantiate(original91, new Vector2(x91, base.transform.position.y - 72f), base.transform.rotation);
		}
		// Slot 3 enemies stand at +210 and 52 below; with the spawner at (1000, 0), that is (1210,
		// -52).
		if (Enemy3.Contains("UJohn"))
		{
			GameObject original92 = this.John;
			float x92 = base.transform.position.x + 210f;
			UnityEngine.Object.Instantiate(original92, new Vector2(x92, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("CT_Punk"))
		{
			GameObject original93 = this.Punk;
			float x93 = base.transform.position.x + 210f;
			UnityEngine.Object.Instantiate(original93, new Vector2(x93, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("Rhonda"))
		{
			GameObject original94 = this.Rhonda;
			float x94 = base.transform.position.x + 210f;
			UnityEngine.Object.Instantiate(original94, new Vector2(x94, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("Gene"))
		{
			GameObject original95 = this.Gene;
			float x95 = base.transform.position.x + 210f;
			UnityEngine.Object.Instantiate(original95, new Vector2(x95, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("Heather"))
		{
			GameObject original96 = this.Heather;
			float x96 = base.transform.position.x + 210f;
			UnityEngine.Object.Instantiate(original96, new Vector2(x96, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("Abbey"))
		{
			GameObject original97 = this.Abbey;
			float x97 = base.transform.position.x + 210f;
			UnityEngine.Object.Instantiate(original97, new Vector2(x97, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("Gloria"))
		{
			GameObject original98 = this.Gloria;
			float x98 = base.transform.position.x + 210f;
			UnityEngine.Object.Instantiate(original98, new Vector2(x98, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("Dan"))
		{
			GameObject original99 = this.Dan;
			float x99 = base.transform.position.x + 210f;
			UnityEngine.Object.Instantiate(original99, new Vector2(x99, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("Carlos"))
		{
			GameObject original100 = this.Carlos;
			float x100 = base.transform.position.x + 210f;
			UnityEngine.Object.Instantiate(original100, new Vector2(x100, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("Mercedez"))
		{
			GameObject original101 = this.Mercedez;
			float x101 = base.transform.position.x + 210f;
			UnityEngine.Object.Instantiate(original101, new Vector2(x101, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("Chris"))
		{
			GameObject original102 = this.Chris;
			float x102 = base.transform.position.x + 210f;
			UnityEngine.Object.Instantiate(original102, new Vector2(x102, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("Brick"))
		{
			GameObject original103 = this.Brick;
			float x103 = base.transform.position.x + 210f;
			UnityEngine.Object.Instantiate(original103, new Vector2(x103, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("Alex"))
		{
			GameObject original104 = this.Alex;
			float x104 = base.transform.position.x + 210f;
			UnityEngine.Object.Instantiate(original104, new Vector2(x104, base.transform.position.y - 52f), base.transform.rotation);
			GameObject original105 = this.Manju;
			// Slot 3 Manju is placed at (+200, -62), independent of Alex's slot 3 position.
			UnityEngine.Object.Instantiate(original105, new Vector2(base.transform.position.x + 200f, base.transform.position.y - 62f), base.transform.rotation);
		}
		if (Enemy3.Contains("Pratt"))
		{
			GameObject original106 = this.Pratt;
			UnityEngine.Object.Instantiate(original106, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("Keith"))
		{
			GameObject original107 = this.Keith;
			UnityEngine.Object.Instantiate(original107, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
		}
		// In slot 3, WJogger and Cyclist1 start at +710 and -45; the other riders use +710 and
		// -52.
		if (Enemy3.Equals("WJogger"))
		{
			GameObject original108 = this.WJogger;
			UnityEngine.Object.Instantiate(original108, new Vector2(base.transform.position.x + 710f, base.transform.position.y - 45f), base.transform.rotation);
		}
		if (Enemy3.Contains("Pike"))
		{
			GameObject original109 = this.Pike;
			UnityEngine.Object.Instantiate(original109, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("JWong"))
		{
			GameObject original110 = this.JWong;
			UnityEngine.Object.Instantiate(original110, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("Wendy"))
		{
			GameObject original111 = this.Wendy;
			UnityEngine.Object.Instantiate(original111, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("BK_Punk"))
		{
			GameObject original112 = this.BK_Punk;
			UnityEngine.Object.Instantiate(original112, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Equals("Cyclist1"))
		{
			GameObject original113 = this.Cyclist1;
			UnityEngine.Object.Instantiate(original113, new Vector2(base.transform.position.x + 710f, base.transform.position.y - 45f), base.transform.rotation);
		}
		if (Enemy3.Contains("Yang"))
		{
			GameObject original114 = this.Yang;
			UnityEngine.Object.Instantiate(original114, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("JaneLi"))
		{
			GameObject original115 = this.JaneLi;
			UnityEngine.Object.Instantiate(original115, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("Connor"))
		{
			GameObject original116 = this.Connor;
			UnityEngine.Object.Instantiate(original116, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("Andrea"))
		{
			GameObject original117 = this.Andrea;
			UnityEngine.Object.Instantiate(original117, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("HeartBreaker"))
		{
			GameObject original118 = this.HeartBreaker;
			UnityEngine.Object.Instantiate(original118, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("BlackHeart"))
		{
			GameObject original119 = this.BlackHeart;
			UnityEngine.Object.Instantiate(original119, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("CrimsonMask"))
		{
			GameObject original120 = this.CrimsonMask;
			UnityEngine.Object.Instantiate(original120, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("Dutch"))
		{
			GameObject original121 = this.Dutch;
			UnityEngine.Object.Instantiate(original121, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("Dylan"))
		{
			GameObject original122 = this.Dylan;
			UnityEngine.Object.Instantiate(original122, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("Rummie"))
		{
			GameObject original123 = this.Rummie;
			UnityEngine.Object.Instantiate(original123, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("Dart"))
		{
			GameObject original124 = this.Dart;
			UnityEngine.Object.Instantiate(original124, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("Gregg"))
		{
			GameObject original125 = this.Gregg;
			UnityEngine.Object.Instantiate(original125, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("Seth"))
		{
			GameObject original126 = this.Seth;
			UnityEngine.Object.Instantiate(original126, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("Jackie"))
		{
			GameObject original127 = this.Jackie;
			UnityEngine.Object.Instantiate(original127, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Equals("WJogger2"))
		{
			GameObject original128 = this.WJogger2;
			UnityEngine.Object.Instantiate(original128, new Vector2(base.transform.position.x + 710f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Equals("WJogger3"))
		{
			GameObject original129 = this.WJogger3;
			UnityEngine.Object.Instantiate(original129, new Vector2(base.transform.position.x + 710f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Equals("Cyclist2"))
		{
			GameObject original130 = this.Cyclist2;
			UnityEngine.Object.Instantiate(original130, new Vector2(base.transform.position.x + 710f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Equals("Biker1"))
		{
			GameObject original131 = this.Biker1;
			UnityEngine.Object.Instantiate(original131, new Vector2(base.transform.position.x + 710f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Equals("Biker2"))
		{
			GameObject original132 = this.Biker2;
			UnityEngine.Object.Instantiate(original132, new Vector2(base.transform.position.x + 710f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Equals("Cyclist3"))
		{
			GameObject original133 = this.Cyclist3;
			UnityEngine.Object.Instantiate(original133, new Vector2(base.transform.position.x + 710f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("Dump"))
		{
			GameObject original134 = this.Dump;
			UnityEngine.Object.Instantiate(original134, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
		}
		if (Enemy3.Contains("Reznor"))
		{
			GameObject original135 = this.Reznor;
			UnityEngine.Object.Instantiate(original135, new Vector2(base.transform.position.x + 210f, base.transform.position.y - 52f), base.transform.rotation);
		}
		// Weapon tags are read from the same Enemy strings that choose the fighter. The checks run
		// in order P, S, T, and the last one that matches wins: a string holding both "W_P_" and
		// "W_T_" ends with 3. A string with no tag leaves the weapon field at its previous value.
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
		// The HUD, refund display, enemy health bars and ready prompt are created for every fight,
		// whatever the Enemy and Music values.
		UnityEngine.Object.Instantiate(this.Hud1, new Vector2(0f, 0f), base.transform.rotation);
		UnityEngine.Object.Instantiate(this.Hud2, new Vector2(0.5f, 0.5f), base.transform.rotation);
		UnityEngine.Object.Instantiate(this.NuRefund, new Vector2(0f, 0f), base.transform.rotation);
		UnityEngine.Object.Instantiate(this.EnemyHealthBars, new Vector2(0f, 0f), base.transform.rotation);
		UnityEngine.Object.Instantiate(this.Ready, new Vector2(0.4f, 0.5f), base.transform.rotation);
		// Music is compared exactly. A value that matches none of the four names starts no
		// background track.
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
		// BattleGo is cleared before the object is destroyed, while the field can still be written
		// on this component.
		BattleGo = false;
		// Destroying the spawner ends its part in the fight. The objects it instantiated are
		// separate and stay in the scene.
		UnityEngine.Object.Destroy(base.gameObject);
	}
}

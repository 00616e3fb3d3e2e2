/*
 * Fills the shared MenuDatabase lists from two XML text assets, then moves on to the 04_Intro
 * scene. Start records the first connected joystick and sets the global language and platform
 * strings. It then calls LoadItem for each item name and LoadAttack for each attack name. Each
 * call parses its asset, selects the child elements under the entry of that name, and appends
 * their text to the MenuDatabase list of the same name. A final LoadAttack("Done") copies
 * TotalDebug into PC_HUD.DebugOn. Unity runs Start before the first Update, so every list is
 * filled before NextGo asks for the scene change.
 */
using UnityEngine;
using System.Xml;


/// <summary>
/// Both TextAsset fields need values in the Inspector. If one is missing, the first LoadItem or
/// LoadAttack call throws NullReferenceException when it reads .text, which ends Start before the
/// remaining lists are loaded.
/// </summary>
public class ConsoleCheck : MonoBehaviour
{

	/// <summary>
	/// Its root element must be ItemData. Each item is a child element of that root, and the item's
	/// own child elements hold the values that LoadItem appends.
	/// </summary>
	public TextAsset ItemsAsset;
	/// <summary>
	/// Uses the same layout as ItemsAsset, but the root element must be named Attackdata with
	/// exactly that casing, because XPath name tests are case sensitive.
	/// </summary>
	public TextAsset AttacksAsset;


	/// <summary>
	/// Read only once, when Start's last call, LoadAttack("Done"), copies it into PC_HUD.DebugOn.
	/// Changing it after Start has no effect there.
	/// </summary>
	public bool TotalDebug;
	public bool DemoVer;

	/// <summary>
	/// Set in Start to the same value as joystickName once the joystick check has run.
	/// </summary>
	public string LeadController;
	/// <summary>
	/// Receives the first name Unity reports. When no joystick is listed, it keeps whatever value
	/// it already held.
	/// </summary>
	public string joystickName;
	public float Comp1;
	public int Comp2;


	private void Start ()
	{

        // Only index 0 is used. The Length check stops an empty array from throwing
        // IndexOutOfRangeException.
        string[] joystickNames = Input.GetJoystickNames();
        if (joystickNames.Length >0)
        {
            joystickName = joystickNames[0];
        }
      


        // Assigned even when no joystick was found. In that case it copies whatever joystickName
        // held before Start.
        LeadController = joystickName; 


		// Replaces the "English" initializer on Game_State.CurrentLanguage, and every later reader
		// of that static sees this value.
		Game_State.CurrentLanguage = "ENG";

		// Written before any data is loaded. The string is stored as it stands.
		PC_Ctrl.CurrentPlatform = "CT_PCK_2";

		// Each call parses the whole ItemsAsset again, so this block costs one full parse per
		// name. A name must match both an element under ItemData and a branch in LoadItem. If
		// either is missing, the call adds nothing and reports no error.
		LoadItem ("Apple");
		LoadItem ("Orange");
		LoadItem ("HotDog");
		LoadItem ("ChickenSm");
		LoadItem ("BBQRibs");
		LoadItem ("MixedGreens");
		LoadItem ("ChickenMd");
		LoadItem ("ChickenLg");
		LoadItem ("FPColaSm");
		LoadItem ("FPColaMd");
		LoadItem ("FPColaLg");
		LoadItem ("StickyBandage");
		LoadItem ("FirstAidSm");
		LoadItem ("FirstAidLg");
		LoadItem ("AntidoteX");
		LoadItem ("EyeDrops");
		LoadItem ("RKOEnergy");
		LoadItem ("TripleShot");
		LoadItem ("Ragingsky");
		LoadItem ("ChickenLgx");
		LoadItem ("ChickenMdx");
		LoadItem ("Tofudog");
		LoadItem ("Chocolatebar");
		LoadItem ("Accusense");
		LoadItem ("Defenderade");
		LoadItem ("Speeddemon");
    
		// Attack names come in prefix groups (L, B, BR, W, CO), each numbered from 1 without gaps.
		// A new entry needs four things: a call here, a branch in LoadAttack, a MenuDatabase list
		// of that name for the branch to compile, and an element under Attackdata.
		LoadAttack ("L1");
		LoadAttack ("L2");
		LoadAttack ("L3");
		LoadAttack ("L4");
		LoadAttack ("L5");
		LoadAttack ("L6");
		LoadAttack ("L7");
		LoadAttack ("L8");
		LoadAttack ("L9");
		LoadAttack ("L10");
        LoadAttack("L11");
        LoadAttack("L12");
		LoadAttack ("L13");
		LoadAttack ("L14");
		LoadAttack ("L15");
		LoadAttack ("L16");
        LoadAttack("L17");
        LoadAttack("L18");
        LoadAttack("L19");
		LoadAttack ("L20");
		LoadAttack ("B1");
		LoadAttack ("B2");
		LoadAttack ("B3");
		LoadAttack ("B4");
		LoadAttack ("B5");
		LoadAttack ("B6");
		LoadAttack ("B7");
		LoadAttack ("B8");
		LoadAttack ("B9");
		LoadAttack ("B10");
		LoadAttack ("B11");
		LoadAttack ("B12");
		LoadAttack ("B13");
		LoadAttack ("B14");
		LoadAttack ("B15");
		LoadAttack ("B16");
        LoadAttack("B17");
        // The BR group follows B17 directly. It is a separate set of names, not a continuation of
        // B.
        LoadAttack("BR1");
        LoadAttack("BR2");
        LoadAttack("BR3");
        LoadAttack("BR4");
        LoadAttack("BR5");
        LoadAttack("BR6");
        LoadAttack("BR7");
        LoadAttack("BR8");
        LoadAttack("BR9");
        LoadAttack("BR10");
        LoadAttack("BR11");
        LoadAttack("BR12");
        LoadAttack("BR13");
        LoadAttack("BR14");
        LoadAttack("BR15");
        LoadAttack("BR16");
        LoadAttack("BR17");
        LoadAttack("BR18");
        LoadAttack("BR19");
        LoadAttack("BR20");
        LoadAttack("W1");
        LoadAttack("W2");
        LoadAttack("W3");
        LoadAttack("W4");
        LoadAttack("W5");
        LoadAttack("W6");
        LoadAttack("W7");
     
		// The CO group is the last data group loaded, ending at CO17 just before the Done call.
		LoadAttack ("CO1");
		LoadAttack ("CO2");
		LoadAttack ("CO3");
		LoadAttack ("CO4");
		LoadAttack ("CO5");
		LoadAttack ("CO6");
		LoadAttack ("CO7");
		LoadAttack ("CO8");
		LoadAttack ("CO9");
		LoadAttack ("CO10");
		LoadAttack ("CO11");
		LoadAttack ("CO12");
		LoadAttack ("CO13");
		LoadAttack ("CO14");
		LoadAttack ("CO15");
		LoadAttack ("CO16");
        LoadAttack("CO17");

        // Must stay last. It loads no data and only sets PC_HUD.DebugOn, so keeping it here means
        // the flag changes after every attack list is filled. It still parses AttacksAsset, and
        // any children of a Done element would be ignored because its branch adds nothing.
        LoadAttack("Done");

		
		
	}


	/// <summary>
	/// Runs every frame after Start; NextGo loads 04_Intro.
	/// </summary>
	void Update () {

        // The first call comes only after Start has returned, so the scene change is never
        // requested before every list is loaded.
        NextGo();

	}


	/// <summary>
	/// Parses ItemsAsset from scratch and selects the children of ItemData/&lt;Item&gt;. It appends
	/// each child's InnerText, in document order, to the MenuDatabase list whose name equals Item.
	/// Example: with
	/// &lt;ItemData&gt;&lt;Apple&gt;&lt;a&gt;1&lt;/a&gt;&lt;b&gt;2&lt;/b&gt;&lt;/Apple&gt;&lt;/ItemData&gt;,
	/// LoadItem("Apple") appends "1" and then "2" to MenuDatabase.Apple. Nothing clears the list
	/// first, so a second call with the same name appends the values again.
	/// </summary>
	private void LoadItem(string Item)
	{
		var xmlDoc = new XmlDocument ();
		// Set before LoadXml so that no DTD or external entity named in the text is fetched while
		// parsing.
		xmlDoc.XmlResolver = null;
		// Throws XmlException when the text is not well formed. That stops Start and leaves the
		// later lists unfilled.
		xmlDoc.LoadXml (ItemsAsset.text);
		var nodes = xmlDoc.SelectNodes ("ItemData/" + Item + "/*");

		// At most one branch matches a given name, because each tests full string equality. Every
		// other test runs and fails, and each branch writes only to its own list.
		if (Item == "Apple") {
			foreach (XmlNode node in nodes) {
				// InnerText joins all text inside the child, including the text of nested
				// elements. A child containing markup therefore becomes one combined string.
				MenuDatabase.Apple.Add (node.InnerText);
			}
		}

		if (Item == "Orange") {
			foreach (XmlNode node in nodes) {
				MenuDatabase.Orange.Add (node.InnerText);
			}
		}

		if (Item == "HotDog") {
			foreach (XmlNode node in nodes) {
				MenuDatabase.HotDog.Add (node.InnerText);
			}
		}

		if (Item == "ChickenSm") {
			foreach (XmlNode node in nodes) {
				MenuDatabase.ChickenSm.Add (node.InnerText);
			}
		}

		if (Item == "BBQRibs") {
			foreach (XmlNode node in nodes) {
				MenuDatabase.BBQRibs.Add (node.InnerText);
			}
		}

		if (Item == "MixedGreens") {
			foreach (XmlNode node in nodes) {
				MenuDatabase.MixedGreens.Add (node.InnerText);
			}
		}

		if (Item == "ChickenMd") {
			foreach (XmlNode node in nodes) {
				MenuDatabase.ChickenMd.Add (node.InnerText);
			}
		}

		if (Item == "ChickenLg") {
			foreach (XmlNode node in nodes) {
				MenuDatabase.ChickenLg.Add (node.InnerText);
			}
		}

		if (Item == "FPColaSm") {
			foreach (XmlNode node in nodes) {
				MenuDatabase.FPColaSm.Add (node.InnerText);
			}
		}

		if (Item == "FPColaMd") {
			foreach (XmlNode node in nodes) {
				MenuDatabase.FPColaMd.Add (node.InnerText);
			}
		}

		if (Item == "FPColaLg") {
			foreach (XmlNode node in nodes) {
				MenuDatabase.FPColaLg.Add (node.InnerText);
			}
		}

		if (Item == "StickyBandage") {
			foreach (XmlNode node in nodes) {
				MenuDatabase.StickyBandage.Add (node.InnerText);
			}
		}

		if (Item == "FirstAidSm") {
			foreach (XmlNode node in nodes) {
				MenuDatabase.FirstAidSm.Add (node.InnerText);
			}
		}

		if (Item == "FirstAidLg") {
			foreach (XmlNode node in nodes) {
				MenuDatabase.FirstAidLg.Add (node.InnerText);
			}
		}

		if (Item == "AntidoteX") {
			foreach (XmlNode node in nodes) {
				MenuDatabase.AntidoteX.Add (node.InnerText);
			}
		}

		if (Item == "EyeDrops") {
			foreach (XmlNode node in nodes) {
				MenuDatabase.EyeDrops.Add (node.InnerText);
			}
		}

		if (Item == "RKOEnergy") {
			foreach (XmlNode node in nodes) {
				MenuDatabase.RKOEnergy.Add (node.InnerText);
			}
		}

		if (Item == "TripleShot") {
			foreach (XmlNode node in nodes) {
				MenuDatabase.TripleShot.Add (node.InnerText);
			}
		}

		if (Item == "Ragingsky") {
			foreach (XmlNode node in nodes) {
				MenuDatabase.Ragingsky.Add (node.InnerText);
			}
		}

		if (Item == "ChickenLgx") {
			foreach (XmlNode node in nodes) {
				MenuDatabase.ChickenLgx.Add (node.InnerText);
			}
		}

		if (Item == "ChickenMdx") {
			foreach (XmlNode node in nodes) {
				MenuDatabase.ChickenMdx.Add (node.InnerText);
			}
		}

		if (Item == "Tofudog") {
			foreach (XmlNode node in nodes) {
				MenuDatabase.Tofudog.Add (node.InnerText);
			}
		}

		if (Item == "Chocolatebar") {
			foreach (XmlNode node in nodes) {
				MenuDatabase.Chocolatebar.Add (node.InnerText);
			}
		}

		if (Item == "Accusense") {
			foreach (XmlNode node in nodes) {
				MenuDatabase.Accusense.Add (node.InnerText);
			}
		}

		if (Item == "Defenderade") {
			foreach (XmlNode node in nodes) {
				MenuDatabase.Defenderade.Add (node.InnerText);
			}
		}

		if (Item == "Speeddemon") {
			foreach (XmlNode node in nodes) {
				MenuDatabase.Speeddemon.Add (node.InnerText);
			}
		}
			
		if (Item == "Done")
		{

			PC_HUD.DebugOn = TotalDebug;

		}

	}

	/// <summary>
	/// Follows the same steps as LoadItem, but against AttacksAsset under the Attackdata root: one
	/// fresh parse per call, at most one matching branch, and children's InnerText appended in
	/// document order. Appending without clearing means a repeated name duplicates its values.
	/// </summary>
	private void LoadAttack(string Attack)
	{
		var xmlDoc = new XmlDocument ();
		xmlDoc.XmlResolver = null;
		// Malformed attack text throws XmlException. That ends Start before the Done call, so
		// PC_HUD.DebugOn is not set from TotalDebug.
		xmlDoc.LoadXml (AttacksAsset.text);
		// The root must be spelled Attackdata with a lower-case d. A root spelled AttackData would
		// match nothing and leave every attack list empty, with no error raised.
		var nodes = xmlDoc.SelectNodes ("Attackdata/" + Attack + "/*");

        // Start loads L1 to L20 first, then B1 to B17, BR1 to BR20, W1 to W7 and CO1 to CO17. Each
        // branch reads from the element with its own name.
        if (Attack == "L1")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.L1.Add(node.InnerText);
            }
        }

        if (Attack == "L2")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.L2.Add(node.InnerText);
            }
        }

        if (Attack == "L3")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.L3.Add(node.InnerText);
            }
        }

        if (Attack == "L4")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.L4.Add(node.InnerText);
            }
        }

        if (Attack == "L5")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.L5.Add(node.InnerText);
            }
        }

        if (Attack == "L6")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.L6.Add(node.InnerText);
            }
        }

        if (Attack == "L7")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.L7.Add(node.InnerText);
            }
        }

        if (Attack == "L8")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.L8.Add(node.InnerText);
            }
        }

        if (Attack == "L9")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.L9.Add(node.InnerText);
            }
        }

        if (Attack == "L10")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.L10.Add(node.InnerText);
            }
        }

        if (Attack == "L11")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.L11.Add(node.InnerText);
            }
        }

        if (Attack == "L12")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.L12.Add(node.InnerText);
            }
        }

        if (Attack == "L13")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.L13.Add(node.InnerText);
            }
        }

        if (Attack == "L14")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.L14.Add(node.InnerText);
            }
        }

        if (Attack == "L15")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.L15.Add(node.InnerText);
            }
        }

        if (Attack == "L16")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.L16.Add(node.InnerText);
            }
        }

        if (Attack == "L17")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.L17.Add(node.InnerText);
            }
        }

        if (Attack == "L18")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.L18.Add(node.InnerText);
            }
        }

        if (Attack == "L19")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.L19.Add(node.InnerText);
            }
        }

        if (Attack == "L20")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.L20.Add(node.InnerText);
            }
        }

        // The B branches use the same pattern. B17 is the highest B name that Start passes.
        if (Attack == "B1")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.B1.Add(node.InnerText);
            }
        }

        if (Attack == "B2")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.B2.Add(node.InnerText);
            }
        }

        if (Attack == "B3")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.B3.Add(node.InnerText);
            }
        }


        if (Attack == "B4")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.B4.Add(node.InnerText);
            }
        }


        if (Attack == "B5")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.B5.Add(node.InnerText);
            }
        }

        if (Attack == "B6")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.B6.Add(node.InnerText);
            }
        }

        if (Attack == "B7")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.B7.Add(node.InnerText);
            }
        }

        if (Attack == "B8")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.B8.Add(node.InnerText);
            }
        }

        if (Attack == "B9")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.B9.Add(node.InnerText);
            }
        }

        if (Attack == "B10")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.B10.Add(node.InnerText);
            }
        }

        if (Attack == "B11")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.B11.Add(node.InnerText);
            }
        }

        if (Attack == "B12")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.B12.Add(node.InnerText);
            }
        }

        if (Attack == "B13")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.B13.Add(node.InnerText);
            }
        }

        if (Attack == "B14")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.B14.Add(node.InnerText);
            }
        }

        if (Attack == "B15")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.B15.Add(node.InnerText);
            }
        }

        if (Attack == "B16")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.B16.Add(node.InnerText);
            }
        }

        if (Attack == "B17")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.B17.Add(node.InnerText);
            }
        }

        // Names are compared as whole strings, so BR1 never enters the B1 branch, and BR10 never
        // enters BR1.
        if (Attack == "BR1")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.BR1.Add(node.InnerText);
            }
        }

        if (Attack == "BR2")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.BR2.Add(node.InnerText);
            }
        }

        if (Attack == "BR3")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.BR3.Add(node.InnerText);
            }
        }

        if (Attack == "BR4")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.BR4.Add(node.InnerText);
            }
        }

        if (Attack == "BR5")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.BR5.Add(node.InnerText);
            }
        }

        if (Attack == "BR6")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.BR6.Add(node.InnerText);
            }
        }

        if (Attack == "BR7")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.BR7.Add(node.InnerText);
            }
        }

        if (Attack == "BR8")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.BR8.Add(node.InnerText);
            }
        }

        if (Attack == "BR9")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.BR9.Add(node.InnerText);
            }
        }

        if (Attack == "BR10")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.BR10.Add(node.InnerText);
            }
        }

        if (Attack == "BR11")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.BR11.Add(node.InnerText);
            }
        }

        if (Attack == "BR12")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.BR12.Add(node.InnerText);
            }
        }

        if (Attack == "BR13")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.BR13.Add(node.InnerText);
            }
        }

        if (Attack == "BR14")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.BR14.Add(node.InnerText);
            }
        }


        if (Attack == "BR15")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.BR15.Add(node.InnerText);
            }
        }


        if (Attack == "BR16")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.BR16.Add(node.InnerText);
            }
        }


        if (Attack == "BR17")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.BR17.Add(node.InnerText);
            }
        }

        if (Attack == "BR18")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.BR18.Add(node.InnerText);
            }
        }


        if (Attack == "BR19")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.BR19.Add(node.InnerText);
            }
        }

        if (Attack == "BR20")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.BR20.Add(node.InnerText);
            }
        }

        // The W branches cover W1 to W7, the only W names Start loads.
        if (Attack == "W1")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.W1.Add(node.InnerText);
            }
        }


        if (Attack == "W2")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.W2.Add(node.InnerText);
            }
        }

        if (Attack == "W3")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.W3.Add(node.InnerText);
            }
        }


        if (Attack == "W4")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.W4.Add(node.InnerText);
            }
        }

        if (Attack == "W5")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.W5.Add(node.InnerText);
            }
        }

        if (Attack == "W6")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.W6.Add(node.InnerText);
            }
        }

        if (Attack == "W7")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.W7.Add(node.InnerText);
            }
        }

        // The CO branches follow the same pattern and fill CO1 to CO17 in turn.
        if (Attack == "CO1") {
			foreach (XmlNode node in nodes) {
				MenuDatabase.CO1.Add (node.InnerText);
			}
		}

		if (Attack == "CO2") {
			foreach (XmlNode node in nodes) {
				MenuDatabase.CO2.Add (node.InnerText);
			}
		}

		if (Attack == "CO3") {
			foreach (XmlNode node in nodes) {
				MenuDatabase.CO3.Add (node.InnerText);
			}
		}
        

		if (Attack == "CO4") {
			foreach (XmlNode node in nodes) {
				MenuDatabase.CO4.Add (node.InnerText);
			}
		}

		if (Attack == "CO5") {
			foreach (XmlNode node in nodes) {
				MenuDatabase.CO5.Add (node.InnerText);
			}
		}

		if (Attack == "CO6") {
			foreach (XmlNode node in nodes) {
				MenuDatabase.CO6.Add (node.InnerText);
			}
		}

		if (Attack == "CO7") {
			foreach (XmlNode node in nodes) {
				MenuDatabase.CO7.Add (node.InnerText);
			}
		}

		if (Attack == "CO8") {
			foreach (XmlNode node in nodes) {
				MenuDatabase.CO8.Add (node.InnerText);
			}
		}

		if (Attack == "CO9") {
			foreach (XmlNode node in nodes) {
				MenuDatabase.CO9.Add (node.InnerText);
			}
		}

		if (Attack == "CO10") {
			foreach (XmlNode node in nodes) {
				MenuDatabase.CO10.Add (node.InnerText);
			}
		}

		if (Attack == "CO11") {
			foreach (XmlNode node in nodes) {
				MenuDatabase.CO11.Add (node.InnerText);
			}
		}

		if (Attack == "CO12") {
			foreach (XmlNode node in nodes) {
				MenuDatabase.CO12.Add (node.InnerText);
			}
		}

		if (Attack == "CO13") {
			foreach (XmlNode node in nodes) {
				MenuDatabase.CO13.Add (node.InnerText);
			}
		}

		if (Attack == "CO14") {
			foreach (XmlNode node in nodes) {
				MenuDatabase.CO14.Add (node.InnerText);
			}
		}

		if (Attack == "CO15") {
			foreach (XmlNode node in nodes) {
				MenuDatabase.CO15.Add (node.InnerText);
			}
		}

		if (Attack == "CO16") {
			foreach (XmlNode node in nodes) {
				MenuDatabase.CO16.Add (node.InnerText);
			}
		}

        if (Attack == "CO17")
        {
            foreach (XmlNode node in nodes)
            {
                MenuDatabase.CO17.Add(node.InnerText);
            }
        }

        // Start reaches this branch only through its final call. Because the bool is copied by
        // value at this point, PC_HUD keeps this value even if TotalDebug changes later.
        if (Attack == "Done") {

			PC_HUD.DebugOn = TotalDebug;

		}

	}



	/// <summary>
	/// Asks Unity's Application.LoadLevel for the scene named 04_Intro, which has to be in the
	/// build's scene list. The static MenuDatabase and Game_State values set in Start stay in place
	/// across the switch.
	/// </summary>
	private void NextGo(){
		Application.LoadLevel ("04_Intro");

	}










}

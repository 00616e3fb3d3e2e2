/*
 * Drives the UILabel on this GameObject from OV_MenuBuilder.AttacksName, using the fourth slot of
 * each page: the name at index 10 * MPage + 3 for MPage 0 to 6. The same branch logic runs once in
 * Start and then in every Update, reading static state in OV_MenuController that other code may
 * change between frames. Each handled page either shows its name or writes an empty string. A page
 * number outside 0 to 6 skips every block and leaves the previous text in place.
 */
using System;
using System.Linq;
using System.Threading;
using System.Timers;
using UnityEngine;
using UnityEngine.SceneManagement;
using Timer = System.Timers.Timer;

public class A_Item4 : MonoBehaviour
{
	// Use this for initialization
	void Start()
	{
		// This is a fresh lookup each time. It assumes a UILabel component exists on this
		// GameObject, since all branches assign its text.
		UILabel self = this.GetComponent<UILabel>();

		if (OV_MenuController.MPage == 0) // Attack Category Menu
		{
			// On page 0 the slot is index 3, so fewer than four names leaves nothing to show.
			if (OV_MenuBuilder.AttacksName.Count < 4)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}

			// This only runs when both blanking conditions above are false, so it cannot be undone
			// later in the same page block.
			if (OV_MenuBuilder.AttacksName.Count >= 4 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[3];
			}
		}

		if (OV_MenuController.MPage == 1) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 14)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			// Page 1 worked through: 10 * 1 + 3 = 13, guarded by Count >= 14. A list of 14 shows
			// its last name here.
			if (OV_MenuBuilder.AttacksName.Count >= 14 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[13];
			}
		}

		if (OV_MenuController.MPage == 2) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 24)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			if (OV_MenuBuilder.AttacksName.Count >= 24 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[23];
			}
		}

		if (OV_MenuController.MPage == 3) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 34)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			// On page 3 the index is 33 and the list needs at least 34 entries.
			if (OV_MenuBuilder.AttacksName.Count >= 34 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[33];
			}
		}

		if (OV_MenuController.MPage == 4) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 44)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			if (OV_MenuBuilder.AttacksName.Count >= 44 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[43];
			}
		}
		if (OV_MenuController.MPage == 5) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 54)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			if (OV_MenuBuilder.AttacksName.Count >= 54 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[53];
			}
		}
		// Page 6, the final block, reads index 63 when the list holds 64 or more.
		if (OV_MenuController.MPage == 6) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 64)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			if (OV_MenuBuilder.AttacksName.Count >= 64 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[63];
			}
		}
	}

	// Update is called once per frame
	void Update()
	{
		// The per-frame pass mirrors Start exactly, so a change in page, state or list length is
		// reflected within one frame.
		UILabel self = this.GetComponent<UILabel>();

		if (OV_MenuController.MPage == 0) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 4)
			{
				self.text = "";
			}

			// This check does not depend on the page. Any C_State other than the exact string
			// "Attacks" empties the label.
			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			if (OV_MenuBuilder.AttacksName.Count >= 4 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[3];
			}
		}

		if (OV_MenuController.MPage == 1) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 14)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			// The && evaluates Count first, which keeps the index read from running past the end
			// of the list.
			if (OV_MenuBuilder.AttacksName.Count >= 14 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[13];
			}
		}

		if (OV_MenuController.MPage == 2) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 24)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			if (OV_MenuBuilder.AttacksName.Count >= 24 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[23];
			}
		}

		if (OV_MenuController.MPage == 3) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 34)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			if (OV_MenuBuilder.AttacksName.Count >= 34 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[33];
			}
		}

		if (OV_MenuController.MPage == 4) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 44)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			if (OV_MenuBuilder.AttacksName.Count >= 44 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[43];
			}
		}
		if (OV_MenuController.MPage == 5) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 54)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			if (OV_MenuBuilder.AttacksName.Count >= 54 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[53];
			}
		}
		if (OV_MenuController.MPage == 6) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 64)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			// With 63 names, page 6 leaves this label empty, because the guard needs 64.
			if (OV_MenuBuilder.AttacksName.Count >= 64 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[63];
			}
		}
	}
}

/*
 * Fills this GameObject's UILabel with the name at index 10 * MPage + 2 of
 * OV_MenuBuilder.AttacksName, the third slot of each ten-name page, for pages 0 to 6. Start sets
 * the first value, and Update recomputes it every frame from the static state shared through
 * OV_MenuController and OV_MenuBuilder, so no call order beyond Unity's own is needed. A name is
 * shown only while C_State equals "Attacks" and the list reaches the slot. Otherwise the label is
 * set to an empty string, and a page number with no matching block leaves the text unchanged.
 */
using System;
using System.Linq;
using System.Threading;
using System.Timers;
using UnityEngine;
using UnityEngine.SceneManagement;
using Timer = System.Timers.Timer;

public class A_Item3 : MonoBehaviour
{
	// Use this for initialization
	void Start()
	{
		// Every page block writes through this reference, so a UILabel must sit on the same
		// GameObject.
		UILabel self = this.GetComponent<UILabel>();

		if (OV_MenuController.MPage == 0) // Attack Category Menu
		{
			// Page 0 needs three names for index 2 to exist. With two or fewer, the label is
			// cleared.
			if (OV_MenuBuilder.AttacksName.Count < 3)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}

			// This condition is the exact complement of the two above, so one outcome wins per
			// pass, and the text never keeps a name that no longer applies.
			if (OV_MenuBuilder.AttacksName.Count >= 3 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[2];
			}
		}

		if (OV_MenuController.MPage == 1) // Attack Category Menu
		{
			// Example for page 1: slot index 12 needs Count >= 13, so a list of 12 names clears
			// the label.
			if (OV_MenuBuilder.AttacksName.Count < 13)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			if (OV_MenuBuilder.AttacksName.Count >= 13 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[12];
			}
		}

		if (OV_MenuController.MPage == 2) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 23)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			if (OV_MenuBuilder.AttacksName.Count >= 23 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[22];
			}
		}

		if (OV_MenuController.MPage == 3) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 33)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			// Page 3: 10 * 3 + 2 = 32, which is shown only once the list holds 33 names.
			if (OV_MenuBuilder.AttacksName.Count >= 33 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[32];
			}
		}

		if (OV_MenuController.MPage == 4) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 43)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			if (OV_MenuBuilder.AttacksName.Count >= 43 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[42];
			}
		}
		if (OV_MenuController.MPage == 5) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 53)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			if (OV_MenuBuilder.AttacksName.Count >= 53 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[52];
			}
		}
		// Page 6 is the last block, with index 62 and a guard of 63.
		if (OV_MenuController.MPage == 6) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 63)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			if (OV_MenuBuilder.AttacksName.Count >= 63 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[62];
			}
		}
	}

	void Update()
	{
		// This runs each frame with the same rules as Start, so the label follows page turns and
		// list changes made by other scripts on the very next frame.
		UILabel self = this.GetComponent<UILabel>();

		if (OV_MenuController.MPage == 0) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 3)
			{
				self.text = "";
			}

			// Leaving the "Attacks" state clears the label on every page, whatever the list holds.
			// The comparison is exact and case-sensitive.
			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			if (OV_MenuBuilder.AttacksName.Count >= 3 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[2];
			}
		}

		if (OV_MenuController.MPage == 1) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 13)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			// The count test comes before the index in the &&, so an out-of-range read is never
			// attempted.
			if (OV_MenuBuilder.AttacksName.Count >= 13 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[12];
			}
		}

		if (OV_MenuController.MPage == 2) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 23)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			if (OV_MenuBuilder.AttacksName.Count >= 23 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[22];
			}
		}

		if (OV_MenuController.MPage == 3) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 33)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			if (OV_MenuBuilder.AttacksName.Count >= 33 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[32];
			}
		}

		if (OV_MenuController.MPage == 4) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 43)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			if (OV_MenuBuilder.AttacksName.Count >= 43 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[42];
			}
		}
		if (OV_MenuController.MPage == 5) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 53)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			if (OV_MenuBuilder.AttacksName.Count >= 53 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[52];
			}
		}
		if (OV_MenuController.MPage == 6) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 63)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			// With fewer than 63 names the page-6 slot stays blank. Exactly 63 shows the final
			// name.
			if (OV_MenuBuilder.AttacksName.Count >= 63 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[62];
			}
		}
	}
}

/*
 * Shows one attack name in this GameObject's UILabel: the fifth slot of a ten-name page, so index
 * 10 * MPage + 4 of OV_MenuBuilder.AttacksName. Start and Update share the same rules, so the
 * first frame is already correct and each later frame re-reads MPage, C_State and the list. When
 * the state is not "Attacks", or the list is shorter than the index needs, the text is emptied.
 * MPage values other than 0 to 6 match no block and change nothing.
 */
using System;
using System.Linq;
using System.Threading;
using System.Timers;
using UnityEngine;
using UnityEngine.SceneManagement;
using Timer = System.Timers.Timer;

public class A_Item5 : MonoBehaviour
{
	// Use this for initialization
	void Start()
	{
		// Every branch assigns through this reference, so a UILabel is required on this
		// GameObject.
		UILabel self = this.GetComponent<UILabel>();

		if (OV_MenuController.MPage == 0) // Attack Category Menu
		{
			// Page 0's slot is index 4, so at least five names must exist.
			if (OV_MenuBuilder.AttacksName.Count < 5)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}

			// This is exactly the case both checks above rule out, so the three ifs never disagree
			// and the label ends each page block either blank or named.
			if (OV_MenuBuilder.AttacksName.Count >= 5 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[4];
			}
		}

		if (OV_MenuController.MPage == 1) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 15)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			// Page 1 example: index 14 needs Count >= 15. Fourteen names blank the label instead.
			if (OV_MenuBuilder.AttacksName.Count >= 15 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[14];
			}
		}

		if (OV_MenuController.MPage == 2) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 25)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			if (OV_MenuBuilder.AttacksName.Count >= 25 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[24];
			}
		}

		if (OV_MenuController.MPage == 3) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 35)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			if (OV_MenuBuilder.AttacksName.Count >= 35 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[34];
			}
		}

		// Page 4: 10 * 4 + 4 = 44, shown only with 45 or more names.
		if (OV_MenuController.MPage == 4) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 45)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			if (OV_MenuBuilder.AttacksName.Count >= 45 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[44];
			}
		}
		if (OV_MenuController.MPage == 5) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 55)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			if (OV_MenuBuilder.AttacksName.Count >= 55 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[54];
			}
		}
		// Page 6 is the last page this script knows; its slot is index 64.
		if (OV_MenuController.MPage == 6) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 65)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			if (OV_MenuBuilder.AttacksName.Count >= 65 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[64];
			}
		}
	}

	// Update is called once per frame
	void Update()
	{
		// Update applies the same tests every frame, so the label keeps up with page changes and
		// with names being added or removed elsewhere.
		UILabel self = this.GetComponent<UILabel>();

		if (OV_MenuController.MPage == 0) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 5)
			{
				self.text = "";
			}

			// Any state other than the exact, case-sensitive "Attacks" blanks the label, whichever
			// page is current.
			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			if (OV_MenuBuilder.AttacksName.Count >= 5 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[4];
			}
		}

		if (OV_MenuController.MPage == 1) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 15)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			// Because Count is checked first in the &&, index 14 is never read from a shorter
			// list.
			if (OV_MenuBuilder.AttacksName.Count >= 15 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[14];
			}
		}

		if (OV_MenuController.MPage == 2) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 25)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			if (OV_MenuBuilder.AttacksName.Count >= 25 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[24];
			}
		}

		if (OV_MenuController.MPage == 3) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 35)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			if (OV_MenuBuilder.AttacksName.Count >= 35 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[34];
			}
		}

		if (OV_MenuController.MPage == 4) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 45)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			if (OV_MenuBuilder.AttacksName.Count >= 45 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[44];
			}
		}
		if (OV_MenuController.MPage == 5) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 55)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			if (OV_MenuBuilder.AttacksName.Count >= 55 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[54];
			}
		}
		if (OV_MenuController.MPage == 6) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 65)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			// Page 6 needs 65 names. A list of exactly 65 shows its final entry here.
			if (OV_MenuBuilder.AttacksName.Count >= 65 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[64];
			}
		}
	}
}

/*
 * Keeps the UILabel on this GameObject showing one entry of OV_MenuBuilder.AttacksName, chosen by
 * OV_MenuController.MPage. This script holds offset 1 of a ten-name page, so page p shows index 10
 * * p + 1. Start and Update run identical checks, so the text is set before the first frame and
 * then follows changes every frame. The label is blanked when C_State is not "Attacks" or when the
 * list is too short to reach the slot. For an MPage outside 0 to 6 no block runs, and the text
 * stays as it was.
 */
using System;
using System.Linq;
using System.Threading;
using System.Timers;
using UnityEngine;
using UnityEngine.SceneManagement;
using Timer = System.Timers.Timer;

public class A_Item2 : MonoBehaviour
{
	// Use this for initialization
	void Start()
	{
		// The label is fetched from this GameObject on each call rather than cached. Every branch
		// below writes to it, so the component must be present.
		UILabel self = this.GetComponent<UILabel>();

		if (OV_MenuController.MPage == 0) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 2)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}

			// This is true exactly when neither blanking check above fired. Each page block
			// therefore ends with either a name or an empty string, never text left over from an
			// earlier page.
			if (OV_MenuBuilder.AttacksName.Count >= 2 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[1];
			}
		}

		if (OV_MenuController.MPage == 1) // Attack Category Menu
		{
			// Page 1 moves the slot ten further, to index 11. With 11 names, for example, Count <
			// 12 holds, the label is blanked and the read below is skipped.
			if (OV_MenuBuilder.AttacksName.Count < 12)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			if (OV_MenuBuilder.AttacksName.Count >= 12 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[11];
			}
		}

		if (OV_MenuController.MPage == 2) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 22)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			if (OV_MenuBuilder.AttacksName.Count >= 22 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[21];
			}
		}

		if (OV_MenuController.MPage == 3) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 32)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			if (OV_MenuBuilder.AttacksName.Count >= 32 && OV_MenuController.C_State == "Attacks")
			{
				// Worked case for page 3: 10 * 3 + 1 = 31, so the name is read only when the list
				// holds 32 or more entries.
				self.text = OV_MenuBuilder.AttacksName[31];
			}
		}

		if (OV_MenuController.MPage == 4) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 42)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			if (OV_MenuBuilder.AttacksName.Count >= 42 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[41];
			}
		}
		if (OV_MenuController.MPage == 5) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 52)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			if (OV_MenuBuilder.AttacksName.Count >= 52 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[51];
			}
		}
		// Page 6 is the highest page handled, and its index is 61.
		if (OV_MenuController.MPage == 6) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 62)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			if (OV_MenuBuilder.AttacksName.Count >= 62 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[61];
			}
		}
	}

	// Update is called once per frame
	void Update()
	{
		// Update repeats Start's rules every frame, so edits made elsewhere to MPage, C_State or
		// the list show up on the next frame without any notification to this script.
		UILabel self = this.GetComponent<UILabel>();

		if (OV_MenuController.MPage == 0) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 2)
			{
				self.text = "";
			}

			// C_State is compared as an ordinal, case-sensitive string. Any other value, null
			// included, blanks the label on every page.
			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			if (OV_MenuBuilder.AttacksName.Count >= 2 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[1];
			}
		}

		if (OV_MenuController.MPage == 1) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 12)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			// Count is tested before the index in the &&, so the list is read only when the index
			// is in range. A list of exactly 12 names shows its last one here.
			if (OV_MenuBuilder.AttacksName.Count >= 12 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[11];
			}
		}

		if (OV_MenuController.MPage == 2) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 22)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			if (OV_MenuBuilder.AttacksName.Count >= 22 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[21];
			}
		}

		if (OV_MenuController.MPage == 3) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 32)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			if (OV_MenuBuilder.AttacksName.Count >= 32 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[31];
			}
		}

		if (OV_MenuController.MPage == 4) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 42)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			if (OV_MenuBuilder.AttacksName.Count >= 42 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[41];
			}
		}
		if (OV_MenuController.MPage == 5) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 52)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			if (OV_MenuBuilder.AttacksName.Count >= 52 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[51];
			}
		}
		if (OV_MenuController.MPage == 6) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 62)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			if (OV_MenuBuilder.AttacksName.Count >= 62 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[61];
			}
		}
	}
}

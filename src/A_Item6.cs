/*
 * Keeps this GameObject's UILabel on the sixth slot of each ten-name page of
 * OV_MenuBuilder.AttacksName, showing index 10 * MPage + 5 for MPage 0 to 6. The checks run in
 * Start for the initial text and again in Update each frame, so the label tracks the static state
 * held by OV_MenuController and OV_MenuBuilder. The name appears only while C_State is "Attacks"
 * and the list is long enough; otherwise the text is an empty string. Pages outside the handled
 * range leave the label untouched.
 */
using System;
using System.Linq;
using System.Threading;
using System.Timers;
using UnityEngine;
using UnityEngine.SceneManagement;
using Timer = System.Timers.Timer;

public class A_Item6 : MonoBehaviour
{
	// Use this for initialization
	void Start()
	{
		// The component is looked up on each call, and its text is written by every branch, so a
		// UILabel must be attached here.
		UILabel self = this.GetComponent<UILabel>();

		if (OV_MenuController.MPage == 0) // Attack Category Menu
		{
			// On page 0 this slot is index 5, so six names are needed.
			if (OV_MenuBuilder.AttacksName.Count < 6)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}

			// This holds exactly when neither check above applied, so the blank written there is
			// replaced only when a valid name exists.
			if (OV_MenuBuilder.AttacksName.Count >= 6 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[5];
			}
		}

		if (OV_MenuController.MPage == 1) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 16)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			// Page 1 worked through: 10 * 1 + 5 = 15, guarded by Count >= 16. With 15 names the
			// label stays empty.
			if (OV_MenuBuilder.AttacksName.Count >= 16 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[15];
			}
		}

		if (OV_MenuController.MPage == 2) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 26)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			if (OV_MenuBuilder.AttacksName.Count >= 26 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[25];
			}
		}

		if (OV_MenuController.MPage == 3) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 36)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			if (OV_MenuBuilder.AttacksName.Count >= 36 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[35];
			}
		}

		if (OV_MenuController.MPage == 4) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 46)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			if (OV_MenuBuilder.AttacksName.Count >= 46 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[45];
			}
		}
		// Page 5 reads index 55, which needs 56 names.
		if (OV_MenuController.MPage == 5) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 56)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			if (OV_MenuBuilder.AttacksName.Count >= 56 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[55];
			}
		}
		// Page 6, the last one handled, reads index 65 from a list of at least 66.
		if (OV_MenuController.MPage == 6) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 66)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			if (OV_MenuBuilder.AttacksName.Count >= 66 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[65];
			}
		}
	}

	// Update is called once per frame
	void Update()
	{
		// Re-running the same rules every frame lets the label react to page turns, state changes
		// and list edits without any call from other code.
		UILabel self = this.GetComponent<UILabel>();

		if (OV_MenuController.MPage == 0) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 6)
			{
				self.text = "";
			}

			// C_State must equal "Attacks" exactly, in ordinal and case-sensitive terms. Anything
			// else clears this slot on every page.
			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			if (OV_MenuBuilder.AttacksName.Count >= 6 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[5];
			}
		}

		if (OV_MenuController.MPage == 1) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 16)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			// Count is compared before indexing in the &&, so the list is never read past its end.
			if (OV_MenuBuilder.AttacksName.Count >= 16 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[15];
			}
		}

		if (OV_MenuController.MPage == 2) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 26)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			if (OV_MenuBuilder.AttacksName.Count >= 26 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[25];
			}
		}

		if (OV_MenuController.MPage == 3) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 36)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			if (OV_MenuBuilder.AttacksName.Count >= 36 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[35];
			}
		}

		if (OV_MenuController.MPage == 4) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 46)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			if (OV_MenuBuilder.AttacksName.Count >= 46 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[45];
			}
		}
		if (OV_MenuController.MPage == 5) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 56)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			if (OV_MenuBuilder.AttacksName.Count >= 56 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[55];
			}
		}
		if (OV_MenuController.MPage == 6) // Attack Category Menu
		{
			if (OV_MenuBuilder.AttacksName.Count < 66)
			{
				self.text = "";
			}

			if (OV_MenuController.C_State != "Attacks")
			{
				self.text = "";
			}
			// Exactly 66 names make page 6 show the final entry. Any fewer leaves this label
			// blank.
			if (OV_MenuBuilder.AttacksName.Count >= 66 && OV_MenuController.C_State == "Attacks")
			{
				self.text = OV_MenuBuilder.AttacksName[65];
			}
		}
	}
}

/*
 * Sets grapple slot states from cursor flags: slot 0 takes one flag directly, and slots 1 to 8
 * take the flag of the move whose name they hold.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class MenuBuilder : MonoBehaviour
{
	private void ViabilityResetBradGrapples()
	{
		if (GrapplesName.Count > 0)
		{
			GrapplesState[0] = MCursor.BradGrab;
		}
		ApplyGrappleState(MenuDatabase.B8, MCursor.SwitchToBack);
		ApplyGrappleState(MenuDatabase.B9, MCursor.GrabPunch);
		ApplyGrappleState(MenuDatabase.B10, MCursor.GrabHeadbutt);
		ApplyGrappleState(MenuDatabase.B11, MCursor.BodySlam);
		ApplyGrappleState(MenuDatabase.B12, MCursor.BrainBuster);
		ApplyGrappleState(MenuDatabase.B14, MCursor.MexicanBradPlex);
		ApplyGrappleState(MenuDatabase.B13, MCursor.PileDriver);
	}

	private static void ApplyGrappleState(IList<string> move, bool state)
	{
		// Slot 0 is skipped, and slots past the list's count are ignored.
		for (int slot = 1; slot <= 8; slot++)
		{
			// Matches on the move's second entry, so each move list needs at least two elements.
			if (GrapplesName.Count > slot && GrapplesName[slot] == move[1])
			{
				GrapplesState[slot] = state;
			}
		}
	}
}

/*
 * Copies per-item boolean flags from MCursor into the static ItemsState list by matching item
 * names, which come from the first entry of each MenuDatabase item array, against the static
 * ItemsName list. ViabilityResetItems drives it: each call hands ViabilityResetItemSlots one name
 * and its flag.
 */
using UnityEngine;

public partial class MenuBuilder : MonoBehaviour
{
	private void ViabilityResetItems()
	{
		// Covers 26 item kinds; an item kind left out of this list keeps whatever state its slots
		// already had.
		this.ViabilityResetItemSlots(MenuDatabase.Apple[0], MCursor.Apple);
		this.ViabilityResetItemSlots(MenuDatabase.Orange[0], MCursor.Orange);
		this.ViabilityResetItemSlots(MenuDatabase.HotDog[0], MCursor.HotDog);
		this.ViabilityResetItemSlots(MenuDatabase.ChickenSm[0], MCursor.ChickenSm);
		this.ViabilityResetItemSlots(MenuDatabase.BBQRibs[0], MCursor.BBQRibs);
		this.ViabilityResetItemSlots(MenuDatabase.MixedGreens[0], MCursor.MixedGreens);
		this.ViabilityResetItemSlots(MenuDatabase.ChickenMd[0], MCursor.ChickenMd);
		this.ViabilityResetItemSlots(MenuDatabase.ChickenLg[0], MCursor.ChickenLg);
		this.ViabilityResetItemSlots(MenuDatabase.FPColaSm[0], MCursor.FPColaSm);
		this.ViabilityResetItemSlots(MenuDatabase.FPColaMd[0], MCursor.FPColaMd);
		this.ViabilityResetItemSlots(MenuDatabase.FPColaLg[0], MCursor.FPColaLg);
		this.ViabilityResetItemSlots(MenuDatabase.StickyBandage[0], MCursor.StickyBandage);
		this.ViabilityResetItemSlots(MenuDatabase.FirstAidSm[0], MCursor.FirstAidSm);
		this.ViabilityResetItemSlots(MenuDatabase.FirstAidLg[0], MCursor.FirstAidLg);
		this.ViabilityResetItemSlots(MenuDatabase.AntidoteX[0], MCursor.AntidoteX);
		this.ViabilityResetItemSlots(MenuDatabase.EyeDrops[0], MCursor.EyeDrops);
		this.ViabilityResetItemSlots(MenuDatabase.RKOEnergy[0], MCursor.RKOEnergy);
		this.ViabilityResetItemSlots(MenuDatabase.TripleShot[0], MCursor.TripleShot);
		this.ViabilityResetItemSlots(MenuDatabase.Ragingsky[0], MCursor.Ragingsky);
		this.ViabilityResetItemSlots(MenuDatabase.ChickenLgx[0], MCursor.ChickenLgx);
		this.ViabilityResetItemSlots(MenuDatabase.ChickenMdx[0], MCursor.ChickenMdx);
		this.ViabilityResetItemSlots(MenuDatabase.Tofudog[0], MCursor.Tofudog);
		this.ViabilityResetItemSlots(MenuDatabase.Chocolatebar[0], MCursor.Chocolatebar);
		this.ViabilityResetItemSlots(MenuDatabase.Accusense[0], MCursor.Accusense);
		this.ViabilityResetItemSlots(MenuDatabase.Defenderade[0], MCursor.Defenderade);
		this.ViabilityResetItemSlots(MenuDatabase.Speeddemon[0], MCursor.Speeddemon);
	}

	/// <summary>
	/// Every slot whose name equals itemName receives state, so duplicate entries are all updated
	/// and an unmatched name changes nothing.
	/// </summary>
	private void ViabilityResetItemSlots(string itemName, bool state)
	{
		// Only the first 26 slots are scanned; any slot at index 26 or later is never updated.
		for (int i = 0; i < 26; i++)
		{
			// The Count check lets ItemsName hold fewer than 26 entries without indexing past its
			// end.
			if (MenuBuilder.ItemsName.Count > i && MenuBuilder.ItemsName[i] == itemName)
			{
				MenuBuilder.ItemsState[i] = state;
			}
		}
	}
}

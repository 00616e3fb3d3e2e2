using UnityEngine;

public partial class BradHurtBox : MonoBehaviour
{
    private void OnCollisionStay2D(Collision2D col)
    {
		// An enemy's grab holds Brad: its grab end throws him while Holding, and GlobalGrapple keeps the hold.
		if (col.gameObject.tag == "GrabHitBox")
		{
			transform.parent.GetComponent<Brad_PC> ().Held = true;
			PC_HUD.Held = true;
			PC_HUD.Holding = true;
			PC_HUD.GlobalGrapple = true;
		}
		// The hit only counts while hurt is 0, so a contact that stays over several frames lands
		// once until the hurt state clears.
		if (col.gameObject.tag == "WJoggerHit" && !PC_HUD.ArmorFrames && !PC_HUD.SuperActive && transform.parent.GetComponent<Brad_PC> ().hurt != 0)
		{
		}
			else
			if (col.gameObject.tag == "WJoggerHit" && !PC_HUD.ArmorFrames && !PC_HUD.SuperActive && transform.parent.GetComponent<Brad_PC> ().hurt == 0) 
		{
            //Checks for an active counter window
            Accuracy = 100;  
            if (PC_HUD.ActiveCounter)
            {
                // A counter window raises accuracy to 500 and is used up by this one hit.
                Accuracy = 500;
                PC_HUD.ActiveCounter = false;
            }
            AccMod();
            //Determines Raw Damage
            damage = Random.Range(5, 9);
            DmgMod();
            //Calculates for Critical Chance
            Critical = 5;
            // The roll is 0 to 100, so a crit needs a roll of 0 to 5, which is 6 of 101 values.
            CriticalRand = Random.Range(0, 101);
            if (Critical >= CriticalRand)
            {
                // Rounds up after scaling, so 8 becomes 9.6 and then 10.
                damage = Mathf.Ceil(damage * 1.2f);
            }
            Block = 65;
            // A block holds on rolls 0 to 64 and breaks on 65 to 100.
            BlockRand = Random.Range(0, 101);
			EvadeRand = Random.Range(0, 101);
            if (Accuracy >= AccuracyRand)
            {
                if (DMCursor.Blocking)
                {
                    //Poor Block
                    if (Block <= BlockRand)
                    {
                        PC_HUD.HealthPoints = PC_HUD.HealthPoints - damage; //record damage dealt
                        transform.parent.GetComponent<Brad_PC>().hurt = 1;
                        PC_HUD.KDS--;
						// Knockdown starts only once, when KDS reaches zero while the global
						// controller is on.
						if (!PC_HUD.CanFall && PC_HUD.GlobalController && PC_HUD.KDS <= 0)
						{
							PC_HUD.CanFall = true;
							PC_HUD.Controller = false;
						}
						DMG(); //text that appears indicating damage
                        BlockFail(); // text that appears that block has failed
                    }
                    //Better Block
                    if (Block > BlockRand)
                    {
                        damage = Mathf.Ceil(damage / 2);
                        PC_HUD.HealthPoints = PC_HUD.HealthPoints - damage; //record damage dealt
                        // Hurt state 5 marks a blocked hit, while 1 marks a full hit.
                        transform.parent.GetComponent<Brad_PC>().hurt = 5;
                        PC_HUD.KDS = PC_HUD.KDS;
						if (!PC_HUD.CanFall && PC_HUD.GlobalController && PC_HUD.KDS <= 0)
						{
							PC_HUD.CanFall = true;
							PC_HUD.Controller = false;
						}
						DMG(); //text that appears indicating damage
                        Blocked(); // text that appears that block has succeeded
                    }
                }
                if (!DMCursor.Blocking)
                {
                    PC_HUD.HealthPoints = PC_HUD.HealthPoints - damage; //record damage dealt
                    transform.parent.GetComponent<Brad_PC>().hurt = 1;
                    PC_HUD.KDS--;
					if (!PC_HUD.CanFall && PC_HUD.GlobalController && PC_HUD.KDS <= 0)
					{
						PC_HUD.CanFall = true;
						PC_HUD.Controller = false;
					}
					DMG(); //text that appears indicating damage
                }
            }
            if (Accuracy < AccuracyRand)
            {
                Miss();//Miss animation
            }
        }

    }
}

/*
 * Applies enemy contact to Bruce on each physics step that his hurtbox stays touching something. A
 * grab hitbox marks him held, both in his Bruce_PC and in PC_HUD's shared flags. A jogger's hit
 * lands only while PC_HUD shows no armor frames or super and Bruce's hurt is 0. It rolls accuracy,
 * damage, a critical and a block, then takes the damage from PC_HUD.HealthPoints, sets hurt and
 * may wear KDS down until Bruce can fall. It ends in DMG with BlockFail or Blocked, or in Miss.
 */
using UnityEngine;

public partial class BruceHurtBox : MonoBehaviour
{
    void OnCollisionStay2D(Collision2D col)
    {
        // An enemy's grab holds Bruce: its grab end throws him while Holding, and GlobalGrapple keeps the hold.
        if (col.gameObject.tag == "GrabHitBox")
        {
            // The hurtbox is a child of Bruce, so his Bruce_PC is read from the parent.
            transform.parent.GetComponent<Bruce_PC>().Held = true;
            PC_HUD.Held = true;
            PC_HUD.Holding = true;
            PC_HUD.GlobalGrapple = true;
        }

        if (col.gameObject.tag == "WJoggerHit" && !PC_HUD.ArmorFrames && !PC_HUD.SuperActive && transform.parent.GetComponent<Bruce_PC>().hurt != 0)
        {
        }

        else if (col.gameObject.tag == "WJoggerHit" && !PC_HUD.ArmorFrames && !PC_HUD.SuperActive && transform.parent.GetComponent<Bruce_PC>().hurt == 0)
        {
            //Standard Enemy can't Miss but can be evaded
            Accuracy = 100;

            if (PC_HUD.ActiveCounter == true)
            {
                // A counter that is raised is used up by this hit. It lifts Accuracy to 500 before
                // AccMod adjusts it.
                Accuracy = 500;
                PC_HUD.ActiveCounter = false;
            }

            AccMod();

            // The integer roll gives 5 to 8. A critical multiplies it by 1.2 and rounds up, so 7
            // becomes ceil(8.4) = 9.
            damage = Random.Range(5, 9);
            DmgMod();

			Critical = 5;
            // The roll is 0 to 100, so a critical comes on 0 to 5: 6 rolls in 101.
            CriticalRand = Random.Range(0, 101);

            if (Critical >= CriticalRand)
            {
                damage = Mathf.Ceil(damage * 1.2f);
            }

            Block = 65;
            // The block holds on rolls 0 to 64 and fails on 65 to 100. The tests at the two
            // branches below are complementary, so exactly one of them runs.
            BlockRand = Random.Range(0, 101);

            EvadeRand = Random.Range(0, 101);

            if (Accuracy >= AccuracyRand)
            {
                if (DMCursor.Blocking == true)
                {
                    if (Block <= BlockRand)
                    {

                        PC_HUD.HealthPoints -= damage;
                        // OnCollisionStay2D reports every physics step while in contact. A nonzero
                        // hurt keeps the same contact from hitting again until hurt goes back to
                        // 0.
                        transform.parent.GetComponent<Bruce_PC>().hurt = 1;
                        PC_HUD.KDS -= 1;
                        if (PC_HUD.CanFall == false)
                        {
                            if (PC_HUD.GlobalController == true)
                            {
                                // Only hits that are not blocked lower KDS. Once KDS is 0 or less,
                                // and Bruce cannot yet fall while GlobalController is on, he is
                                // allowed to fall and loses control.
                                if (PC_HUD.KDS <= 0)
                                {
                                    PC_HUD.CanFall = true;
                                    PC_HUD.Controller = false;
                                }
                            }
                        }
                        DMG();
                        BlockFail();
                    }
                    if (Block > BlockRand)
                    {
                        // A held block halves the damage and rounds up, so 7 becomes ceil(3.5) =
                        // 4.
                        damage = Mathf.Ceil(damage / 2);

                        PC_HUD.HealthPoints -= damage;
                        transform.parent.GetComponent<Bruce_PC>().hurt = 5;
                        PC_HUD.KDS = PC_HUD.KDS;
                        if (PC_HUD.CanFall == false)
                        {
                            if (PC_HUD.GlobalController == true)
                            {
                                if (PC_HUD.KDS <= 0)
                                {
                                    PC_HUD.CanFall = true;
                                    PC_HUD.Controller = false;
                                }
                            }
                        }
                        DMG();
                        Blocked();
                    }

                }

                if (DMCursor.Blocking == false)
                {
                    PC_HUD.HealthPoints -= damage;
                    transform.parent.GetComponent<Bruce_PC>().hurt = 1;
                    PC_HUD.KDS -= 1;
                    if (PC_HUD.CanFall == false)
                    {
                        if (PC_HUD.GlobalController == true)
                        {
                            if (PC_HUD.KDS <= 0)
                            {
                                PC_HUD.CanFall = true;
                                PC_HUD.Controller = false;
                            }
                        }
                    }
                    DMG();
                }
            }

            if (Accuracy < AccuracyRand)
            {
                Miss();
            }


        }
    }
}

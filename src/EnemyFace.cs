/*
 * Drives a portrait from a shared face key. Every frame it reads CS_ImageController.CFace, turns
 * the key into an integer for the Animator's "Animation" parameter, and writes 1 or 2 into
 * CutSceneBase.BG_ID. In the same frame it copies the SpriteRenderer's current sprite into the
 * UI2DSprite, so whatever sprite the renderer holds becomes the displayed image. Start must run
 * first, because it caches the Animator and SpriteRenderer that Update and SetAnimation depend on.
 * Unknown or null keys reset the parameter to 0 and leave BG_ID as it was.
 */
using UnityEngine;

public class EnemyFace : MonoBehaviour
{
    public int AnimationEnd { get; set; }
    /// <summary>
    /// Holds the name last passed to SetAnimation. This is the face key itself, except that Jimmy_1
    /// to Jimmy_4 are stored as JWong_1 to JWong_4, and it is "None" when nothing matched. It is
    /// overwritten every frame.
    /// </summary>
    public string CurrentAnimation { get; set; }
    /// <summary>
    /// Refreshed from CS_ImageController.CFace at the start of each Update before it is used, so a
    /// value set from outside is replaced before ChangeImage ever sees it.
    /// </summary>
    public string MyFace { get; set; }

    /// <summary>
    /// Animator on this GameObject, cached in Start. Its integer parameter "Animation" receives
    /// each face number, so SetAnimation must not run before Start assigns it.
    /// </summary>
    private Animator Profiles;
    /// <summary>
    /// SpriteRenderer on this GameObject; its current sprite is copied into the UI2DSprite every
    /// frame.
    /// </summary>
    private SpriteRenderer Faces;

    void Start()
    {
        var GM = GetComponent<UI2DSprite>();

        // Both components are cached before the SetAnimation call below, which reads Profiles;
        // calling it first would throw a NullReferenceException.
        Faces = GetComponent<SpriteRenderer>();
        Profiles = GetComponent<Animator>();

        // Starts the parameter at 0 with the name "None", the same state an unmatched key
        // produces; BG_ID is not touched here.
        SetAnimation("None", 0);
    }

    // Update is called once per frame
    void Update()
    {
        // Looked up anew every frame. The GameObject needs a UI2DSprite, or the sprite assignment
        // below throws.
        var GM = GetComponent<UI2DSprite>();

        // Copied before ChangeImage runs, so a parameter change made this frame can reach the UI
        // sprite no earlier than the next frame's copy.
        GM.sprite2D = Faces.sprite;

        // A null key compares unequal to every literal in ChangeImage and ends in the "None"
        // branch.
        MyFace = CS_ImageController.CFace;

        // Runs every frame even when the key is unchanged, so the Animator parameter and BG_ID are
        // written again each frame. Any other code that sets BG_ID while a known key is active is
        // overwritten here on the next Update.
        ChangeImage(MyFace);
    }

    /// <summary>
    /// Maps a face key to an integer for the Animator's "Animation" parameter and to a background
    /// ID. Matching is exact and case-sensitive: "gene_3" or a trailing space falls through to
    /// "None". The first matching branch wins. Example: "Gene_3" gives parameter 4003 and BG_ID 1.
    /// Most characters use a block of a thousand plus the variant number, e.g. Heather_2 is 5002.
    /// </summary>
    void ChangeImage(string CurrentFace)
    {
        // The chain holds 181 literals, and an unmatched key is compared with all of them before
        // reaching the else branch. A literal repeated further down could never be reached,
        // because the earlier copy always matches first.
        if (CurrentFace == "AntonioP_1")
        {
            // The four AntonioP keys are the only ones that set BG_ID to 2; every other matching
            // key in the chain sets 1.
            SetAnimation("AntonioP_1", 501);
            CutSceneBase.BG_ID = 2;
        }

        else if (CurrentFace == "AntonioP_2")
        {
            SetAnimation("AntonioP_2", 502);
            CutSceneBase.BG_ID = 2;
        }

        else if (CurrentFace == "AntonioP_3")
        {
            SetAnimation("AntonioP_3", 503);
            CutSceneBase.BG_ID = 2;
        }

        else if (CurrentFace == "AntonioP_4")
        {
            // AntonioP_4 takes 511, not 504, because 504 to 510 are held by the AntonioPA and
            // Antonio keys below; the family thus uses 501 to 511 with no repeats.
            SetAnimation("AntonioP_4", 511);
            CutSceneBase.BG_ID = 2;
        }
        else if (CurrentFace == "AntonioPA_1")
        {
            // AntonioPA keys switch BG_ID back to 1. Moving from AntonioP_3 to AntonioPA_1 changes
            // the parameter from 503 to 504 and BG_ID from 2 to 1.
            SetAnimation("AntonioPA_1", 504);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "AntonioPA_2")
        {
            SetAnimation("AntonioPA_2", 505);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "AntonioPA_3")
        {
            SetAnimation("AntonioPA_3", 506);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Antonio_1")
        {
            // Antonio_1 to Antonio_4 take 507 to 510, which together with AntonioP_4's 511 closes
            // the family's range.
            SetAnimation("Antonio_1", 507);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Antonio_2")
        {
            SetAnimation("Antonio_2", 508);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Antonio_3")
        {
            SetAnimation("Antonio_3", 509);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Antonio_4")
        {
            SetAnimation("Antonio_4", 510);
            CutSceneBase.BG_ID = 1;
        }
        
        else if (CurrentFace == "Farooq_1")
        {
            // Farooq has three variants, 601 to 603; Farooq_4 matches nothing and ends in the
            // "None" branch with parameter 0.
            SetAnimation("Farooq_1", 601);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Farooq_2")
        {
            SetAnimation("Farooq_2", 602);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Farooq_3")
        {
            SetAnimation("Farooq_3", 603);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "JulieA_1")
        {
            // JulieA starts at 405 and runs to 408; no branch in the chain produces 401 to 404.
            SetAnimation("JulieA_1", 405);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "JulieA_2")
        {
            SetAnimation("JulieA_2", 406);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "JulieA_3")
        {
            SetAnimation("JulieA_3", 407);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "JulieA_4")
        {
            SetAnimation("JulieA_4", 408);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "John_1")
        {
            // John_1 to John_4 give 1001 to 1004. From here to the end of the chain every match
            // sets BG_ID to 1, so only the AntonioP branches above can produce 2.
            SetAnimation("John_1", 1001);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "John_2")
        {
            SetAnimation("John_2", 1002);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "John_3")
        {
            SetAnimation("John_3", 1003);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "John_4")
        {
            SetAnimation("John_4", 1004);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "CTPunk_1")
        {
            // CTPunk_2 yields 2002. The underscore and digit must be present, so a bare "CTPunk"
            // key reaches the else branch.
            SetAnimation("CTPunk_1", 2001);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "CTPunk_2")
        {
            SetAnimation("CTPunk_2", 2002);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "CTPunk_3")
        {
            SetAnimation("CTPunk_3", 2003);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "CTPunk_4")
        {
            SetAnimation("CTPunk_4", 2004);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Rhonda_1")
        {
            // Rhonda_1 to Rhonda_4 map to 3001 to 3004. Only the number reaches the Animator, so
            // anything there keyed on these faces must use exactly these values.
            SetAnimation("Rhonda_1", 3001);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Rhonda_2")
        {
            SetAnimation("Rhonda_2", 3002);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Rhonda_3")
        {
            SetAnimation("Rhonda_3", 3003);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Rhonda_4")
        {
            SetAnimation("Rhonda_4", 3004);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Gene_1")
        {
            // Gene_1 is the 31st comparison in the chain: the 11 Antonio-family keys, 3 Farooq
            // keys and 4 each for JulieA, John, CTPunk and Rhonda are tested first.
            SetAnimation("Gene_1", 4001);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Gene_2")
        {
            SetAnimation("Gene_2", 4002);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Gene_3")
        {
            SetAnimation("Gene_3", 4003);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Gene_4")
        {
            SetAnimation("Gene_4", 4004);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Heather_1")
        {
            SetAnimation("Heather_1", 5001);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Heather_2")
        {
            SetAnimation("Heather_2", 5002);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Heather_3")
        {
            SetAnimation("Heather_3", 5003);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Heather_4")
        {
            SetAnimation("Heather_4", 5004);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Abbey_1")
        {
            // Switching from Heather_4 to Abbey_1 moves the parameter from 5004 to 6001 while
            // BG_ID stays 1, so only the Animator sees a change.
            SetAnimation("Abbey_1", 6001);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Abbey_2")
        {
            SetAnimation("Abbey_2", 6002);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Abbey_3")
        {
            SetAnimation("Abbey_3", 6003);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Abbey_4")
        {
            SetAnimation("Abbey_4", 6004);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Gloria_1")
        {
            SetAnimation("Gloria_1", 7001);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Gloria_2")
        {
            SetAnimation("Gloria_2", 7002);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Gloria_3")
        {
            SetAnimation("Gloria_3", 7003);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Gloria_4")
        {
            SetAnimation("Gloria_4", 7004);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Dan_1")
        {
            // Dan keys give 8001 to 8004, between Gloria's 7000s and Carlos's 9000s.
            SetAnimation("Dan_1", 8001);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Dan_2")
        {
            SetAnimation("Dan_2", 8002);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Dan_3")
        {
            SetAnimation("Dan_3", 8003);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Dan_4")
        {
            SetAnimation("Dan_4", 8004);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Carlos_1")
        {
            // Carlos keys use the 9000s; the next block, Mercedez, is the first five-digit one at
            // 10001.
            SetAnimation("Carlos_1", 9001);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Carlos_2")
        {
            SetAnimation("Carlos_2", 9002);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Carlos_3")
        {
            SetAnimation("Carlos_3", 9003);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Carlos_4")
        {
            SetAnimation("Carlos_4", 9004);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Mercedez_1")
        {
            // From Mercedez on, the parameter needs five digits. Every value stays far inside int
            // range, the largest being 45004 for Hayabusa_4.
            SetAnimation("Mercedez_1", 10001);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Mercedez_2")
        {
            SetAnimation("Mercedez_2", 10002);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Mercedez_3")
        {
            SetAnimation("Mercedez_3", 10003);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Mercedez_4")
        {
            SetAnimation("Mercedez_4", 10004);
            CutSceneBase.BG_ID = 1;
        }



        else if (CurrentFace == "Grungy_1")
        {
            // Grungy's 11000s follow Mercedez's 10000s with no skipped block.
            SetAnimation("Grungy_1", 11001);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Grungy_2")
        {
            SetAnimation("Grungy_2", 11002);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Grungy_3")
        {
            SetAnimation("Grungy_3", 11003);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Grungy_4")
        {
            SetAnimation("Grungy_4", 11004);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Brick_1")
        {
            // Brick_3 gives 12003, that is block 12 times 1000 plus variant 3.
            SetAnimation("Brick_1", 12001);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Brick_2")
        {
            SetAnimation("Brick_2", 12002);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Brick_3")
        {
            SetAnimation("Brick_3", 12003);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Brick_4")
        {
            SetAnimation("Brick_4", 12004);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Alex_1")
        {
            // Alex_1 to Alex_4 take 13001 to 13004. The two Pug keys below continue that same
            // block at 13005 and 13006 instead of opening a new one.
            SetAnimation("Alex_1", 13001);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Alex_2")
        {
            SetAnimation("Alex_2", 13002);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Alex_3")
        {
            SetAnimation("Alex_3", 13003);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Alex_4")
        {
            SetAnimation("Alex_4", 13004);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Pug_1")
        {
            // Pug has only two variants, so Pug_3 finds no branch and resets the parameter to 0.
            SetAnimation("Pug_1", 13005);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Pug_2")
        {
            SetAnimation("Pug_2", 13006);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Charles_1")
        {
            // Charles opens the 14000s. The Pug values, which sit inside Alex's block, therefore
            // never collide with another character's numbers.
            SetAnimation("Charles_1", 14001);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Charles_2")
        {
            SetAnimation("Charles_2", 14002);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Charles_3")
        {
            SetAnimation("Charles_3", 14003);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Charles_4")
        {
            SetAnimation("Charles_4", 14004);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Keith_1")
        {
            // Keith has eight variants, 15001 to 15008, the longest run in the chain; Keith_9
            // falls through to "None".
            SetAnimation("Keith_1", 15001);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Keith_2")
        {
            SetAnimation("Keith_2", 15002);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Keith_3")
        {
            SetAnimation("Keith_3", 15003);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Keith_4")
        {
            SetAnimation("Keith_4", 15004);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Keith_5")
        {
            // The variant digit keeps mapping directly past four, e.g. Keith_7 gives 15007.
            SetAnimation("Keith_5", 15005);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Keith_6")
        {
            SetAnimation("Keith_6", 15006);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Keith_7")
        {
            SetAnimation("Keith_7", 15007);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Keith_8")
        {
            SetAnimation("Keith_8", 15008);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Emily_1")
        {
            // Emily's 16000s directly follow the eight Keith values that end at 15008.
            SetAnimation("Emily_1", 16001);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Emily_2")
        {
            SetAnimation("Emily_2", 16002);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Emily_3")
        {
            SetAnimation("Emily_3", 16003);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Emily_4")
        {
            SetAnimation("Emily_4", 16004);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Pike_1")
        {
            // Pike_2 yields 17002. The parameter rises by 1 per variant inside a block and by 1000
            // between blocks.
            SetAnimation("Pike_1", 17001);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Pike_2")
        {
            SetAnimation("Pike_2", 17002);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Pike_3")
        {
            SetAnimation("Pike_3", 17003);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Pike_4")
        {
            SetAnimation("Pike_4", 17004);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Jimmy_1")
        {
            // The Jimmy keys are matched by the text "Jimmy_n" but stored in CurrentAnimation as
            // "JWong_n". The parameter, 18001 for Jimmy_1, does not depend on that name.
            SetAnimation("JWong_1", 18001);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Jimmy_2")
        {
            SetAnimation("JWong_2", 18002);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Jimmy_3")
        {
            SetAnimation("JWong_3", 18003);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Jimmy_4")
        {
            SetAnimation("JWong_4", 18004);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Wendy_1")
        {
            // Unlike the Jimmy keys above, Wendy keys store their own text as the name, for
            // example "Wendy_1" with 19001.
            SetAnimation("Wendy_1", 19001);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Wendy_2")
        {
            SetAnimation("Wendy_2", 19002);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Wendy_3")
        {
            SetAnimation("Wendy_3", 19003);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Wendy_4")
        {
            SetAnimation("Wendy_4", 19004);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "BK Punk_1")
        {
            // These keys contain a space, as in "BK Punk_1", and must match it exactly; "BKPunk_1"
            // or "BK_Punk_1" would reach the else branch.
            SetAnimation("BK Punk_1", 20001);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "BK Punk_2")
        {
            SetAnimation("BK Punk_2", 20002);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "BK Punk_3")
        {
            SetAnimation("BK Punk_3", 20003);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "BK Punk_4")
        {
            SetAnimation("BK Punk_4", 20004);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Leo_1")
        {
            // Leo_1 to Leo_4 give 21001 to 21004, one block after BK Punk's 20000s.
            SetAnimation("Leo_1", 21001);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Leo_2")
        {
            SetAnimation("Leo_2", 21002);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Leo_3")
        {
            SetAnimation("Leo_3", 21003);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Leo_4")
        {
            SetAnimation("Leo_4", 21004);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Yang_1")
        {
            // Yang keys occupy the 22000s, with BG_ID 1 like the rest of the chain below.
            SetAnimation("Yang_1", 22001);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Yang_2")
        {
            SetAnimation("Yang_2", 22002);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Yang_3")
        {
            SetAnimation("Yang_3", 22003);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Yang_4")
        {
            SetAnimation("Yang_4", 22004);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Jane_1")
        {
            // Jane_3 yields 23003.
            SetAnimation("Jane_1", 23001);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Jane_2")
        {
            SetAnimation("Jane_2", 23002);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Jane_3")
        {
            SetAnimation("Jane_3", 23003);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Jane_4")
        {
            SetAnimation("Jane_4", 23004);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Connor_1")
        {
            // Connor takes the 24000s and Andrea the 25000s that follow.
            SetAnimation("Connor_1", 24001);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Connor_2")
        {
            SetAnimation("Connor_2", 24002);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Connor_3")
        {
            SetAnimation("Connor_3", 24003);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Connor_4")
        {
            SetAnimation("Connor_4", 24004);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Andrea_1")
        {
            SetAnimation("Andrea_1", 25001);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Andrea_2")
        {
            SetAnimation("Andrea_2", 25002);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Andrea_3")
        {
            SetAnimation("Andrea_3", 25003);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Andrea_4")
        {
            SetAnimation("Andrea_4", 25004);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Heartbreaker_1")
        {
            // Heartbreaker_1 and Blackheart_1 share the "heart_1" ending but differ as whole
            // strings, so they map to 26001 and 27001 respectively.
            SetAnimation("Heartbreaker_1", 26001);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Heartbreaker_2")
        {
            SetAnimation("Heartbreaker_2", 26002);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Heartbreaker_3")
        {
            SetAnimation("Heartbreaker_3", 26003);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Heartbreaker_4")
        {
            SetAnimation("Heartbreaker_4", 26004);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Blackheart_1")
        {
            SetAnimation("Blackheart_1", 27001);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Blackheart_2")
        {
            SetAnimation("Blackheart_2", 27002);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Blackheart_3")
        {
            SetAnimation("Blackheart_3", 27003);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Blackheart_4")
        {
            SetAnimation("Blackheart_4", 27004);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "CMask_1")
        {
            // CMask_1 yields 28001; the block number continues counting up after Blackheart's
            // 27000s.
            SetAnimation("CMask_1", 28001);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "CMask_2")
        {
            SetAnimation("CMask_2", 28002);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "CMask_3")
        {
            SetAnimation("CMask_3", 28003);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "CMask_4")
        {
            SetAnimation("CMask_4", 28004);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Dutch_1")
        {
            // Dutch takes the 29000s and Dillon the 30000s that follow.
            SetAnimation("Dutch_1", 29001);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Dutch_2")
        {
            SetAnimation("Dutch_2", 29002);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Dutch_3")
        {
            SetAnimation("Dutch_3", 29003);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Dutch_4")
        {
            SetAnimation("Dutch_4", 29004);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Dillon_1")
        {
            SetAnimation("Dillon_1", 30001);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Dillon_2")
        {
            SetAnimation("Dillon_2", 30002);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Dillon_3")
        {
            SetAnimation("Dillon_3", 30003);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Dillon_4")
        {
            SetAnimation("Dillon_4", 30004);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Rummie_1")
        {
            // Rummie_4 gives 31004, the last value of block 31.
            SetAnimation("Rummie_1", 31001);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Rummie_2")
        {
            SetAnimation("Rummie_2", 31002);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Rummie_3")
        {
            SetAnimation("Rummie_3", 31003);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Rummie_4")
        {
            SetAnimation("Rummie_4", 31004);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Bo_1")
        {
            // Bo_1 is the shortest key text in the chain, yet the full "Bo_1" is still required;
            // "Bo" alone falls to "None".
            SetAnimation("Bo_1", 32001);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Bo_2")
        {
            SetAnimation("Bo_2", 32002);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Bo_3")
        {
            SetAnimation("Bo_3", 32003);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Bo_4")
        {
            SetAnimation("Bo_4", 32004);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Gregg_1")
        {
            // Gregg takes the 33000s and Seth the 34000s.
            SetAnimation("Gregg_1", 33001);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Gregg_2")
        {
            SetAnimation("Gregg_2", 33002);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Gregg_3")
        {
            SetAnimation("Gregg_3", 33003);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Gregg_4")
        {
            SetAnimation("Gregg_4", 33004);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Seth_1")
        {
            SetAnimation("Seth_1", 34001);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Seth_2")
        {
            SetAnimation("Seth_2", 34002);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Seth_3")
        {
            SetAnimation("Seth_3", 34003);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Seth_4")
        {
            SetAnimation("Seth_4", 34004);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Jackie_1")
        {
            // Jackie uses the 35000s. It is the last block before Ronnie's jump to 42001, and no
            // branch produces values from 36001 to 41004.
            SetAnimation("Jackie_1", 35001);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Jackie_2")
        {
            SetAnimation("Jackie_2", 35002);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Jackie_3")
        {
            SetAnimation("Jackie_3", 35003);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Jackie_4")
        {
            SetAnimation("Jackie_4", 35004);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Ronnie_1")
        {
            // Ronnie resumes at 42001, so the numbering is not contiguous across the chain.
            SetAnimation("Ronnie_1", 42001);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Ronnie_2")
        {
            SetAnimation("Ronnie_2", 42002);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Ronnie_3")
        {
            SetAnimation("Ronnie_3", 42003);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Ronnie_4")
        {
            SetAnimation("Ronnie_4", 42004);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Reznor_1")
        {
            // Reznor fills 43001 to 43004, between Ronnie's 42000s and Mike's 44000s.
            SetAnimation("Reznor_1", 43001);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Reznor_2")
        {
            SetAnimation("Reznor_2", 43002);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Reznor_3")
        {
            SetAnimation("Reznor_3", 43003);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Reznor_4")
        {
            SetAnimation("Reznor_4", 43004);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Mike_1")
        {
            // Mike has five variants, 44001 to 44005; Mike_6 resets to "None".
            SetAnimation("Mike_1", 44001);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Mike_2")
        {
            SetAnimation("Mike_2", 44002);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Mike_3")
        {
            SetAnimation("Mike_3", 44003);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Mike_4")
        {
            SetAnimation("Mike_4", 44004);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Mike_5")
        {
            SetAnimation("Mike_5", 44005);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Hayabusa_1")
        {
            // Hayabusa keys are the last tested, and Hayabusa_4 writes 45004, the largest
            // parameter value in the chain.
            SetAnimation("Hayabusa_1", 45001);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Hayabusa_2")
        {
            SetAnimation("Hayabusa_2", 45002);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Hayabusa_3")
        {
            SetAnimation("Hayabusa_3", 45003);
            CutSceneBase.BG_ID = 1;
        }

        else if (CurrentFace == "Hayabusa_4")
        {
            SetAnimation("Hayabusa_4", 45004);
            CutSceneBase.BG_ID = 1;
        }

        else
        {
            // Reached by null, empty or unlisted keys. It sets parameter 0 and the name "None",
            // while BG_ID keeps whatever was last written, for example 2 after AntonioP_1.
            SetAnimation("None", 0);
        }
    }

    /// <summary>
    /// Only the integer reaches the Animator; the name is only stored in CurrentAnimation. Each
    /// branch above passes a different number, so no two faces share a parameter value.
    /// </summary>
    void SetAnimation(string NewAnim, int AnimId)
    {
        CurrentAnimation = NewAnim;
        Profiles.SetInteger("Animation", AnimId);
    }
}

/*
 * Runs a dropped weapon's sprite. In Start it claims one of three shared object slots, which are
 * static fields on PC_HUD. Each frame it writes its position back to that slot, keeps z equal to y
 * while PC_HUD.AttackOrder is 0, and plays a drop animation counted in frames. The animation is a
 * state machine held in Falling, with left or right chosen by PC_HUD.AggressorFlip. Setting Used
 * frees every slot holding this item's type and destroys the object.
 */
using UnityEngine;

public class Item : MonoBehaviour {

    public string MyType;
    public bool Used;
    public bool Weapon;
    public Sprite[] MyDrop;
    public int Falling;
    public int MyItemID;
    public float FallTime;
    public Vector3 ThisDrop;

    // Use this for initialization
    void Start () {
        // The point is 21 units below the current y, with z set to that same value. For example, a
        // start position of (10, 50, 0) gives (10, 29, 29).
        ThisDrop = new Vector3 (transform.position.x, transform.position.y - 21f,  transform.position.y - 21f);
        if (Weapon == true)
            {
            Falling = 1;


            // A localScale x of -1 mirrors the sprite horizontally, so it faces the side given by
            // AggressorFlip.
            if (PC_HUD.AggressorFlip == true)
                {
                transform.localScale = new Vector3 (1f, 1f, 1f);
                }
            if (PC_HUD.AggressorFlip == false)
                {
                transform.localScale = new Vector3 (-1f, 1f, 1f);
                }


            // Slots are tried in order 1, 2, 3 for a type of "None", and the first free one is
            // claimed. Claiming also records this item's position and decrements that slot's HP.
            if (PC_HUD.Object1_Type == "None")
                {
                PC_HUD.Object1_Type = MyType;
                PC_HUD.Object1_Pos = transform.position;
                PC_HUD.Object1_HP--;
                MyItemID = 1;
                }
            else if (PC_HUD.Object2_Type == "None")
                {
                PC_HUD.Object2_Type = MyType;
                PC_HUD.Object2_Pos = transform.position;
                PC_HUD.Object2_HP--;
                MyItemID = 2;
                }

            else if (PC_HUD.Object3_Type == "None")
                {
                PC_HUD.Object3_Type = MyType;
                PC_HUD.Object3_Pos = transform.position;
                PC_HUD.Object3_HP--;
                MyItemID = 3;
                }
            else if (PC_HUD.Object1_Type == MyType)
                {
                // This runs only when no slot is free: a slot that already holds this type is
                // reused. MyItemID is not set here, so it keeps its earlier value and Recenter may
                // not track this item. If all three slots hold other types, nothing is recorded.
                PC_HUD.Object1_Type = MyType;
                PC_HUD.Object1_Pos = transform.position;
                PC_HUD.Object1_HP--;
                }
            else if (PC_HUD.Object2_Type == MyType)
                {
                PC_HUD.Object2_Type = MyType;
                PC_HUD.Object2_Pos = transform.position;
                PC_HUD.Object2_HP--;
                }
            else if (PC_HUD.Object3_Type == MyType)
                {
                PC_HUD.Object3_Type = MyType;
                PC_HUD.Object3_Pos = transform.position;
                PC_HUD.Object3_HP--;
                }
        }
    }
	
    // Update is called once per frame
    void Update () {
        if (PC_HUD.AttackOrder == 0)
            {
            // Copying y into z gives objects lower on screen a smaller z.
            transform.position = new Vector3 (transform.position.x, transform.position.y, transform.position.y);

            }
        if (Used == true)
            {
            // Unity carries out Destroy at the end of the frame, so the slot clearing below and
            // the rest of Update still run this frame.
            Destroy (gameObject);
            // Every slot whose type matches MyType is reset, not just the slot in MyItemID. Items
            // of the same type therefore release each other's slots.
            if (PC_HUD.Object1_Type == MyType)
                {
                PC_HUD.Object1_Type = "None";
                }
            if (PC_HUD.Object2_Type == MyType)
                {
                PC_HUD.Object2_Type = "None";
                }
            if (PC_HUD.Object3_Type == MyType)
                {
                PC_HUD.Object3_Type = "None";
                }
            }
        // FallTime counts Update calls, not seconds, so the animation's speed depends on the frame
        // rate.
        FallTime++;
        Recenter();

        // Each state waits 4 frames, then moves, resets FallTime and advances Falling. With
        // AggressorFlip true, states 2 to 7 add x 4+2+2+2+2+2 = 14 and y -3-3-4-4-4-4 = -22. The x
        // sign flips when AggressorFlip is false.
        if (Falling == 1 && FallTime >= 4)
            {
            if (PC_HUD.AggressorFlip == true) { transform.Translate (0f, 0f, 0f, Space.Self); }
            if (PC_HUD.AggressorFlip == false) { transform.Translate (0f, 0f, 0f, Space.Self); }
            Falling = 2;
            FallTime = 0f;
            // Index 0 is used up to state 4, and index 1 from then on. So MyDrop needs at least
            // two sprites once Falling starts at 1.
            GetComponent<SpriteRenderer>().sprite = MyDrop[0];
            }
        else if (Falling == 2 && FallTime >= 4)
            {
            if (PC_HUD.AggressorFlip == true) { transform.Translate (4f, -3f, 0f, Space.Self); }
            if (PC_HUD.AggressorFlip == false) { transform.Translate (-4f, -3f, 0f, Space.Self); }
            Falling = 3;
            FallTime = 0f;
            GetComponent<SpriteRenderer>().sprite = MyDrop[0];
            }
        else if (Falling == 3 && FallTime >= 4)
            {
            if (PC_HUD.AggressorFlip == true) { transform.Translate (2f, -3f, 0f, Space.Self); }
            if (PC_HUD.AggressorFlip == false) { transform.Translate (-2f, -3f, 0f, Space.Self); }
            Falling = 4;
            FallTime = 0f;
            GetComponent<SpriteRenderer>().sprite = MyDrop[0];
          }
        else if (Falling == 4 && FallTime >= 4)
            {
            if (PC_HUD.AggressorFlip == true) { transform.Translate (2f, -4f, 0f, Space.Self); }
            if (PC_HUD.AggressorFlip == false) { transform.Translate (-2f, -4f, 0f, Space.Self); }
            Falling = 5;
            FallTime = 0f;
            GetComponent<SpriteRenderer>().sprite = MyDrop[1];
        }
        else if (Falling == 5 && FallTime >= 4)
            {
            if (PC_HUD.AggressorFlip == true) { transform.Translate (2f, -4f, 0f, Space.Self); }
            if (PC_HUD.AggressorFlip == false) { transform.Translate (-2f, -4f, 0f, Space.Self); }
            Falling = 6;
            FallTime = 0f;
            GetComponent<SpriteRenderer>().sprite = MyDrop[1];
        }
        else if (Falling == 6 && FallTime >= 4)
            {
            if (PC_HUD.AggressorFlip == true) { transform.Translate (2f, -4f, 0f, Space.Self); }
            if (PC_HUD.AggressorFlip == false) { transform.Translate (-2f, -4f, 0f, Space.Self); }
            Falling = 7;
            FallTime = 0f;
            GetComponent<SpriteRenderer>().sprite = MyDrop[1];
        }
        else if (Falling == 7 && FallTime >= 4)
            {
            if (PC_HUD.AggressorFlip == true) { transform.Translate (2f, -4f, 0f, Space.Self); }
            if (PC_HUD.AggressorFlip == false) { transform.Translate (-2f, -4f, 0f, Space.Self); }
            Falling = 8;
            FallTime = 0f;
            GetComponent<SpriteRenderer>().sprite = MyDrop[1];
        }
        else if (Falling == 8 && FallTime > 4)
            {
            // This state uses > rather than >=, so it waits 5 frames. It lifts the sprite 6 units,
            // and the next state drops it 6 back.
            if (PC_HUD.AggressorFlip == true) { transform.Translate (0f, 6f, 0f, Space.Self); }
            if (PC_HUD.AggressorFlip == false) { transform.Translate (0f, 6f, 0f, Space.Self); }
            Falling = 9;
            FallTime = 0f;
            GetComponent<SpriteRenderer>().sprite = MyDrop[1];
        }
        else if (Falling == 9 && FallTime >= 6)
            {
            // Falling then becomes 10, which no branch matches, so the animation stops there.
            if (PC_HUD.AggressorFlip == true) { transform.Translate (0f, -6f, 0f, Space.Self); }
            if (PC_HUD.AggressorFlip == false) { transform.Translate (0f, -6f, 0f, Space.Self); }
            Falling = 10;
            FallTime = 0f;
            GetComponent<SpriteRenderer>().sprite = MyDrop[1];
        }

    }
    void drop()
        {
        }

    /// <summary>
    /// Called every frame, this keeps the claimed slot's position current. It writes nothing when
    /// MyItemID is outside 1 to 3.
    /// </summary>
    void Recenter()
        {
        if (MyItemID == 1)
            {
            PC_HUD.Object1_Pos = transform.position;
            }
        if (MyItemID == 2)
            {
            PC_HUD.Object2_Pos = transform.position;
            }
        if (MyItemID == 3)
            {
            PC_HUD.Object3_Pos = transform.position;
            }
        }
    }

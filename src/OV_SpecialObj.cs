/*
 * Removes a map obstacle or special object once the progress counters on OV_Controller pass a
 * threshold, and in some areas places a battle node or empty node at a fixed spot. Start picks the
 * node type by Current_Area and may then destroy the object at once. Update checks SpecialTag
 * every frame and destroys the object when its counter crosses the limit. Most checks use "counter
 * above 1" as the trigger.
 */
using UnityEngine;

public class OV_SpecialObj : MonoBehaviour
{
    public GameObject BattleNodeSpawn;
    public GameObject EmptyNodeSpawn;
    public string SpecialTag;
    // Use this for initialization
    void Start()
    {
        // In area 0 exactly one node is always spawned, because <=1 and >1 cover every value.
        // Item2 picks the node, while Battle4 decides removal. For example, Item2 2 with Battle4 0
        // spawns BattleNodeSpawn and keeps this object.
        if (OV_Controller.Current_Area == 0)
        {
            if (OV_Controller.Item2 <= 1)
            {
                Instantiate(EmptyNodeSpawn, new Vector2(200, -248), transform.rotation);
            }

            if (OV_Controller.Item2 > 1)
            {
                Instantiate(BattleNodeSpawn, new Vector2(200, -248), transform.rotation);
            }

            if (OV_Controller.Battle4 > 0)
            {
                Destroy(gameObject);
            }

        }
        // Map4_Barricade1 is left out here because Update spawns its node once Battle10 passes 1.
        // Example: Battle10 1 places an EmptyNodeSpawn and destroys the object, since 1 > 0.
        if (OV_Controller.Current_Area == 3 && SpecialTag != "Map4_Barricade1")
        {
            if (OV_Controller.Battle10 <= 1)
            {
                Instantiate(EmptyNodeSpawn, new Vector2(664, -504), transform.rotation);
            }

            if (OV_Controller.Battle10 > 1)
            {
                Instantiate(BattleNodeSpawn, new Vector2(664, -504), transform.rotation);
            }

            if (OV_Controller.Battle10 > 0)
            {
                Destroy(gameObject);
            }

        }

        // Area 4 follows the same pattern on Battle4. Map5_Barricade1 is left out because Update
        // removes it based on Angel2.
        if (OV_Controller.Current_Area == 4 && SpecialTag != "Map5_Barricade1")
        {
            if (OV_Controller.Battle4 <= 1)
            {
                Instantiate(EmptyNodeSpawn, new Vector2(424f, -268f), transform.rotation);
            }

            if (OV_Controller.Battle4 > 1)
            {
                Instantiate(BattleNodeSpawn, new Vector2(424f, -268f), transform.rotation);
            }

            if (OV_Controller.Battle4 > 0)
            {
                Destroy(gameObject);
            }

        }
        if (OV_Controller.Current_Area == -2 && OV_Controller.Item1 > 1)
        {
            Destroy(gameObject);
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (OV_Controller.Current_Area == -2 && OV_Controller.Item1 > 1)
        {
            Destroy(gameObject);
        }

        // An area-0 object that Start kept, because Battle4 was 0 then, is removed here once
        // Battle4 reaches 2.
        if (OV_Controller.Current_Area == 0 && OV_Controller.Battle4 >= 2)
        {
            Destroy(gameObject);
        }

        if (SpecialTag == "Map2_Barricade1" && OV_Controller.Item9 > 1)
        {
            Destroy(gameObject);
        }

        if (SpecialTag == "Map2_Barricade2" && OV_Controller.Battle19 > 1)
        {
            Destroy(gameObject);
        }

        if (SpecialTag == "Map3_Barricade1" && OV_Controller.Battle26 > 1)
        {
            Destroy(gameObject);
        }

        if (SpecialTag == "Map4_Barricade1" && OV_Controller.Battle10 > 1)
        {
            // This is where the skipped Map4_Barricade1 gets its battle node. The spawn and the
            // destroy happen in the same frame, so the node is placed once.
            Instantiate(BattleNodeSpawn, new Vector2(664, -504), transform.rotation);
            Destroy(gameObject);
        }

        if (SpecialTag == "Map5_Barricade1" && OV_Controller.Angel2 >= 1)
        {
            Destroy(gameObject);
        }

        if (SpecialTag == "BoxingBag" && OV_Controller.Battle1 > 1)
        {
            Destroy(gameObject);
        }

        if (SpecialTag == "SnackMachine" && OV_Controller.Battle3 > 1)
        {
            Destroy(gameObject);
        }

    }
}

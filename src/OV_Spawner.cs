/*
 * Spawns the Loader prefab once per scene. Start resets SpawnState and clears the PC_HUD start and
 * end markers. The first Update instantiates Loader at the origin and sets SpawnState to 1, so it
 * never spawns again. Update also sets PC_HUD.CurrentSetting to "OverWorld" every frame.
 */
using UnityEngine;

public class OV_Spawner : MonoBehaviour
{

    public int SpawnState
    {
        get;
        set;
    }

    public static bool SpecialCase1 = false;
    public GameObject Special;
    public GameObject Loader;
    public GameObject Node_BELNELIX_BattleBase;
    public GameObject Node_BELNELIX_EmptyBase;

    void Start()
    {
        SpawnState = 0;
        PC_HUD.CurrentEndGet = string.Empty;
        PC_HUD.CurrentStartGet = string.Empty;
    }

    void Update()
    {
        PC_HUD.CurrentSetting = "OverWorld";
        if (SpawnState == 0)
        {
            SoNo1();
        }
    }

    void SoNo1()
    {
        Instantiate(Loader, new Vector2(0, 0), transform.rotation);
        SpawnState = 1;
    }
}

/*
 * Holds the truck's per-node values, which the child Node_BELNELIX_TruckAnim reads, and detaches
 * itself from any parent every frame.
 */
using UnityEngine;

public class Node_BELNELIX_TruckBase : MonoBehaviour
{

    public string Placement { get; set; }
    public string MyPoint { get; set; }
    public string MySaveID { get; set; }
    public string Cutscene { get; set; }
    
    public bool LeftLock { get; set; }
    public bool RightLock { get; set; }
    public bool UpLock { get; set; }
    public bool DownLock { get; set; }
    public string SpecialCase { get; set; }

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Clearing the parent keeps this object's world position and leaves its own children
        // attached.
        transform.parent = null;
    }
}

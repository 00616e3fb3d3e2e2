using UnityEngine;



/// <summary>
/// Shows the parent HealBase_OV heal value as floating text on the BlackText sorting layer.
/// </summary>
public class BHealText_OV : MonoBehaviour {
	
	// Use this for initialization
    public float Heal { get; set; }
	void Start () {
		GetComponent<TextMesh>().GetComponent<Renderer>().sortingLayerName = "BlackText";
        GetComponent<TextMesh>().GetComponent<Renderer>().sortingOrder = 0;
        // Reads the heal amount once at start, so a later change to the parent's Heal is never
        // shown.
        Heal = transform.parent.GetComponent<HealBase_OV>().Heal;
        // Concatenation gives text like "+25" for a Heal of 25.
        GetComponent<TextMesh>().text = "+"+Heal;
	
	}
	
	// Update is called once per frame
	void Update () {
		
	}
    
}

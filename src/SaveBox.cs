using UnityEngine;

/// <summary>
/// Opening this box locks overworld control and flags the save to be cleared.
/// </summary>
public class SaveBox : MonoBehaviour {
	// Use this for initialization
	void Start () {
		
		OV_Controller.Controller = false;
		OV_Controller.ClearSave = true;
		
		}
	
	// Update is called once per frame
	void Update () {
	
		// Control is forced off every frame so nothing else can turn it back on while the box
		// exists.
		OV_Controller.Controller = false;
	
		}
}

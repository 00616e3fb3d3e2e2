/*
 * Halts overworld travel at a new point by clearing OV_Controller's four direction flags and
 * Moving, then recording MyPoint as Current_Point.
 */
using UnityEngine;



public class ColliderKillBox : MonoBehaviour {
	// Use this for initialization
    public string MyPoint;
    public bool Active { get; set; }
    void Start () {
		
	
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    void OnCollisionEnter2D(Collision2D col)
    {
        // Skipping the point that is already current lets the player leave it without being
        // stopped again.
        if (col.gameObject.tag == "Ov_Player" && MyPoint != OV_Controller.Current_Point)
        {
            Active = true;
            OV_Controller.Left_Go = false;
            OV_Controller.Right_Go = false;
            OV_Controller.Up_Go = false;
            OV_Controller.Down_Go = false;
            OV_Controller.Moving = false;
            OV_Controller.Current_Point = MyPoint;
        }
    }
}

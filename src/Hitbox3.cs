using UnityEngine;



public class Hitbox3 :  MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		
	
	}
	
	// Update is called once per frame
	void Update () {
		// A 0.01 second lifetime means the box exists for roughly a single physics step.
		Destroy(gameObject, 0.01f);	
	}
}

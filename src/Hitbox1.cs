using UnityEngine;



public class Hitbox1 :  MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		
	
	}
	
	// Update is called once per frame
	void Update () {
	
		// Destroy is rescheduled every frame, so the box lives about 0.1 seconds after spawning.
		Destroy(gameObject, 0.1f);
		
	}
	
	void OnCollisionEnter2D(Collision2D other)
	{
		Destroy(gameObject, 0.1f);	
		
	}
}

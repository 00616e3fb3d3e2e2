using UnityEngine;



public class Hitbox2 :  MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		
	
	}
	
	// Update is called once per frame
	void Update () {
		// Calling this every frame keeps the lifetime near one second after spawn.
		Destroy(gameObject, 1f);
		
	}
	
	void OnCollisionEnter2D(Collision2D other)
	{
		Destroy(gameObject, 1f);	
		
	}
}

/*
 * Moves this object with WASD at 3 units per second, scaled by Time.deltaTime so the speed does
 * not depend on frame rate. Opposite keys cancel, and diagonal keys combine.
 */
using UnityEngine;

public class basicmov : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	
	
		if (Input.GetKey (KeyCode.A)) {
			
			transform.Translate (-Vector2.right * 3f * Time.deltaTime);
	
	
	
		}
	
	
	
		if (Input.GetKey (KeyCode.D)) {
			
			transform.Translate (Vector2.right * 3f * Time.deltaTime);
	
		}
	
		if (Input.GetKey (KeyCode.S)) {
	
			
			transform.Translate (-Vector2.up * 3f * Time.deltaTime);
	
		}
	
	
		if (Input.GetKey (KeyCode.W)) {
	
			transform.Translate (Vector2.up * 3f * Time.deltaTime);
			
	
		}


		
	
	
	}
	
	
	void OnCollisionEnter2D(Collision2D col) 
	{
	

		
		if(col.gameObject.tag == "tester"){
			
			
		}
		
		
	}
	
	
}

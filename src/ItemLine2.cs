/*
 * Defines an empty component whose Start and Update do nothing.
 */
using UnityEngine;

public class ItemLine2 : MonoBehaviour {
	
	void Start () {
	
	}
	
	void Update () {
		
	}
}

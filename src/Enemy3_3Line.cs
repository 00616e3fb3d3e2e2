/*
 * Defines an empty component whose Start and Update do nothing.
 */
using UnityEngine;

public class Enemy3_3Line : MonoBehaviour {
	
	void Start () {
	
	}
	
	void Update () {
		
	}
}

/*
 * Does nothing at run time; both Unity callbacks are empty.
 */
using UnityEngine;

public class HeaderSystem : MonoBehaviour{
	
	void Start (){
	}

	void Update () {
	}
}

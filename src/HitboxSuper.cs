/*
 * Has no behavior: Start, Update and the 2D collision callback are empty.
 */
using UnityEngine;

public class HitboxSuper : MonoBehaviour {

	void Start () {
	}

	void Update () {
	}

	void OnCollisionEnter2D(Collision2D other){


	}

}

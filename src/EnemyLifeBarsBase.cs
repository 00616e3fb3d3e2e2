using UnityEngine;

public class EnemyLifeBarsBase : MonoBehaviour {

	// Use this for initialization
	void Start () {

		// Removes this object and its label children when numeric hit points are on.
		if (Game_State.HPValOn) {

			Destroy(this.gameObject);

		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

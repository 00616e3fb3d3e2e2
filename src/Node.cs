using UnityEngine;

/// <summary>
/// Has no behaviour of its own; Unity still calls the empty Update every frame.
/// </summary>
public class Node : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
}

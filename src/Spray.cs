using UnityEngine;

/// <summary>
/// An empty behaviour; it can still be attached as a component.
/// </summary>
public class Spray : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

/*
 * Places the cursor at one of three fixed heights, 0.06 apart, chosen by MCursor.MPosition, at
 * start and again every frame so it follows changes.
 */
using UnityEngine;

public class Cursor1 : MonoBehaviour {

	// Use this for initialization
	void Start () {

		// A value other than 0, 1 or 2 leaves the position unchanged.
		if(MCursor.MPosition == 0)
		{
			transform.position = new Vector3(0.036f, 0.648f, 1f);
		}

		if(MCursor.MPosition == 1)
		{
			transform.position = new Vector3(0.036f, 0.588f, 1f);
		}

		if(MCursor.MPosition == 2)
		{
			transform.position = new Vector3(0.036f, 0.528f, 1f);
		}
	
	}
	
	// Update is called once per frame
	void Update () {

		if(MCursor.MPosition == 0)
		{
			transform.position = new Vector3(0.036f, 0.648f, 1f);
		}

		if(MCursor.MPosition == 1)
		{
			transform.position = new Vector3(0.036f, 0.588f, 1f);
		}

		if(MCursor.MPosition == 2)
		{
			transform.position = new Vector3(0.036f, 0.528f, 1f);
		}

	}
}

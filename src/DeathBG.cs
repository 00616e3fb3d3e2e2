using UnityEngine;


/// <summary>
/// The background starts hidden and is then shown outside the Players section and hidden inside it,
/// every frame.
/// </summary>
public class DeathBG : MonoBehaviour {

	// Use this for initialization
	void Start () {
		UI2DSprite Solid = GetComponent<UI2DSprite> ();
		Solid.enabled = false;

	}
	
	// Update is called once per frame
	void Update () {

		UI2DSprite Solid = GetComponent<UI2DSprite> ();

		if (DeathMenuCursor.Section == "Players") {
			Solid.enabled = false;


		}

		if (DeathMenuCursor.Section != "Players") {
			Solid.enabled = true;


		}



	}
}

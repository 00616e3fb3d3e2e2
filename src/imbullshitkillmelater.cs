using UnityEngine;
using UnityEngine.SceneManagement;

public class imbullshitkillmelater : MonoBehaviour {
	

	/// <summary>
	/// Loads "01_SaveDataLoader" as soon as this object starts.
	/// </summary>
	void Start() {
		Application.LoadLevel ("01_SaveDataLoader");
	}

	// Update is called once per frame
	void Update () {
	
	}


} 

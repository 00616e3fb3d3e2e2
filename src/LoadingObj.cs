/*
 * Loads 04_Intro in the background with activation held back, and lets the scene switch once
 * Update has counted 600 frames, about ten seconds at 60 fps.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

public class LoadingObj : MonoBehaviour {

	public int Timer { get; set; }

	void Start(){
		StartCoroutine (LoadScene ());
	}

	void Update(){
		Timer = Timer + 1;
		if (Timer >= 600) {
			
		}
	}

	IEnumerator LoadScene(){
		yield return null;

		AsyncOperation asyncOperation = SceneManager.LoadSceneAsync ("04_Intro");
		asyncOperation.allowSceneActivation = false;

		while (!asyncOperation.isDone) {
			if (Timer >= 600) {
				asyncOperation.allowSceneActivation = true;
			}
			yield return null;
		}

	}

}

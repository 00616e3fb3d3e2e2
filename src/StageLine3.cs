/*
 * Labels the GUIText 3rd Stage while BattleSpawner.Stage3 is zero.
 */
using UnityEngine;

public class StageLine3 : MonoBehaviour {
void Start () {

	}
	
void Update () {
	if(BattleSpawner.Stage3 == 0){
		GetComponent<GUIText>().text = "3rd Stage";
	}
}
}

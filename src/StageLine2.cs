/*
 * Labels the GUIText 2nd Stage while BattleSpawner.Stage2 is zero.
 */
using UnityEngine;

public class StageLine2 : MonoBehaviour {
void Start () {

	}
	
void Update () {
	if(BattleSpawner.Stage2 == 0){
		GetComponent<GUIText>().text = "2nd Stage";
	}
}
}

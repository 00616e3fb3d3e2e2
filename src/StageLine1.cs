/*
 * Each frame copies BattleSpawner.Stage1 into the attached GUIText, showing NoStage when it is
 * empty.
 */
using UnityEngine;

public class StageLine1 : MonoBehaviour {

void Start () {

	}
	
void Update () {
	if(BattleSpawner.Stage1 == string.Empty){
		GetComponent<GUIText>().text = "NoStage";
	}
	else{
		GetComponent<GUIText>().text = BattleSpawner.Stage1;
	}
}
}

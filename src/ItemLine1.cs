/*
 * Each frame copies BattleSpawner.Item1 into the attached GUIText, showing NoItem when it is
 * empty.
 */
using UnityEngine;

public class ItemLine1 : MonoBehaviour {

void Start () {

	}
	
void Update () {
	if(BattleSpawner.Item1 == string.Empty){
		GetComponent<GUIText>().text = "NoItem";
	}
	else{
		GetComponent<GUIText>().text = BattleSpawner.Item1;
	}
}
}

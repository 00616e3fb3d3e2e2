/*
 * Each frame copies BattleSpawner.Enemy3 into the attached GUIText, showing NoEnemy3 when it is
 * empty.
 */
using UnityEngine;

public class Enemy3_1Line : MonoBehaviour {

void Start () {

	}
	
void Update () {
	if(BattleSpawner.Enemy3 == string.Empty){
		GetComponent<GUIText>().text = "NoEnemy3";
	}
	else{
		GetComponent<GUIText>().text = BattleSpawner.Enemy3;
	}

	}
}

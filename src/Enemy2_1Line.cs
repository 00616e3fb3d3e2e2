/*
 * Each frame copies BattleSpawner.Enemy2 into the attached GUIText, showing NoEnemy2 when it is
 * empty.
 */
using UnityEngine;

public class Enemy2_1Line : MonoBehaviour {

void Start () {

	}
	
void Update () {
	if(BattleSpawner.Enemy2 == string.Empty){
		GetComponent<GUIText>().text = "NoEnemy2";
	}
	else{
		GetComponent<GUIText>().text = BattleSpawner.Enemy2;
	}

	}
}

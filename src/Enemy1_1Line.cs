/*
 * Each frame copies BattleSpawner.Enemy1 into the attached GUIText, showing NoEnemy1 when it is
 * empty.
 */
using UnityEngine;

public class Enemy1_1Line : MonoBehaviour {
	
void Start () {

	}
	
void Update () {
	if(BattleSpawner.Enemy1 == string.Empty){
		GetComponent<GUIText>().text = "NoEnemy1";
	}
	else{
		GetComponent<GUIText>().text = BattleSpawner.Enemy1;
	}

	  }
}

/*
 * Each frame maps BattleSpawner.Music to a GUIText label; EnergeticFist is shown as NormalBattle.
 */
using UnityEngine;

public class MusicLine : MonoBehaviour {
void Start () {

	}
	
void Update () {
	// Any value not matched by these checks leaves the previous text in place.
	if(BattleSpawner.Music == string.Empty){
		GetComponent<GUIText>().text = "NoMusic";
	}
	if(BattleSpawner.Music == "EnergeticFist"){
		GetComponent<GUIText>().text = "NormalBattle";
	}
	if(BattleSpawner.Music == "MidBoss"){
		GetComponent<GUIText>().text = "MidBoss";
	}
	if(BattleSpawner.Music == "Boss"){
		GetComponent<GUIText>().text = "Boss";
	}
	}
}

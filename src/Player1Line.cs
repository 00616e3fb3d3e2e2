/*
 * Each frame maps the BattleSpawner.Player id to a full display name on the attached GUIText.
 */
using UnityEngine;

public class Player1Line : MonoBehaviour {
void Start () {

	}
	
void Update () {
	// An unrecognised non-empty id matches no check and leaves the previous text unchanged.
	if(BattleSpawner.Player == string.Empty){
		GetComponent<GUIText>().text = "No Player Selected";
	}
	if(BattleSpawner.Player == "Lisa"){
		GetComponent<GUIText>().text = "Lisa Santiago";
	}
	if(BattleSpawner.Player == "Brad"){
		GetComponent<GUIText>().text = "Brad Steele";
	}
	if(BattleSpawner.Player == "Bruce"){
		GetComponent<GUIText>().text = "Bruce Maxwell";
	}
	}
}

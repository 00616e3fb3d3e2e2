/*
 * Animates the player group in cutscenes according to PC_HUD.RTCS_Setting. For "BikersEnd" it
 * walks up at speed 10 while RTCS_Point is 5 and stops at y -45. For "MayorEnd" it starts mirrored
 * and stays kneeling.
 */
using UnityEngine;

public class CutscenePlayers : MonoBehaviour {

	private Animator PlayerGroup;
	public string CurrentAnimation;

	public bool FlipState{ get; set;}

	void Start () {
	
		PlayerGroup = GetComponent<Animator> ();


		if (PC_HUD.RTCS_Setting == "MayorEnd") {

			Flip ();
		}




	}
	
	// Update is called once per frame
	void Update () {






		 if (PC_HUD.RTCS_Setting == "BikersEnd") {




		if (PC_HUD.RTCS_Point == 5) {
		
				PlayerGroup.GetComponent<Rigidbody2D> ().velocity = new Vector2 (0, 10);




			SetAnimation ("Walking", 8); 
		
		}





		// Runs after the walk block in the same frame, so reaching y -45 overrides the upward
		// velocity even while the point is still 5.
		if (transform.position.y >= -45) {
		
			SetAnimation ("Idle", 0); 
		
		
				PlayerGroup.GetComponent<Rigidbody2D> ().velocity = new Vector2 (0, 0);

	
		}

		if (PC_HUD.RTCS_Point != 5) {

			SetAnimation ("Idle", 0); 


			PlayerGroup.GetComponent<Rigidbody2D> ().velocity = new Vector2 (0, 0);


		}



		}



		 if (PC_HUD.RTCS_Setting == "MayorEnd") {
			
			SetAnimation ("Kneeling", 666); 


			PlayerGroup.GetComponent<Rigidbody2D> ().velocity = new Vector2 (0, 0);



		}







	}





	void Flip ()
	{
		FlipState = !FlipState;

		Vector3 Scaler = transform.localScale;

		Scaler.x *= -1;

		transform.localScale = Scaler;

	}





	void SetAnimation(string NewAnim, int AnimId)
	{

		CurrentAnimation = NewAnim;

		PlayerGroup.SetInteger("Animation", AnimId);





	}
}

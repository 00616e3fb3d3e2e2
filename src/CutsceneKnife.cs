/*
 * Moves a spawned knife 4 units left each frame. When its x reaches 62 or less it destroys itself
 * and sets RTCS_Point to 10, which starts the CutsceneMayor fall.
 */
using UnityEngine;

public class CutsceneKnife : MonoBehaviour {




		public float CKnifeX{ get; set;}

		public float CKnifeY{ get; set;}


	

		void Start ()
		{
		



		}

		void Update ()
		{



			CKnifeX = transform.position.x;
			CKnifeY = transform.position.y;




			WalkOn ();







		if (CKnifeX <= 62) {
			Destroy (gameObject);
			PC_HUD.RTCS_Point = 10;

		}



		}






		void WalkOn ()
		{

			transform.position = new Vector3 (transform.position.x - 4, transform.position.y, transform.position.y - 1);


		}





		














}

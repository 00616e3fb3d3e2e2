/*
 * Scripts one cutscene figure through the shared PC_HUD.RTCS_Point counter. At point 6 it walks
 * left until x is at most 108, waits 60 Update frames, then sets the counter to 7 and spawns IsBox
 * at the origin. At point 8 it plays the attack animation and sets the counter to 9. Once
 * AnimationEnd is 1 it turns right and walks off. Every frame it also rewrites the second enemy
 * slot in PC_HUD and clears PC_HUD.Controller.
 */
using UnityEngine;

public class CutsceneHayabusa : MonoBehaviour {


	public int AnimationEnd{ get; set;}


	private Animator Hayabusa;
		public string CurrentAnimation{ get; set;}

		public GameObject IsBox;
		public GameObject Knife;


		public bool StartTimer{ get; set;}

		public bool WalkCycle{ get; set;}

		public float CurrentWalkSpeedX{ get; set;}

		public float CurrentWalkSpeedY{ get; set;}

		public float SlowWalkSpeedX{ get; set;}

		public float SlowWalkSpeedY{ get; set;}

		public float FastWalkSpeedX{ get; set;}

		public float FastWalkSpeedY{ get; set;}

		public float NormWalkSpeedX{ get; set;}

		public float NormWalkSpeedY{ get; set;}

		public float HoriSpeed{ get; set;}

		public float VertSpeed{ get; set;}

		public bool FlipState{ get; set;}

		public bool EnemyWent{ get; set;}

		public bool Dactive{ get; set;}

		public bool WalkingOn{ get; set;}


		public float HayabusaX{ get; set;}

		public float HayabusaY{ get; set;}

		public float TimerBeats{ get; set;}

		public float HDistanceToPlayer{ get; set;}

		public float VDistanceToPlayer{ get; set;}

		public float TotalDistanceToPlayer{ get; set;}


		void Start ()
		{
			SlowWalkSpeedX = General_Values.HSlow;
			SlowWalkSpeedY = General_Values.VSlow;
			FastWalkSpeedX = General_Values.HFast;
			FastWalkSpeedY = General_Values.HFast;
			CurrentWalkSpeedX = General_Values.HMedium;
			CurrentWalkSpeedY = General_Values.VMedium;
			Hayabusa = GetComponent<Animator> ();




		}

		void Update ()
		{



			HayabusaX = transform.position.x;
			HayabusaY = transform.position.y;







			WalkOn ();






			Fill2 ();
		}



		//FLIPPED ENEMY

		void Flip ()
		{
			FlipState = !FlipState;

			Vector3 Scaler = transform.localScale;

			Scaler.x *= -1;

			transform.localScale = Scaler;

		}





		void WalkOn ()
		{

			if (WalkCycle) {

				SetAnimation ("Walking", 8);

				Hayabusa.GetComponent<Rigidbody2D> ().velocity = new Vector2 (HoriSpeed, VertSpeed);

			}



			// Attack1 is excluded so this idle fallback does not overwrite the attack animation
			// while it plays.
			if (!WalkCycle && CurrentAnimation != "Attack1") {

				SetAnimation ("Idle", 0);

				Hayabusa.GetComponent<Rigidbody2D> ().velocity = new Vector2 (0, 0);

				HoriSpeed = 0;
			}


			if (!StartTimer) {
				if (HayabusaX > 108  && PC_HUD.RTCS_Point == 6) {
					HoriSpeed = -General_Values.HVeryFast;

				}


				// WalkCycle is set even when the point-6 test fails, so before the stop line the
				// figure moves at whatever HoriSpeed holds, which is zero by default.
				WalkCycle = true;

			}




			if (HayabusaX <= 108) {
				StartTimer = true;
			}





			if (StartTimer) {

				// Beats are counted in Update calls, so 60 beats is about one second at 60 frames
				// per second.
				TimerBeats+=1;
				WalkCycle = false;

			}


			if (TimerBeats >= 60 && PC_HUD.RTCS_Point == 6) {

				PC_HUD.RTCS_Point = 7;
				Instantiate (IsBox, new Vector2 (0, 0), transform.rotation);
			}




			if (PC_HUD.RTCS_Point == 8 ) {

				SetAnimation ("Attack1", 5);
				PC_HUD.RTCS_Point = 9;
			}






			// Flip runs only while FlipState is false, so later frames in this branch do not keep
			// mirroring the sprite.
			if (PC_HUD.RTCS_Point >= 9 && AnimationEnd == 1) {

				if (FlipState == false) {
					Flip ();
				}

				SetAnimation ("Walking", 8);

				Hayabusa.GetComponent<Rigidbody2D> ().velocity = new Vector2 (General_Values.HVeryFast, VertSpeed);


			}














			PC_HUD.Controller = false;







		}






		void Fill2(){







			PC_HUD.EnemyHP2 = 400;
			PC_HUD.EnemyHPC2 = 400;
			PC_HUD.EnemyKDS2 = 9;
			PC_HUD.EnemyID2 = 43;
			PC_HUD.EnemyName2 = "Hayabusa";







		}





		void KnifeThrow(){

			// Spawns Knife 34 units left of and 19 units above the position cached at the start of
			// Update.
			Instantiate (Knife, new Vector2 (HayabusaX-34, HayabusaY+19), transform.rotation);

		}


		void SetAnimation(string NewAnim, int AnimId)
		{

			CurrentAnimation = NewAnim;

			Hayabusa.SetInteger("Animation", AnimId);





		}







}

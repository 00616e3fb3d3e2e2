/*
 * Walks a cutscene figure left at medium speed until its x is at most 110, then counts 60 Update
 * frames, sets PC_HUD.RTCS_Point to 3 and destroys itself. Each frame it also rewrites the second
 * enemy slot in PC_HUD and clears PC_HUD.Controller.
 */
using UnityEngine;

public class CutsceneReznor : MonoBehaviour {


	public int AnimationEnd{ get; set;}


	private Animator Reznor;
		public string CurrentAnimation{ get; set;}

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


		public float ReznorX{ get; set;}

		public float ReznorY{ get; set;}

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
			Reznor = GetComponent<Animator> ();




		}

		void Update ()
		{



			ReznorX = transform.position.x;
			ReznorY = transform.position.y;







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

				Reznor.GetComponent<Rigidbody2D> ().velocity = new Vector2 (HoriSpeed, VertSpeed);

			}



			// With no animation guard, Idle is reapplied on every frame the figure is not walking.
			if (!WalkCycle) {

				SetAnimation ("Idle", 0);

				Reznor.GetComponent<Rigidbody2D> ().velocity = new Vector2 (0, 0);

				HoriSpeed = 0;
			}


			if (!StartTimer) {
				if (ReznorX > 110  ) {
					HoriSpeed = -General_Values.HMedium;

				}


				// WalkCycle stays true until StartTimer is set. On the frame x first reaches 110,
				// WalkOn has already applied the walking velocity, so motion stops on the next
				// frame.
				WalkCycle = true;

			}




			// Not gated on RTCS_Point, so a figure placed at or left of 110 starts the timer on
			// its first frame.
			if (ReznorX <= 110) {
				StartTimer = true;
			}





			if (StartTimer) {

				TimerBeats+=1;
				WalkCycle = false;

			}




			// At 60 frames per second this is about one second of standing before the counter
			// moves on.
			if (TimerBeats >= 60) {

				PC_HUD.RTCS_Point = 3;


				Destroy (gameObject);

			}




		PC_HUD.Controller = false;











		}






		void Fill2(){







			PC_HUD.EnemyHP2 = 400;
			PC_HUD.EnemyHPC2 = 400;
			PC_HUD.EnemyKDS2 = 9;
			PC_HUD.EnemyID2 = 43;
			PC_HUD.EnemyName2 = "Reznor";







		}



		void SetAnimation(string NewAnim, int AnimId)
		{

			CurrentAnimation = NewAnim;

			Reznor.SetInteger("Animation", AnimId);





		}







}

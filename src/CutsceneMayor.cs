/*
 * Scripts a cutscene figure through the shared PC_HUD.RTCS_Point counter. At point 2 it walks left
 * to x 110, and at point 3 it turns and walks right to x -110. In either case it then waits 60
 * Update frames, sets the counter to 4 and destroys itself. At point 10 it starts a falling
 * animation, steps down in fixed jumps, and on AnimationEnd switches to the death animation at
 * point 12. Each frame it also rewrites the second enemy slot in PC_HUD.
 */
using UnityEngine;

public class CutsceneMayor : MonoBehaviour {


	public int AnimationEnd{ get; set;}


	private Animator Mayor;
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


		public float MayorX{ get; set;}

		public float MayorY{ get; set;}

		public int FallSpec{ get; set;}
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
			Mayor = GetComponent<Animator> ();




		}

		void Update ()
		{



			MayorX = transform.position.x;
			MayorY = transform.position.y;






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

				Mayor.GetComponent<Rigidbody2D> ().velocity = new Vector2 (HoriSpeed, VertSpeed);

			}



			// Idle replaces only Walking, so the FallBack and Death animations set later are not
			// reset here.
			if (!WalkCycle && CurrentAnimation == "Walking") {

				SetAnimation ("Idle", 0);

				Mayor.GetComponent<Rigidbody2D> ().velocity = new Vector2 (0, 0);

				HoriSpeed = 0;
			}


			if (!StartTimer) {
				if (MayorX > 110  && PC_HUD.RTCS_Point == 2) {
					HoriSpeed = -General_Values.HMedium;
					WalkCycle = true;
				}

				if (MayorX < -110  && PC_HUD.RTCS_Point == 3) {
					HoriSpeed = General_Values.HMedium;
					WalkCycle = true;

					// Guarded by FlipState so the mirror happens once, not on every frame of the
					// rightward walk.
					if (FlipState == false) {
						Flip ();

					}


				}

			}




			if (MayorX <= 110 && PC_HUD.RTCS_Point == 2) {
				StartTimer = true;
			}



				if (MayorX >= -110 && PC_HUD.RTCS_Point == 3) {
				StartTimer = true;
			}


			if (StartTimer) {

				TimerBeats++;
				WalkCycle = false;

			}





		// This check does not reset TimerBeats, and the fall steps below reuse the same counter.
		if (TimerBeats >= 60) {

			PC_HUD.RTCS_Point = 4;


			Destroy (gameObject);

		}




		PC_HUD.Controller = false;


		//DEATH


		if (PC_HUD.RTCS_Point == 10) {

			// Flip mirrors the sprite for the fall, and moving the counter to 11 makes this block
			// run only once.
			SetAnimation ("FallBack", 9);

			Flip ();

			PC_HUD.RTCS_Point = 11;

		}







		// Fall steps advance on TimerBeats. At FallSpec 2 and 3 it waits 7 frames and moves (-12,
		// -6); at FallSpec 4 it waits 10 frames and moves (0, -4), for a total of (-24, -16) in
		// local space. Each step resets TimerBeats to 0. This class never sets FallSpec to 1
		// itself.
		if (FallSpec == 1 && TimerBeats >= 0 && CurrentAnimation == "FallBack") {

			FallSpec = 2;

			TimerBeats = 0;

		} else if (FallSpec == 2 && TimerBeats >= 7 && CurrentAnimation == "FallBack") {

			transform.Translate (-12, -6, 0,Space.Self);

			FallSpec = 3;

			TimerBeats = 0;



		} else if (FallSpec == 3 && TimerBeats >= 7 && CurrentAnimation == "FallBack") {

			transform.Translate (-12, -6, 0,Space.Self);

			FallSpec = 4;


			TimerBeats = 0;





		} else if (FallSpec == 4 && TimerBeats >= 10 && CurrentAnimation == "FallBack") {

			transform.Translate (-0, -4, 0,Space.Self);

			FallSpec = 5;

			TimerBeats = 0;



		}




		//DEATH END

		if (AnimationEnd == 1 && CurrentAnimation == "FallBack") {

			SetAnimation ("Death", 666);

			PC_HUD.RTCS_Point = 12;
		}








		}






		void Fill2(){







			PC_HUD.EnemyHP2 = 40;
			PC_HUD.EnemyHPC2 = 40;
			PC_HUD.EnemyKDS2 = 9;
			PC_HUD.EnemyID2 = 44;
			PC_HUD.EnemyName2 = "Mayor";







		}

	void Death(){


		Destroy (gameObject);


		PC_HUD.RTCS_Point = 13;


	}

		void SetAnimation(string NewAnim, int AnimId)
		{

			CurrentAnimation = NewAnim;

			Mayor.SetInteger("Animation", AnimId);





		}







}

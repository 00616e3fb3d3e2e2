using UnityEngine;

/// <summary>
/// Plays a spray attack: animation 1 on the first frame, then 2 every frame until animationend
/// becomes 1.
/// </summary>
public class SprayScript : MonoBehaviour {

	private Animator Spray_Attacks;
	
	/// <summary>
	/// Set from outside this class; the object destroys itself on value 1.
	/// </summary>
	public int animationend
	{
		get;
		set;
	}
	

	// Use this for initialization
	void Start () {
		Spray_Attacks = GetComponent<Animator>();
		Spray_Attacks.SetInteger("Animation", 1);
		
	}
	
	// Update is called once per frame	
	void Update () {
	
		Spray_Attacks.SetInteger("Animation", 2);
			
		if(animationend == 1)
		{					
			Destroy (this.gameObject);
		}
		
	}
}

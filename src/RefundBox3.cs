using UnityEngine;

/// <summary>
/// Shows its sprite only while NuRefundBase.Shot is 3.
/// </summary>
public class RefundBox3 : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
		// Disables sprites
		UI2DSprite sprite = GetComponent<UI2DSprite>();
		sprite.enabled = false;
	}
	
	// Update is called once per frame
	void Update ()
	{
		UI2DSprite sprite = GetComponent<UI2DSprite>();
		
		// Refund box show
		if (NuRefundBase.Shot == 3) {
			sprite.enabled = true;
		}
		// Not show
		else if (NuRefundBase.Shot != 3) {
			sprite.enabled = false;
		}
	}
}

using UnityEngine;

/// <summary>
/// Shows its sprite only while NuRefundBase.Shot is 2.
/// </summary>
public class RefundBox2 : MonoBehaviour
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
		
		// refund box update
		if (NuRefundBase.Shot == 2) {
			sprite.enabled = true;
		}
		// Not Refund Box
		else if (NuRefundBase.Shot != 2) {
			sprite.enabled = false;
		}
	}
}

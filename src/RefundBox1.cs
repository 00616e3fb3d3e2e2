using UnityEngine;

/// <summary>
/// Shows its sprite only while NuRefundBase.Shot is 1.
/// </summary>
public class RefundBox1 : MonoBehaviour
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
		// The sprite is fetched every frame; the object must carry a UI2DSprite.
		UI2DSprite sprite = GetComponent<UI2DSprite>();
		
		// box show
		if (NuRefundBase.Shot == 1) {
			sprite.enabled = true;
		}
		// Not show
		else if (NuRefundBase.Shot != 1) {
			sprite.enabled = false;
		}
	}
}

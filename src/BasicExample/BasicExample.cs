using UnityEngine;
using InControl;

namespace BasicExample
{
	// This is a basic example of how to use InControl.
	// Drag this script onto a Cube object.
	public class BasicExample : MonoBehaviour
	{
		void Update()
		{
			InputDevice inputDevice = InputManager.ActiveDevice;

			// 500 degrees per second at full deflection, independent of frame rate. A stick at 0.5
			// and 60 fps turns about 4.2 degrees per frame.
			transform.Rotate( Vector3.down, 500.0f * Time.deltaTime * inputDevice.LeftStickX );
			transform.Rotate( Vector3.right, 500.0f * Time.deltaTime * inputDevice.LeftStickY );

			var color1 = inputDevice.Action1.IsPressed ? Color.red   : Color.white;
			var color2 = inputDevice.Action2.IsPressed ? Color.green : Color.white;

			// An even blend: both buttons give (0.5, 0.5, 0), and neither gives white.
			GetComponent<Renderer>().material.color = Color.Lerp( color1, color2, 0.5f );
		}
	}
}

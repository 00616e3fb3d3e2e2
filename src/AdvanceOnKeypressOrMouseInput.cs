using UnityEngine;

public class AdvanceOnKeypressOrMouseInput : MonoBehaviour
{

	// Update is called once per frame
	void Update ()
    {
        // Advances the Typewriter on every frame where Next_Text is true.
        if (PC_Ctrl.Next_Text)
        {
            GetComponent<Typewriter>().Advance();
        }
	}
}

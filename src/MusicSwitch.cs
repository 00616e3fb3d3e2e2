using UnityEngine;

/// <summary>
/// Plays a music track whose volume follows the shared setting every frame until the shared switch
/// flag ends it.
/// </summary>
public class MusicSwitch : MonoBehaviour
{
    private AudioSource Volume;

	// Use this for initialization
	void Start ()
    {
        Volume = GetComponent<AudioSource>();
        // Starts silent so the first frame before Update runs makes no sound at full level.
        Volume.volume = 0.0f;
    }
	
	// Update is called once per frame
	void Update ()
    {
        if (PC_HUD.MusicSwitch)
        {
            // The flag is cleared before destroying so only one track reacts to a single request.
            PC_HUD.MusicSwitch = false;
            Destroy(this.gameObject);
        }
        
        // This still runs in the frame Destroy is called, because Destroy takes effect at the end
        // of the frame.
        Volume.volume = Game_State.MS_Vol;
    }
}

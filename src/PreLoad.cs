using UnityEngine;
using UnityEngine.SceneManagement;

public class PreLoad : MonoBehaviour
{
    public float timer;
    // Start is called before the first frame update
    void Start()
    {
        timer = 0;
        // Zoom state 1 holds only for the frame before the first Update, which sets it back to 0.
        BattleCameraController.ZoomState = 1;
        // Likewise the spawner waits for this battle's first Update, not the last battle's.
        PC_HUD.SpawnBattle = false;

        if (PC_HUD.ComboHits < 2)
        {
            BattleCameraController.nextPixelSize = 3f;
        }
        if (PC_HUD.ComboHits >= 2)
        {

            BattleCameraController.nextPixelSize = 3f;
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Counts frames, not seconds, so the lifetime depends on frame rate: about 1.5 s at 60
        // fps.
        timer++;
        if (timer > 90)
        {
            Destroy(gameObject);

        }
        // These still run on the frame Destroy is called, because Destroy takes effect after the
        // frame.
        BattleCameraController.ZoomState = 0;
        PC_HUD.SpawnBattle = true;
    }
}

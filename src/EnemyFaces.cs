/*
 * Draws up to three enemy portraits from Images in one IMGUI column, indexed by the enemy IDs in
 * PC_HUD, and hides them during cutscenes or while OV_Controller.LoadOut is set.
 */
using UnityEngine;

public class EnemyFaces : MonoBehaviour
{
    public int IdNum1 { get; set; }
    public int IdNum2 { get; set; }
    public int IdNum3 { get; set; }

    public Texture2D[] Images;

    private float NativeWidth = 640;
    private float NativeHeight = 360;

    private void Start()
    {
        IdNum1 = (int)PC_HUD.EnemyID1;
        IdNum2 = (int)PC_HUD.EnemyID2;
        IdNum3 = (int)PC_HUD.EnemyID3;
    }

    private void Update()
    {
        IdNum1 = (int)PC_HUD.EnemyID1;
        IdNum2 = (int)PC_HUD.EnemyID2;
        IdNum3 = (int)PC_HUD.EnemyID3;
    }

    void OnGUI()
    {

        var rx = Screen.width / NativeWidth;
        var ry = Screen.height / NativeHeight;

        // Scales both axes by the height ratio. At 1920x1080, ry is 3, so the first portrait draws
        // at 1134,6 with a size of 102x96.
        GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(ry, ry, 1));

        if (!CutSceneBase.CutSceneActive && !OV_Controller.LoadOut)
        {
            if(PC_HUD.EnemyID1 > 0 && IdNum1 >= 0)//p1head1
            {
                // Images must be longer than the largest ID, or indexing throws.
                GUI.DrawTexture(new Rect(378, 2, 34, 32), Images[IdNum1]);
            }

            if (PC_HUD.EnemyID2 > 0)//p1head2
            {
                GUI.DrawTexture(new Rect(378, 34, 34, 32), Images[IdNum2]);
            }

            if (PC_HUD.EnemyID3 > 0 && !PC_HUD.TutOut)//p1head3
            {
                GUI.DrawTexture(new Rect(378, 66, 34, 32), Images[IdNum3]);
            }

        }

    }
}

using UnityEngine;

/// <summary>
/// The cutscene state that the map nodes, the HUD, the faces and the loaders share.
/// </summary>
public class CutSceneBase : MonoBehaviour
{
	public static string CutSceneID { get; set; }
	public static bool CutSceneActive { get; set; }
	public static int BG_ID { get; set; }
	public static string NextStep { get; set; }
	public static bool EndCS { get; set; }
	public static string ID_Hold { get; set; }
	public static int CurrentSection { get; set; }
	public static int Skip { get; set; }
	public static bool CanSkip { get; set; }
	public static bool LoadOut { get; set; }
	public static bool HasSpawned { get; set; }
}

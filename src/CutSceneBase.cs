using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// The cutscene state that the map nodes, the HUD, the faces and the loaders share. On a cutscene
/// object (with its CS_TextHolder) it plays the scene: confirm moves the text on, a skip ends it
/// when the scene allows it, and the end hands on by NextStep.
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

	private bool Ended;

	private void Start()
	{
		// A new scene starts at its first section; a skip asked before it shows is dropped.
		CutSceneBase.CurrentSection = 0;
		CutSceneBase.HasSpawned = false;
		CutSceneBase.CanSkip = false;
		CutSceneBase.Skip = 0;
	}

	private void Update()
	{
		Cutscene_BELNELIX_GenericCore core = base.GetComponentInChildren<Cutscene_BELNELIX_GenericCore>();
		if (this.Ended || !CutSceneBase.HasSpawned || core == null)
		{
			return;
		}
		// The scene can be skipped once its text is up.
		CutSceneBase.CanSkip = true;
		PC_Ctrl.Next_Text = PC_Ctrl.Face_BT1;
		CutSceneBase.CurrentSection = core.CurrentSection;
		PC_Ctrl.GlobalTextAnimating = core.GetComponent<Typewriter>().Typing;
		if (CutSceneBase.Skip == 3 && CutSceneBase.CanSkip)
		{
			core.Break = true;
		}
		if (core.Break)
		{
			this.HandOn();
		}
	}

	/// <summary>
	/// The last section has ended (the holder closes the scene): MapToMap gives the map back its
	/// control, as does a map's own cutscene that names no next step (the trucks', GRP_02,
	/// OV_Controller's), MapToBattle loads the battle, BattleToMap lets BT_Spawn go back to the map,
	/// and a super cutscene goes on to the current area's map.
	/// </summary>
	private void HandOn()
	{
		this.Ended = true;
		CutSceneBase.CutSceneActive = false;
		CutSceneBase.CanSkip = false;
		CutSceneBase.Skip = 0;
		PC_Ctrl.Next_Text = false;
		PC_Ctrl.GlobalTextAnimating = false;
		if (CutSceneBase.NextStep == "MapToMap" || (string.IsNullOrEmpty(CutSceneBase.NextStep) && UnityEngine.Object.FindObjectOfType<OV_Controller>() != null))
		{
			OV_Controller.Controller = true;
		}
		if (CutSceneBase.NextStep == "MapToBattle")
		{
			Application.LoadLevel("02_Battle");
		}
		if (CutSceneBase.NextStep == "BattleToMap")
		{
			CutSceneBase.EndCS = false;
			CutSceneBase.ID_Hold = string.Empty;
		}
		// A super cutscene has a scene of its own: with no next step it goes on to the map of the
		// current area, as the loaders name them.
		if (string.IsNullOrEmpty(CutSceneBase.NextStep) && SceneManager.GetActiveScene().name == "OS_SuperCutscene")
		{
			string[] maps = { "03B_OverworldDemo", "03A_OverworldTut", "04_OverWorld", "05_OverWorld2", "06_OverWorld3", "07_OverWorld4", "08_OverWorld5" };
			Application.LoadLevel(maps[OV_Controller.Current_Area + 2]);
		}
		CutSceneBase.NextStep = string.Empty;
	}
}

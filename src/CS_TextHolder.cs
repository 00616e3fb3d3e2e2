/*
 * Loads one cutscene's text and hands it to a generic cutscene box. Start clears three shared
 * static lists and fills them from the XML asset: lines come from the "<id>" node, faces from
 * "<id>_FS" and specials from "<id>_SP". LoadText has to run first, because the face and special
 * lists are capped at the line count. On the first FixedUpdate a box is spawned as a child with
 * copies of the lists. The holder is destroyed when the child sets Break, or earlier when any of
 * several global HUD conditions holds.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using UnityEngine;

public class CS_TextHolder : MonoBehaviour
{
	public bool Filled { get; set; }

	public bool Break { get; set; }

	public string StoredFilepath { get; set; }

	public string MyLanguage { get; set; }

	public string CS_Id { get; set; }

	public int LegnthCount { get; set; }

	private void Start()
	{
		this.Break = false;
		// The lists are static and so shared across instances; without clearing, the lines of the
		// previous cutscene would be added in front of this one's.
		CS_TextHolder.PassCS.Clear();
		CS_TextHolder.PassFacesets.Clear();
		CS_TextHolder.PassSpecial.Clear();
		this.MyLanguage = Game_State.CurrentLanguage;
		this.StoredFilepath = Application.dataPath + "/Text/Cutscene/" + this.MyLanguage + "CutScene.xml";
		this.CS_Id = CutSceneBase.CutSceneID;
		this.LoadText();
		this.LoadFaceSets();
		this.LoadSpecialCases();
		Game_State.CountStuff++;
	}

	private void FixedUpdate()
	{
		if (this.Break)
		{
			UnityEngine.Object.Destroy(base.gameObject);
			PC_HUD.SceneState++;
			PC_HUD.DialogId = 0;
			PC_HUD.BattleEndCutsceneTest = false;
			Debug.Log("didit_1");
		}
		else if (PC_HUD.ClearDialog)
		{
			UnityEngine.Object.Destroy(base.gameObject);
			PC_HUD.ClearDialog = false;
			PC_HUD.DialogId = 0;
			PC_HUD.BattleEndCutsceneTest = false;
			Debug.Log("didit_2");
		}
		// These checks run even after Break or ClearDialog, so Destroy may be called twice; Unity
		// defers destruction to the end of the frame, so the rest of this method still runs.
		if (PC_HUD.GlobalController && PC_HUD.Controller && !PC_HUD.BattleEndCutsceneTest && !OV_Controller.SceneLead)
		{
			UnityEngine.Object.Destroy(base.gameObject);
			PC_HUD.DialogId = 0;
			PC_HUD.BattleEndCutsceneTest = false;
			Debug.Log("didit_3");
		}
		if (PC_HUD.Controller && PC_HUD.GlobalController && CutSceneBase.CutSceneActive && BT_Spawn.SpecialCase != "BrickMap2" && !PC_HUD.BattleEndCutsceneTest)
		{
			UnityEngine.Object.Destroy(base.gameObject);
			PC_HUD.BattleEndCutsceneTest = false;
			Debug.Log("didit_4");
		}
		// Filled keeps the spawn to one. LegnthCount is set after the box is created, but the
		// box's Start runs later and reads it through GetComponentInParent.
		if (!this.Filled)
		{
			this.PassThrough();
			this.Filled = true;
			this.LegnthCount = CS_TextHolder.PassCS.Count;
		}
	}

	private void LoadText()
	{
		XmlDocument xmlDocument = new XmlDocument();
		xmlDocument.XmlResolver = null;
		xmlDocument.LoadXml(this.GameAsset.text);
		XmlNodeList xmlNodeList = xmlDocument.SelectNodes("CutSceneData/" + this.CS_Id + "/*");
		foreach (object obj in xmlNodeList)
		{
			XmlNode xmlNode = (XmlNode)obj;
			// Empty elements are dropped here, but face and special nodes are not filtered, so
			// faces can shift against their lines.
			if (xmlNode.InnerText != string.Empty)
			{
				CS_TextHolder.PassCS.Add(xmlNode.InnerText);
			}
			if (xmlNode.InnerText.Contains("Player"))
			{
				xmlNode.InnerText = xmlNode.InnerText.Replace("Player", PC_HUD.Player);
			}
		}
	}

	private void LoadFaceSets()
	{
		XmlDocument xmlDocument = new XmlDocument();
		xmlDocument.XmlResolver = null;
		xmlDocument.LoadXml(this.GameAsset.text);
		XmlNodeList xmlNodeList = xmlDocument.SelectNodes("CutSceneData/" + this.CS_Id + "_FS/*");
		foreach (object obj in xmlNodeList)
		{
			XmlNode xmlNode = (XmlNode)obj;
			// With 4 lines and 6 face nodes, only the first 4 faces are kept.
			if (CS_TextHolder.PassFacesets.Count < CS_TextHolder.PassCS.Count)
			{
				CS_TextHolder.PassFacesets.Add(xmlNode.InnerText);
			}
			if (xmlNode.InnerText.Contains("Player"))
			{
				xmlNode.InnerText = xmlNode.InnerText.Replace("Player", PC_HUD.Player);
			}
		}
	}

	private void LoadSpecialCases()
	{
		XmlDocument xmlDocument = new XmlDocument();
		xmlDocument.XmlResolver = null;
		xmlDocument.LoadXml(this.GameAsset.text);
		XmlNodeList xmlNodeList = xmlDocument.SelectNodes("CutSceneData/" + this.CS_Id + "_SP/*");
		foreach (object obj in xmlNodeList)
		{
			XmlNode xmlNode = (XmlNode)obj;
			if (CS_TextHolder.PassSpecial.Count < CS_TextHolder.PassCS.Count)
			{
				CS_TextHolder.PassSpecial.Add(xmlNode.InnerText);
			}
		}
	}

	private void PassThrough()
	{
		GameObject cutsceneBox = UnityEngine.Object.Instantiate<GameObject>(this.CS_Generic, new Vector2(base.transform.position.x, base.transform.position.y), Quaternion.identity);
		// Making the box a child lets its core find this holder with GetComponentInParent.
		cutsceneBox.transform.parent = base.transform;
		Cutscene_BELNELIX_GenericCore cutsceneCore = cutsceneBox.GetComponentInChildren<Cutscene_BELNELIX_GenericCore>();
		cutsceneCore.CoreLines = CS_TextHolder.PassCS.ToArray();
		cutsceneCore.CoreImages = CS_TextHolder.PassFacesets.ToArray();
		cutsceneCore.CoreSpecial = CS_TextHolder.PassSpecial.ToArray();
	}

	public TextAsset GameAsset;

	public static List<string> PassCS = new List<string>();

	public static List<string> PassFacesets = new List<string>();

	public static List<string> PassSpecial = new List<string>();

	public GameObject CS_Generic;
}

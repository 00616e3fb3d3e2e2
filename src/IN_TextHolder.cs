/*
 * Loads an info message and hands it to a generic info box. Start clears the static PassIN list
 * and fills it with the non-empty elements under "InfoData/<id>". The first FixedUpdate spawns the
 * box as a child holding a copy of the list. When the box sets Break, the holder destroys itself,
 * gives control back to the overworld controller, and may trigger a pending save or item grant.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using UnityEngine;

public class IN_TextHolder : MonoBehaviour
{
	public bool Filled { get; set; }

	public bool Break { get; set; }

	public string StoredFilepath { get; set; }

	public string MyLanguage { get; set; }

	public string IN_Id { get; set; }

	public int LegnthCount { get; set; }

	private void Start()
	{
		IN_TextHolder.PassIN.Clear();
		this.MyLanguage = Game_State.CurrentLanguage;
		this.StoredFilepath = Application.dataPath + "/Text/Info/" + this.MyLanguage + "Info.xml";
		this.IN_Id = OVPC_HUD.InfoID;
		this.LoadText();
	}

	private void FixedUpdate()
	{
		if (this.Break)
		{
			UnityEngine.Object.Destroy(base.gameObject);
			PC_HUD.SceneState++;
			PC_HUD.DialogId = 0;
			OV_Controller.Controller = true;
			// A pending save turns into a special save only when Angel2 is at most 1; otherwise
			// SaveOnEnd stays set.
			if (OV_Controller.SaveOnEnd && OV_Controller.Angel2 <= 1)
			{
				OV_Controller.SaverSpecial = true;
				OV_Controller.SaveOnEnd = false;
			}
			// The request flag is cleared so that the grant of 3 "ChickenSm" fires only once.
			if (OV_Controller.GiveItemOnEnd)
			{
				OV_Controller.ItemOnEnd = true;
				OV_Controller.ItemOnEndNum = 3;
				OV_Controller.ItemOnEndType = "ChickenSm";
				OV_Controller.GiveItemOnEnd = false;
			}
		}
		else if (PC_HUD.ClearDialog)
		{
			UnityEngine.Object.Destroy(base.gameObject);
			PC_HUD.ClearDialog = false;
			PC_HUD.DialogId = 0;
			OV_Controller.Controller = true;
		}
		if (!this.Filled)
		{
			this.PassThrough();
			this.Filled = true;
			this.LegnthCount = IN_TextHolder.PassIN.Count;
		}
	}

	private void LoadText()
	{
		XmlDocument xmlDocument = new XmlDocument();
		xmlDocument.XmlResolver = null;
		xmlDocument.LoadXml(this.GameAsset.text);
		XmlNodeList xmlNodeList = xmlDocument.SelectNodes("InfoData/" + this.IN_Id + "/*");
		foreach (object obj in xmlNodeList)
		{
			XmlNode xmlNode = (XmlNode)obj;
			if (xmlNode.InnerText != string.Empty)
			{
				IN_TextHolder.PassIN.Add(xmlNode.InnerText);
			}
		}
	}

	private void PassThrough()
	{
		GameObject infoBox = UnityEngine.Object.Instantiate<GameObject>(this.IN_Generic, new Vector2(base.transform.position.x, base.transform.position.y), Quaternion.identity);
		infoBox.transform.parent = base.transform;
		Info_BELNELIX_GenericCore infoCore = infoBox.GetComponentInChildren<Info_BELNELIX_GenericCore>();
		infoCore.CoreLines = IN_TextHolder.PassIN.ToArray();
	}

	public TextAsset GameAsset;

	public static List<string> PassIN = new List<string>();

	public GameObject IN_Generic;
}

using System.Collections.Generic;
using System.Xml;
using UnityEngine;

/// <summary>
/// Same loading as TELRIVAN_TextHolder, but it spawns one box at the holder's position and has no
/// TutOut flag or end prompt.
/// </summary>
public class TU_TextHolder : MonoBehaviour //Different from textholder because it has to know what to expect (So we can use keywords system)
{
    /// <summary>
    /// Shared static list, cleared in Start, so only one holder's lines are held at a time.
    /// </summary>
    public static List<string> PassTU = new List<string>();
    
    public TextAsset GameAsset;
    public bool Filled {get;set;}
    public bool Break {get;set;}
    public string StoredFilepath {get;set;}
    public string MyLanguage {get;set;}
    public GameObject TU_Generic;
    public string TU_Id {get;set;}
    public int LegnthCount {get;set;}


    private void Start() {
        PassTU.Clear();
        MyLanguage = Game_State.CurrentLanguage;
        StoredFilepath = Application.dataPath + "/Text/Tutorial/" + MyLanguage + "Tutorial.xml";
        TU_Id = PC_HUD.TutorialID;
        LoadText();
    }

    private void FixedUpdate() {
        if (Break) {
            // Destroy is deferred, so the control flags below are still restored this step.
            Destroy(gameObject);
            PC_HUD.SceneState++;
            PC_HUD.DialogId = 0;
            PC_HUD.Controller = true;
            PC_HUD.GlobalController = true;
        } else if (PC_HUD.ClearDialog) {
            Destroy(gameObject);
            PC_HUD.ClearDialog = false;
            PC_HUD.DialogId = 0;
            PC_HUD.Controller = true;
            PC_HUD.GlobalController = true;
        }

        if (!Filled) {
            PassThrough();
            Filled = true;
            LegnthCount = PassTU.Count;
        }
    }

    void LoadText () {
    XmlDocument xmlDoc = new XmlDocument(); // xmlDoc is the new xml document.
        xmlDoc.XmlResolver = null;
        xmlDoc.LoadXml(GameAsset.text); // load the file.
        // An ID missing from the file yields an empty list. Elements with empty text are skipped.
        XmlNodeList nodeList = xmlDoc.SelectNodes("TutorialData/" + TU_Id + "/*");
            foreach (XmlNode node in nodeList) {
                if (node.InnerText != string.Empty) {
                    PassTU.Add(node.InnerText);
                }   
            }
    }
    
    private void PassThrough() {  //Pass Data from Parent to Child
        // The box is placed at the holder's own position.
        GameObject newObject = Instantiate(TU_Generic, new Vector2(transform.position.x, transform.position.y), Quaternion.identity);
        newObject.transform.parent = transform;

        Tutorial_BELNELIX_GenericCore Tutorial_BELNELIX_GenericCoreObj = newObject.GetComponentInChildren<Tutorial_BELNELIX_GenericCore>();
        Tutorial_BELNELIX_GenericCoreObj.CoreLines = PassTU.ToArray();
 }
}

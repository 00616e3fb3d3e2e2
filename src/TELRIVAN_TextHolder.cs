/*
 * Reads the lines for one tutorial ID into the shared static PassTU list. On the first FixedUpdate
 * it hands them to a child text box, then waits for the box, the HUD or a battle end to close it.
 * Start must finish before FixedUpdate: PassThrough depends on PassTU and TU_Id.
 */
using System.Collections.Generic;
using System.Xml;
using UnityEngine;

/// <summary>
/// Loads the lines for PC_HUD.TutorialID and spawns a top or bottom box carrying them. Break or
/// ClearDialog destroys it and returns control; Break also confirms the box's DialogueBase.
/// </summary>
public class TELRIVAN_TextHolder : MonoBehaviour
{
    /// <summary>
    /// PassTU is static and cleared in Start, so a new holder drops the lines of any earlier one.
    /// </summary>
    public static List<string> PassTU = new List<string>();
    
    public TextAsset GameAsset;
    public bool Filled {get;set;}
    public bool Break {get;set;}
    public string StoredFilepath {get;set;}
    public string MyLanguage {get;set;}
    public GameObject TELRIVAN_GenericTop;
    public GameObject TELRIVAN_GenericBottum;
    public string TU_Id {get;set;}
    public int LegnthCount {get;set;}
    public GameObject ThumbGoEnd;


    private void Start() {
        PassTU.Clear();
        MyLanguage = Game_State.CurrentLanguage;
        StoredFilepath = Application.dataPath + "/Text/Tutorial/" + MyLanguage + "Tutorial.xml";
        TU_Id = PC_HUD.TutorialID;
        LoadText();
        // TutOut stays true until the Break or ClearDialog branch clears it.
        PC_HUD.TutOut = true;
    }

    private void FixedUpdate() {
        // Break wins over ClearDialog. Destroy waits until the end of the frame, so the HUD resets
        // below still run. The end prompt appears only once no enemies remain, and never in scene
        // "Tutorial3".
        if (Break) {
            if (PC_HUD.EnemyCount <= 0 && PC_HUD.SceneId != "Tutorial3") {
                Instantiate(ThumbGoEnd, new Vector2(0f, 0f), transform.rotation);
            }

            Destroy(gameObject);
            PC_HUD.SceneState++;
            PC_HUD.DialogId = 0;
            PC_HUD.Controller = true;
            PC_HUD.GlobalController = true;

            PC_HUD.TutOut = false;

            // A box with dialogue rules (DialogueBase) is confirmed with its text: they close it
            // in their Update, which follows this step.
            DialogueBase dialogue = GetComponent<DialogueBase>();
            if (dialogue != null) {
                dialogue.Break = true;
            }

        } else if (PC_HUD.ClearDialog) { //If diaglog is clear from Elsewhere
            
            if (PC_HUD.EnemyCount <= 0 && PC_HUD.SceneId != "Tutorial3") {
                Instantiate(ThumbGoEnd, new Vector2(0f, 0f), transform.rotation);
            }
            
            Destroy(gameObject);
            PC_HUD.ClearDialog = false;

            PC_HUD.DialogId = 0;
            PC_HUD.Controller = true;
            PC_HUD.GlobalController = true;
            
            PC_HUD.TutOut = false;
        } else if (PC_HUD.BattleEnd && TU_Id == "U_ET_Blind") {
            Destroy(gameObject);
            PC_HUD.ClearDialog = false;
            PC_HUD.DialogId = 0;
        }

        // LegnthCount is set in the same step the child is spawned, before the child's Start reads
        // it.
        if (!Filled) {
            PassThrough();
            Filled = true;
            LegnthCount = PassTU.Count;
        }
    }

    void LoadText () {
    XmlDocument xmlDoc = new XmlDocument(); // xmlDoc is the new xml document.
        // Clearing the resolver keeps external DTDs and entities from being fetched. The lines
        // come from GameAsset, not from StoredFilepath.
        xmlDoc.XmlResolver = null;
        xmlDoc.LoadXml(GameAsset.text); // load the file.
        // Takes every child element of the TU_Id element under the root. Example: three children,
        // one of them empty, yields two lines.
        XmlNodeList nodeList = xmlDoc.SelectNodes("TutorialData/" + TU_Id + "/*");
            foreach (XmlNode node in nodeList) {
                if (node.InnerText != string.Empty) {
                    PassTU.Add(node.InnerText);
                }   
            }
    }
    
    private void PassThrough() {  //Pass Data from Parent to Child
        // An ID with both "U_" and "D_" spawns two boxes, and one with neither spawns none.
        // Parenting lets the core find this holder through GetComponentInParent.
        if (TU_Id.Contains("U_")) {
            GameObject newObject = Instantiate(TELRIVAN_GenericTop, new Vector2(180, 30), Quaternion.identity);
            newObject.transform.parent = transform;

            TELRIVAN_Tutorial_BELNELIX_GenericCore TELRIVAN_Tutorial_BELNELIX_GenericCoreObj = newObject.GetComponentInChildren<TELRIVAN_Tutorial_BELNELIX_GenericCore>();
            TELRIVAN_Tutorial_BELNELIX_GenericCoreObj.CoreLines = PassTU.ToArray();
        }

        if (TU_Id.Contains("D_")) {
            GameObject newObject = Instantiate(TELRIVAN_GenericBottum, new Vector2(180, 30), Quaternion.identity);
            newObject.transform.parent = transform;

            TELRIVAN_Tutorial_BELNELIX_GenericCore TELRIVAN_Tutorial_BELNELIX_GenericCoreObj = newObject.GetComponentInChildren<TELRIVAN_Tutorial_BELNELIX_GenericCore>();
            TELRIVAN_Tutorial_BELNELIX_GenericCoreObj.CoreLines = PassTU.ToArray();
        }
  }
}

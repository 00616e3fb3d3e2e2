using UnityEngine;

public class TextReplace : MonoBehaviour
{
    private string lastText;

    // Start is called before the first frame update
    void Start()
    {
        // Every occurrence of "Player" is replaced, including inside longer words.
        GetComponent<TextMesh>().text = GetComponent<TextMesh>().text.Replace("Player", PC_HUD.Player);
        lastText = GetComponent<TextMesh>().text;

    }

    // Update is called once per frame
    void Update()
    {
        // Repeated each frame so text set after Start is also substituted.
        if (GetComponent<TextMesh>().text == lastText) return;
        GetComponent<TextMesh>().text = GetComponent<TextMesh>().text.Replace("Player", PC_HUD.Player);
        lastText = GetComponent<TextMesh>().text;
    }
}

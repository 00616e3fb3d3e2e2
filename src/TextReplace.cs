using UnityEngine;

public class TextReplace : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Every occurrence of "Player" is replaced, including inside longer words.
        GetComponent<TextMesh>().text = GetComponent<TextMesh>().text.Replace("Player", PC_HUD.Player);

    }

    // Update is called once per frame
    void Update()
    {
        // Repeated each frame so text set after Start is also substituted.
        GetComponent<TextMesh>().text = GetComponent<TextMesh>().text.Replace("Player", PC_HUD.Player);
    }
}

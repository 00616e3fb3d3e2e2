// Stand-in for the outside text-typing component Typewriter. Not its code: written from its one
// caller, which calls Advance() when the player asks for the next text. It holds a list of lines
// and types the current one out a few characters a frame; Advance() completes a line still being
// typed, or else moves on to the next line (after the last one it shows nothing and is Finished).
// What it shows goes to the text component on its own object (UILabel, TextMesh or UI.Text).
using UnityEngine;

public class Typewriter : MonoBehaviour
{
    public string[] Lines = new string[0];
    public float CharactersPerSecond = 30f;

    public int LineIndex { get; private set; }
    public string text { get; private set; } = "";
    public bool Finished { get { return LineIndex >= Lines.Length; } }
    public bool LineComplete { get { return Finished || shown >= (Lines[LineIndex] ?? "").Length; } }

    private float shown;

    void Start()
    {
        Show();
    }

    void Update()
    {
        if (LineComplete) return;
        shown += CharactersPerSecond * Time.deltaTime;
        Show();
    }

    public void Advance()
    {
        if (Finished) return;
        if (LineComplete)
        {
            LineIndex++;
            shown = 0f;
        }
        else
        {
            shown = (Lines[LineIndex] ?? "").Length;
        }
        Show();
    }

    private void Show()
    {
        if (Finished)
        {
            text = "";
        }
        else
        {
            string line = Lines[LineIndex] ?? "";
            text = line.Substring(0, Mathf.Min(line.Length, (int)shown));
        }
        UILabel label = GetComponent<UILabel>();
        if (label != null) label.text = text;
        TextMesh mesh = GetComponent<TextMesh>();
        if (mesh != null) mesh.text = text;
        UnityEngine.UI.Text uiText = GetComponent<UnityEngine.UI.Text>();
        if (uiText != null) uiText.text = text;
    }
}

// Stand-in for the outside text-typing component Typewriter. Not its code: written from its
// callers. It holds the lines of a text box and types the current one out a few characters a
// frame; Advance() completes a line still being typed, or else moves on to the next line (after
// the last one it shows nothing and is Finished). What it shows goes to the text component on its
// own object (UILabel, TextMesh or UI.Text).
using UnityEngine;

public class Typewriter : MonoBehaviour
{
    public string[] Lines = new string[0];

    public int LineIndex { get; private set; }
    public bool Finished { get { return LineIndex >= Lines.Length; } }
    /// <summary>A line is still being typed out.</summary>
    public bool Typing { get { return !Finished && shown < (Lines[LineIndex] ?? "").Length; } }

    private const float CharactersPerSecond = 30f;
    private float shown;

    void Update()
    {
        if (!Typing) return;
        shown += CharactersPerSecond * Time.deltaTime;
        Show();
    }

    public void Advance()
    {
        if (Finished) return;
        if (Typing)
        {
            shown = (Lines[LineIndex] ?? "").Length;
        }
        else
        {
            LineIndex++;
            shown = 0f;
        }
        Show();
    }

    private void Show()
    {
        string text = Finished ? "" : (Lines[LineIndex] ?? "").Substring(0, Mathf.Min((Lines[LineIndex] ?? "").Length, (int)shown));
        UILabel label = GetComponent<UILabel>();
        if (label != null) label.text = text;
        TextMesh mesh = GetComponent<TextMesh>();
        if (mesh != null) mesh.text = text;
        UnityEngine.UI.Text uiText = GetComponent<UnityEngine.UI.Text>();
        if (uiText != null) uiText.text = text;
    }
}

// Stand-in for the NGUI package's UILabel and UI2DSprite, in the global namespace as the scripts
// use them. Not NGUI's code: plain holders of what the scripts set; nothing is drawn.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    public Color color { get; set; } = Color.white;
    public int depth { get; set; }
    public float alpha { get { return color.a; } set { Color c = color; c.a = value; color = c; } }
}

public class UILabel : UIWidget
{
    public string text { get; set; } = "";
    public int fontSize { get; set; }
}

public class UI2DSprite : UIWidget
{
    public Sprite sprite2D { get; set; }
    public float fillAmount { get; set; } = 1f;
}

// Stand-in for TextMeshPro: text components that keep their text and colour, and a dropdown that
// keeps its chosen index. Nothing is drawn.

namespace TMPro
{
    public class TMP_Text : UnityEngine.UI.Graphic
    {
        public string text = "";
    }

    public class TextMeshProUGUI : TMP_Text { }

    public class TMP_Dropdown : UnityEngine.UI.Selectable
    {
        public int value;
    }
}

// Stand-in for Unity's UI module and TextMeshPro: only the members the mod, the example and the tests call.
using UnityEngine;
using UnityEngine.UI;

namespace UnityEngine.UI
{
    public struct ColorBlock
    {
        public Color normalColor, highlightedColor, pressedColor, selectedColor, disabledColor;
        public float colorMultiplier;
    }

    public class Image : MonoBehaviour { public Sprite sprite; public Color color = Color.white; }
    public class Selectable : MonoBehaviour { public ColorBlock colors; public Image image; }
}

namespace TMPro
{
    public class TMP_Text : MonoBehaviour { public Color color; }
    public class TMP_InputField : Selectable { }
}

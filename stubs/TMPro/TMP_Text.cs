// Stand-in for TextMesh Pro (TMPro): text components as data.
namespace TMPro
{
    public abstract partial class TMP_Text : UnityEngine.UI.Graphic
    {
        public string text = "";
    }

    public partial class TextMeshProUGUI : TMP_Text { }

    public partial class TextMeshPro : TMP_Text { }
}

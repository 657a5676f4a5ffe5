// Stand-in for TextMesh Pro (TMPro): text components as data.
namespace TMPro
{
    public abstract class TMP_Text : UnityEngine.UI.Graphic { }
}

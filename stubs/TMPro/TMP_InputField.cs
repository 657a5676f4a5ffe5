// Stand-in for TextMesh Pro's input field (TMPro.TMP_InputField): the typed text as data.
namespace TMPro
{
    public partial class TMP_InputField : UnityEngine.UI.Selectable
    {
        public string text = "";
    }
}

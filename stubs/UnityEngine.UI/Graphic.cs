// Stand-in for the engine's (Unity's) UI graphics (UnityEngine.UI Graphic, Image): colour and sprite held as data.
namespace UnityEngine.UI
{
    public abstract partial class Graphic : MonoBehaviour
    {
        public Color color = Color.white;

        // The engine gives every UI graphic a RectTransform: an object built without one gets it here.
        public RectTransform rectTransform => transform as RectTransform ?? gameObject.AddComponent<RectTransform>();
    }

    public partial class Image : Graphic
    {
        public Sprite sprite;
    }
}

// Stand-in for the engine's (Unity's) UI package (UnityEngine.UI): plain components; the host clicks by invoking them.
// Layout and canvas helpers hold no state the game reads; they exist so scenes and prefabs can name them.
namespace UnityEngine.UI
{
    public partial class CanvasScaler : MonoBehaviour { }

    public partial class GraphicRaycaster : MonoBehaviour { }

    public partial class AspectRatioFitter : MonoBehaviour { }

    public partial class ContentSizeFitter : MonoBehaviour { }

    public partial class LayoutElement : MonoBehaviour { }

    public abstract partial class LayoutGroup : MonoBehaviour { }

    public partial class GridLayoutGroup : LayoutGroup { }

    public abstract partial class HorizontalOrVerticalLayoutGroup : LayoutGroup { }

    public partial class HorizontalLayoutGroup : HorizontalOrVerticalLayoutGroup { }
}

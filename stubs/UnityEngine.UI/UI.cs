// Stand-in for the engine's (Unity's) UI package (UnityEngine.UI): plain components; the host clicks by invoking them.
namespace UnityEngine.UI
{
    public abstract class Graphic : MonoBehaviour { }

    public class Image : Graphic { }

    public class Button : MonoBehaviour { }

    public class InputField : MonoBehaviour { }

    public class Dropdown : MonoBehaviour { }

    public class CanvasScaler : MonoBehaviour { }

    public class GraphicRaycaster : MonoBehaviour { }

    public class AspectRatioFitter : MonoBehaviour { }

    public class ContentSizeFitter : MonoBehaviour { }

    public class LayoutElement : MonoBehaviour { }

    public abstract class LayoutGroup : MonoBehaviour { }

    public class GridLayoutGroup : LayoutGroup { }

    public abstract class HorizontalOrVerticalLayoutGroup : LayoutGroup { }

    public class HorizontalLayoutGroup : HorizontalOrVerticalLayoutGroup { }
}

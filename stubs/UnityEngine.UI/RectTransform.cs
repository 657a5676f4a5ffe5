// Stand-in for the engine's (Unity's) RectTransform, Canvas, RenderMode and RectTransformUtility: a Transform with
// anchors, pivot and size as data; anchoredPosition is the local position's x/y; conversions computed plainly.
namespace UnityEngine
{
    public partial class RectTransform : Transform
    {
        public Vector2 anchorMin = new Vector2(0.5f, 0.5f);
        public Vector2 anchorMax = new Vector2(0.5f, 0.5f);
        public Vector2 pivot = new Vector2(0.5f, 0.5f);
        public Vector2 sizeDelta = new Vector2(100f, 100f);

        public Vector2 anchoredPosition
        {
            get { Vector3 p = localPosition; return new Vector2(p.x, p.y); }
            set { Vector3 p = localPosition; localPosition = new Vector3(value.x, value.y, p.z); }
        }

        // The rectangle in local space: its size is sizeDelta plus the anchors' share of the parent's size,
        // placed so that the pivot sits at the local origin.
        public Rect rect
        {
            get
            {
                Vector2 size = sizeDelta;
                if (parent is RectTransform p)
                {
                    Vector2 ps = p.rect.size;
                    size += new Vector2(ps.x * (anchorMax.x - anchorMin.x), ps.y * (anchorMax.y - anchorMin.y));
                }
                return new Rect(-pivot.x * size.x, -pivot.y * size.y, size.x, size.y);
            }
        }
    }

    public enum RenderMode { ScreenSpaceOverlay = 0, ScreenSpaceCamera = 1, WorldSpace = 2 }

    public partial class Canvas : Behaviour
    {
        public RenderMode renderMode = RenderMode.ScreenSpaceOverlay;
        public Camera worldCamera;
    }

    public static partial class RectTransformUtility
    {
        // Overlay (cam null): a screen pixel is a world unit. With a camera: the camera's ScreenToWorldPoint at the
        // rect's depth. Then into the rect's local space.
        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam,
            out Vector2 localPoint)
        {
            Vector3 world = new Vector3(screenPoint.x, screenPoint.y, rect.position.z);
            if (cam != null)
            {
                world = cam.ScreenToWorldPoint(new Vector3(screenPoint.x, screenPoint.y,
                    rect.position.z - cam.transform.position.z));
                world.z = rect.position.z;
            }
            Vector3 local = rect.InverseTransformPoint(world);
            localPoint = new Vector2(local.x, local.y);
            return true;
        }
    }
}

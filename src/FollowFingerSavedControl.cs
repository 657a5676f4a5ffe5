using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

/// <summary>
/// Moves this control under the pointer while it is held down. Each frame it reads
/// Input.mousePosition, so the control follows the touch until release.
/// </summary>
public class FollowFingerSavedControl : MonoBehaviour, IPointerDownHandler,IPointerUpHandler
{
    private RectTransform targetRectTransform;
    public Canvas canvas;
    private bool updatemypos;
    void Start()
    {
        targetRectTransform = GetComponent<RectTransform>();
    }

    void Update()
    {
        if (!updatemypos)
        {
            return;
        }
        // 将输入屏幕坐标位置转换为本地坐标位置
        Vector2 localPoint;
        // A canvas in ScreenSpaceCamera mode needs its camera for the conversion. Overlay takes
        // null.
        if (canvas.renderMode == RenderMode.ScreenSpaceCamera)
        {
            RectTransformUtility.ScreenPointToLocalPointInRectangle((targetRectTransform.parent as RectTransform), Input.mousePosition, canvas.worldCamera, out localPoint);
        }
        else
        {
            RectTransformUtility.ScreenPointToLocalPointInRectangle((targetRectTransform.parent as RectTransform), Input.mousePosition, null, out localPoint);
        }
        // 设置控件的位置
        Vector2 pivotOffset = (targetRectTransform.parent as RectTransform).rect.size * (targetRectTransform.anchorMin - (targetRectTransform.parent as RectTransform).pivot);
        // The offset is the anchor's point in the parent, so subtracting it places the pivot at the
        // touch point. For a 1920x1080 parent with pivot 0.5 and anchorMin 0 it is -960,-540.
        targetRectTransform.anchoredPosition = localPoint- pivotOffset;
    }
    public void OnPointerDown(PointerEventData eventData)
    {

        updatemypos = true;
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        updatemypos = false;
    }
}

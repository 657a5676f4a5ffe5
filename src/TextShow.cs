/*
 * Shows one on-screen message at a time through the label of the TextShow that ran Awake last.
 * Show logs the text, styles and places the label, shows it, and restarts a timer that hides it
 * after surtime seconds. Without a live instance and label, only the log line is written.
 */
using TMPro;
using UnityEngine;

/// <summary>
/// 字号, 值为字的大小
/// </summary>
public enum FontSize
{
    Small = 24,
    Large = 48
}

/// <summary>
/// 屏幕上的提示文字. 场景中放一个带文字组件的 TextShow; 文字同时写入日志.
/// </summary>
public class TextShow : MonoBehaviour
{
    public TMP_Text label;

    private static TextShow instance;

    private void Awake()
    {
        instance = this;
        if (label != null) label.gameObject.SetActive(false);
    }

    public static void Show(string text, FontSize fontSize, float surtime, Color color, Vector2 rectTransformPosition = default)
    {
        Show(0, text, fontSize, surtime, color, rectTransformPosition);
    }

    /// <summary>
    /// 显示 surtime 秒 (新的文字替换旧的); ownerid 是显示它的物体
    /// </summary>
    public static void Show(int ownerid, string text, FontSize fontSize, float surtime, Color color, Vector2 rectTransformPosition)
    {
        Debug.Log("[text] " + text);
        if (instance == null || instance.label == null) return;
        var label = instance.label;
        label.text = text;
        // default(Color) is all zero, transparent black, and is treated as white.
        label.color = color == default(Color) ? Color.white : color;
        // The scale is relative to Small: Large gives 48/24 = 2.
        label.transform.localScale = Vector3.one * ((float)fontSize / (float)FontSize.Small);
        if (label.transform is RectTransform rect) rect.anchoredPosition = rectTransformPosition;
        else label.transform.localPosition = rectTransformPosition;
        label.gameObject.SetActive(true);
        // Cancels the earlier hide timer, so it cannot cut the new message short.
        instance.CancelInvoke(nameof(Hide));
        instance.Invoke(nameof(Hide), surtime);
    }

    private void Hide()
    {
        if (label != null) label.gameObject.SetActive(false);
    }
}

using UnityEngine;
using Febucci.UI;

/// <summary>
/// GameObject extensions for overhead text.
/// </summary>
public static class TextAppend
{
    /// <summary>
    /// 显示头顶文字
    /// </summary>
    /// <param name="self"></param>
    /// <param name="text"></param>
    /// <param name="fontSize"></param>
    /// <param name="surtime"></param>
    public static void ShowHeadText(this GameObject self, string text, FontSize fontSize= FontSize.Small,float surtime= 1f, Color color = default, Vector2 rectTransformPosition = default) {
        // The instance ID ties the text to this object. A default color and position are passed on
        // unchanged.
        TextShow.Show(self.GetInstanceID(), text, fontSize, surtime, color, rectTransformPosition);
     
    }

   

   
}

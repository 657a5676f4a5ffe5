/*
 * Turns the pointer's screen position from the Daifu MousePos action into a world point through
 * the main camera, and gives the unit direction from the player's body center to that point.
 */
using UnityEngine;

/// <summary>
/// 指针 (鼠标或触摸) 的位置与方向
/// </summary>
public class InputCenter
{
    /// <summary>
    /// 指针在世界中的位置
    /// </summary>
    public Vector2 GetTouchMousePoint()
    {
        Vector2 screen = GameCenter.instance.M_PlayerInput.Daifu.MousePos.ReadValue<Vector2>();
        Camera camera = Camera.main;
        // Without a main camera the raw screen position is returned unconverted.
        if (camera == null) return screen;
        return camera.ScreenToWorldPoint(screen);
    }

    /// <summary>
    /// 从玩家身体中心指向指针的单位向量
    /// </summary>
    public Vector2 GetTouchMouseDirection()
    {
        Vector2 from = Vector2.zero;
        var player = GameCenter.instance.Player;
        if (player != null)
        {
            Transform center = player.M_BodyOffset.body_centerbone;
            from = center != null ? center.position : player.transform.position;
        }
        return (GetTouchMousePoint() - from).normalized;
    }
}

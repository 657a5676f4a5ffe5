using Com.LuisPedroFonseca.ProCamera2D;

/// <summary>
/// 镜头震动的强度, 值为 ProCamera2DShake 的预设序号
/// </summary>
public enum CameraShakeID
{
    Light = 0,
    Mid = 1
}

public static class CameraShakeExtensions
{
    /// <summary>
    /// 按强度播放震动预设, 不写强度时为 Light
    /// </summary>
    public static void Shake(this ProCamera2DShake cameraShake, CameraShakeID id = CameraShakeID.Light)
    {
        cameraShake.Shake((int)id);
    }
}

/// <summary>
/// 物理层的遮罩
/// </summary>
public static class Tag
{
    /// <summary>
    /// 地面 (层 3)
    /// </summary>
    public const int ground = 1 << 3;
    /// <summary>
    /// 挡路的障碍 (层 14)
    /// </summary>
    public const int Wall = 1 << 14;
    /// <summary>
    /// 平台 (层 17)
    /// </summary>
    public const int platform = 1 << 17;
}

/// <summary>
/// 角色所在层的遮罩
/// </summary>
public static class layer
{
    /// <summary>
    /// 玩家 (层 9)
    /// </summary>
    public const int human = 1 << 9;
}

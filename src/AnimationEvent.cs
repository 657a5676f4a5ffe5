using System;

/// <summary>
/// 动画事件: 状态 animation_fullhashname 播放到 normalizedTime 时执行 action
/// </summary>
public class AnimationEvent
{
    public float normalizedTime;
    public int animation_fullhashname;
    public Action action;
}

/// <summary>
/// RunAnimationEventController 每个动画层的一项记录
/// </summary>
public class Hashname_AnimationEvent
{
}

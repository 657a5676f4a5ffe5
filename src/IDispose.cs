/// <summary>
/// 可释放的服务或物体, SingletonServiceLocator.DestroyInstance 时调用
/// </summary>
public interface IDispose
{
    /// <summary>
    /// 是否允许外界销毁
    /// </summary>
    bool IsOtherCanDispose { get; set; }
    void Dispose();
}

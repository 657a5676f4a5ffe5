/// <summary>
/// 可释放的服务或物体, SingletonServiceLocator.DestroyInstance 时调用
/// </summary>
public interface IDispose
{
    void Dispose();
}

/*
 * Checks the service locator's lifetime rules: registering a type again replaces its instance,
 * DestroyInstance() disposes the scene services and drops them, and a service registered with
 * false is still returned, as the same object, by a locator created afterwards.
 */
using Xunit;

public class ServiceLocatorTests
{
    /// <summary>
    /// Implements IDispose so that DestroyInstance has something to call, and records the call in
    /// disposed.
    /// </summary>
    class Service : IDispose
    {
        public bool disposed;
        public bool IsOtherCanDispose { get; set; }
        public void Dispose() => disposed = true;
    }

    class Kept { }

    [Fact]
    public void RegisterReplacesAndDestroyDisposesSceneServices()
    {
        SingletonServiceLocator.DestroyInstance(true);
        SingletonServiceLocator.CreateSingletonServiceLocator();
        SingletonServiceLocator.RegisterService<Service>();
        var first = SingletonServiceLocator.GetService<Service>();
        SingletonServiceLocator.RegisterService<Service>();
        var second = SingletonServiceLocator.GetService<Service>();
        Assert.NotSame(first, second);

        SingletonServiceLocator.RegisterService<Kept>(false);
        var kept = SingletonServiceLocator.GetService<Kept>();
        // Called without arguments, so only the scene services go; Kept must survive this call.
        SingletonServiceLocator.DestroyInstance();
        Assert.True(second.disposed);

        SingletonServiceLocator.CreateSingletonServiceLocator();
        Assert.Null(SingletonServiceLocator.GetService<Service>());
        Assert.Same(kept, SingletonServiceLocator.GetService<Kept>());
        SingletonServiceLocator.DestroyInstance(true);
    }
}

/*
 * Keeps one object per type in two registries: a per-instance dictionary that DestroyInstance
 * clears, and a static dictionary that survives unless its destruction is requested.
 * CreateSingletonServiceLocator must run before any registration or lookup, because both
 * dereference Instance and the static dictionary. Lookups check the clearable registry first and
 * fall back to the persistent one. Registering creates the object with its parameterless
 * constructor.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// 服务定位器的单例基类,每个类只能创建else/OnLoadDestroy一份一个
/// </summary>
public class SingletonServiceLocator 
{
    public static SingletonServiceLocator Instance;  //单例,只有一个'  

    private static Dictionary<Type, object> servicesNoDestroy;

    private Dictionary<Type, object> services;   //取得服务的字典  
    /// <summary>
    /// 获得服务
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <returns></returns>
    public static T GetService<T>() where T : class
    {
        Type serviceType = typeof(T);

        object service;
        // After DestroyInstance sets services to null, this lookup throws until
        // CreateSingletonServiceLocator runs again.
        if (Instance.services.TryGetValue(serviceType, out service) && service != null)
        {
            return (T)service;
        }
        object service_;
        if (servicesNoDestroy.TryGetValue(serviceType, out service_))
        {
            return (T)service_;
        }
        return null;
    }
    /// <summary>
    /// 创建一个ServiceLocator  
    /// </summary>
    /// <returns></returns>
    public static SingletonServiceLocator CreateSingletonServiceLocator()
    {
        if (Instance == null)
        {
            Instance = new SingletonServiceLocator();
        }

        if (Instance.services == null)
        {
            Instance.services = new();
        }

        if (servicesNoDestroy == null)
        {
            servicesNoDestroy = new();
        }

        return Instance;
    }

    /// <summary>
    /// 注册服务
    /// </summary>
    public static void RegisterService<T>(bool OnLoadDestroy = true) where T : new()
    {
        Type serviceType = typeof(T);
        // A clearable registration always replaces any earlier object of the same type, so that
        // object's state is lost.
        if (OnLoadDestroy)
        {
            if (!Instance.services.ContainsKey(serviceType)) //如果当前不包含
            {
                var service = new T();
                Instance.services.Add(serviceType, service);
            }
            else         //如果当前包含
            {
                var service = new T();
                Instance.services[serviceType] = service;  //覆盖之前游戏的service
            }
        }

        // A persistent registration is created only once, and later calls for the same type are
        // ignored.
        if (!OnLoadDestroy && !servicesNoDestroy.ContainsKey(serviceType)) //如果当前不包含
        {
            var service = new T();
            servicesNoDestroy.Add(serviceType, service);
        }
    }

    /// <summary>
    /// 当前以注册的服务解除  一般用于返回标题页面使用
    /// </summary>
    public static void DestroyInstance(bool DestroyNoDestroy = false)
    {
        // Objects that implement IDispose are disposed before the registry is dropped.
        if (Instance != null && Instance.services != null)
        {
            foreach (var item in Instance.services)
            {
                (item.Value as IDispose)?.Dispose();
            }
        }
        if (Instance != null && Instance.services != null)
        {
            Instance.services.Clear();
            // Instance is kept, and CreateSingletonServiceLocator will give it a fresh dictionary.
            Instance.services = null;
        }

        // Persistent services are disposed and dropped only when the caller asks for it.
        if (DestroyNoDestroy && servicesNoDestroy != null)
        {
            foreach (var item in servicesNoDestroy)
            {
                (item.Value as IDispose)?.Dispose();
            }
            servicesNoDestroy.Clear();
            servicesNoDestroy = null;
        }
    }

    /// <summary>
    /// 销毁
    /// </summary>
    public static void DestroyService()
    {
        // Only forgets the instance. Services are not disposed, which is DestroyInstance's job.
        Instance = null;
    }
}

using System;
using System.Runtime.CompilerServices;
using UnityEngine.Events;

/// <summary>
/// 事件模板 不接收参数
/// </summary>
public class EventTemplate
{
    //创建事件
    public event Action OnEventTriggered;

    //添加订阅者
    public void AddListener(Action listener)
    {
        OnEventTriggered += listener;
    }

    //删除订阅者
    public void RemoveListener(Action listener)
    {
        OnEventTriggered -= listener;
    }

    /// <summary>
    /// 清除所有订阅
    /// </summary>
    public void ClearListener()
    {
        // Drops every subscriber at once.
        OnEventTriggered = null;
    }

    //触发事件
    public void TriggerEvent()
    {
        // Does nothing when there are no subscribers.
        OnEventTriggered?.Invoke();
    }
}

/// <summary>
/// 事件模板 接收泛型参数
/// </summary>
/// <typeparam name="T"></typeparam>
public class UnityEventTemplate<T>
{
    //创建事件
    public event Action<T> OnEventTriggered;

    //添加订阅者
    public void AddListener(Action<T> listener)
    {
        OnEventTriggered += listener;
    }

    //删除订阅者
    public void RemoveListener(Action<T> listener)
    {
        OnEventTriggered -= listener;
    }

    //触发事件
    public void TriggerEvent(T item)
    {
        // Does nothing when there are no subscribers.
        OnEventTriggered?.Invoke(item);
    }
}

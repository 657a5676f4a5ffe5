using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 场景中一个已注册的物体, 以及它实现的接口 (未实现时为 null). 未注册的 id 得到全为 null 的默认值.
/// </summary>
public struct Entity
{
    public MonoBehaviour prefab;
    public GameObject m_gameobject;
    public Transform m_transform;
    public IM_EventController im_eventcontroller;
    public IBodyOffset iman;
    public ILimb ilimb;
    public IHealth ihealth;
    public IFx ifx;
    public IThroghProbability ithroghprobability;

    public Entity(MonoBehaviour obj)
    {
        prefab = obj;
        m_gameobject = obj.gameObject;
        m_transform = obj.transform;
        im_eventcontroller = obj as IM_EventController;
        iman = obj as IBodyOffset;
        ilimb = obj as ILimb;
        ihealth = obj as IHealth;
        ifx = obj as IFx;
        ithroghprobability = obj as IThroghProbability;
    }
}

/// <summary>
/// 实体登记处: 以 GameObject 的 InstanceID 找到物体 (碰撞体所在的物体)
/// </summary>
public class PrefabCenter
{
    public static PrefabCenter Instance => SingletonServiceLocator.GetService<PrefabCenter>();

    private readonly Dictionary<int, Entity> entities = new Dictionary<int, Entity>();

    /// <summary>
    /// 登记 (或替换) obj 所在的 GameObject
    /// </summary>
    public void AddEntity(MonoBehaviour obj)
    {
        entities[obj.gameObject.GetInstanceID()] = new Entity(obj);
    }

    /// <summary>
    /// 没有登记时返回默认值 (prefab 等都为 null)
    /// </summary>
    public Entity GetEntity(int instanceid)
    {
        TryGetEntity(out var entity, instanceid);
        return entity;
    }

    /// <summary>
    /// 只返回仍然存在的物体
    /// </summary>
    public bool TryGetEntity(out Entity entity, int instanceid)
    {
        if (entities.TryGetValue(instanceid, out entity))
        {
            if (entity.prefab != null) return true;
            entities.Remove(instanceid);
            entity = default;
        }
        return false;
    }
}

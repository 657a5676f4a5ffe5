/*
 * Base class for pooled weapons of type T. OnCreate strips Unity's "(Clone)" suffix from the
 * object name and registers the weapon with PrefabCenter. AddToPool builds a pool keyed by that
 * cleaned name. Dispose unequips the weapon, returns it to the pool under the same name and
 * restores its default layer.
 */
using UnityEngine;

public abstract class Weapon<T> : WeaponBase where T : Component
{
    public override void Dispose()
    {
        MyDebug.Log("回收武器:" + gameObject.name);
        UnEquip();
        PoolManager.Instance.TakeToPool<T>((gameObject.name), this);
        (this as Ilayer_show).SetDefalutLayer();
    }

    public override void AddToPool()
    {
        gameObject.name = gameObject.name.Replace("(Clone)", "");
        T component = this as T;
        PoolManager.Instance.AddPool(new PoolData(
            gameObject.name,
            component,
            300,
            PoolManager.Instance.GetPoolContainer(gameObject.name),
            false
        ));
    }

    protected override void OnCreate()
    {
        gameObject.name = gameObject.name.Replace("(Clone)", "");
        PrefabCenter.Instance.AddEntity(this);
    }

    protected virtual void Jump()
    {
    }
}

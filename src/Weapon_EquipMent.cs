/*
 * Gives the base for animation-driven weapons: an EquipMent with a damage value, tip and handle
 * transforms and an already-hit list, plus pooling keyed by the GameObject name. Dispose unequips
 * before pooling. Pool reuse puts the object back on layer 13 after the base reset.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// AddToPool casts this to T, so T should be the weapon's own class. Stick_wp and TelegraphPole_wp
/// each pass themselves.
/// </summary>
public abstract class Weapon_EquipMent<T> : EquipMent where T : EquipMent
{
    #region 参数

    //是否在攻击
    protected List<int> AttackedAimes;

    public Transform ShootPos;
    public Transform HandHoldPos;
    public float Damage;
    private float final_damag;

    /// <summary>
    /// 武器的最终伤害
    /// </summary>
    public float Final_Damage
    {
        get => final_damag;
        set => final_damag = value;
    }
    #endregion

    public override void OnGettingFromPool()
    {
        base.OnGettingFromPool();
        gameObject.layer = 13;
    }

    public override void Dispose()
    {
        base.Dispose();
        UnEquip();
        //回收
        PoolManager.Instance.TakeToPool<T>(this.gameObject.name, this);
    }

    protected override void OnCreate()
    {
        PrefabCenter.Instance.AddEntity(this);
    }

    public override void AddToPool()
    {
        base.AddToPool();

        this.gameObject.name = this.gameObject.name.Replace("(Clone)", "");
        T Equipment = (this as T);
        PoolManager.Instance.AddPool(new PoolData(this.gameObject.name, Equipment, 200,
            PoolManager.Instance.GetPoolContainer(this.gameObject.name), false));
    }
}

/*
 * Gives pooled, damageable gear that attaches to a carrier entity registered in PrefabCenter. The
 * non-generic EquipMent holds health, the carrier's data and one-shot equip, unequip and death
 * events. Equip and UnEquip flip isEquiped and then call the abstract OnEquip and OnUnEquip hooks
 * that subclasses fill in. Damage enters through GetAttack, which lowers health through Dodelta,
 * and Dodelta calls Die once health reaches zero or less. The generic EquipMent<T> adds the
 * Rigidbody2D, registers the object with PrefabCenter on creation and returns it to a pool keyed
 * by the GameObject name.
 */
using System;
using System.Collections.Generic;
using DarkTonic.MasterAudio;
using UnityEngine;

public abstract class EquipMent<T> : EquipMent where T : Component
{
    /// <summary>
    /// Filled in OnCreatedInPool. AddForce reads it without a null check, so a prefab without a
    /// Rigidbody2D cannot take the death push.
    /// </summary>
    protected Rigidbody2D M_Rigidbody2D;

    public override void OnCreatedInPool()
    {
        base.OnCreatedInPool();
        M_Rigidbody2D = this.GetComponent<Rigidbody2D>();
    }

    protected override void OnCreate()
    {
        // Registers the object so that other code, such as the carrier's lookups and area hits,
        // can find it by instance id.
        PrefabCenter.Instance.AddEntity(this);
    }

    public override void Dispose()
    {
        base.Dispose();
        // The flag stops a second Dispose from returning the same object to the pool twice.
        // OnGettingFromPool clears it again on reuse.
        if (IsDispose) return;
        IsDispose = true;

        // The pool key is the GameObject name with "(Clone)" removed, which matches the key that
        // AddToPool registered.
        PoolManager.Instance.TakeToPool<T>(this.gameObject.name, this);
        //设置了y就无需
        ilayer.SetDefalutLayer();
    }

    public override void AddForce()
    {
        // Velocity and spin are zeroed first, so the push replaces earlier motion instead of
        // adding to it.
        M_Rigidbody2D.velocity = Vector2.zero;
        M_Rigidbody2D.angularVelocity = 0;
        // Force = direction × clamp(damage/10, 1, 100) × strength × a random int from 200 to 299.
        // For example, damage 20 gives a factor of 2, damage 5 gives 0.5 raised to 1, and damage
        // 2000 gives 200 capped at 100.
        M_Rigidbody2D.AddForce(GetAttackerData_.end_direction *
                               Mathf.Clamp(GetAttackerData_.end_damage / 10, 1, 100) *
                               GetAttackerData_.end_strenth *
                               UnityEngine.Random.Range(200, 300));
    }

    public override void AddToPool()
    {
        base.AddToPool();
        // Removing "(Clone)" makes the pool name equal the prefab name, which Dispose later uses
        // as the key.
        this.gameObject.name = this.gameObject.name.Replace("(Clone)", "");
        PoolManager.Instance.AddPool(new PoolData(this.gameObject.name, this as T, 200,
            PoolManager.Instance.GetPoolContainer(this.gameObject.name), false));
    }
}

/// <summary>
/// Holds the state shared by all gear: health, the carrier's EquiperData, the last AttackerData,
/// and the equip, unequip and death events. Each event is cleared after it fires.
/// </summary>
public abstract class EquipMent : Prefab, IHealth, IEquipMent, IGetAttacked, ISpriteRenderer, IDieAble, IDispose,
    Ilayer_show
{
    protected SpriteRenderer spriteRenderer;
    public SpriteRenderer SpriteRenderer_
    {
        get => spriteRenderer;
        set => spriteRenderer = value;
    }

    public float maxhealth;

    public float MaxHealth
    {
        get => maxhealth;
        set => maxhealth = value;
    }

    private float currenthealth;

    public float CurrentHealth
    {
        get => currenthealth;
        set => currenthealth = value;
    }

    public float throughProbability;
    /// <summary>
    /// Names the carrier slot this gear fills. UnEquip uses it to check the carrier's slot, and
    /// subclasses pass it to TakeOff.
    /// </summary>
    [SerializeField] IEquipable.EquipMent_Bodypart aim_part;

    public float ThroughProbability
    {
        get => throughProbability;
        set => throughProbability = value;
    }

    public IEquipable.EquipMent_Bodypart Aim_Part => aim_part;

    protected IEquipMent.EquiperData equiperData;

    public IEquipMent.EquiperData EquiperData_ => equiperData;

    /// <summary>
    /// Set at the start of GetAttack so that the carrier, OnGetAttack and AddForce all read the
    /// same hit.
    /// </summary>
    public IGetAttacked.AttackerData GetAttackerData_ { get; set; }

    //位置
    protected Ilayer_show ilayer;
    public bool isEquiped;

    public bool IsEquiped() => isEquiped;

    private bool Created;
    public event Action OnDieEvent;

    public abstract void OnDie();

    public abstract void AddForce();

    /// <summary>
    /// UnEquip runs before AddForce so the transform is unparented before it is pushed. IsDie is
    /// set only after the hooks run, so a re-entrant call from OnDie (IceCar's Boom) passes this
    /// check. In that case the subclass's own guard ends the loop.
    /// </summary>
    public virtual void Die()
    {
        if (IsDie) return;

        gameObject.layer = 10;
        UnEquip();
        AddForce();
        OnDie();
        OnDieEvent?.Invoke();
        // Clearing the event makes every subscriber run at most once per life. OnGettingFromPool
        // clears it again on reuse.
        OnDieEvent = null;
        IsDie = true;
    }

    public virtual void Dodelta(float Damage)
    {
        // Adds a signed amount, and GetAttack passes a negative one. Example: health 30 with a hit
        // of 40 becomes -10, which calls Die. Health is not clamped, and later hits return early
        // inside Die.
        CurrentHealth += Damage;
        if (CurrentHealth<=0)
        {
            Die();
        }
    }

    public abstract void OnEquip();

    public virtual void Equip(IEquipMent.EquiperData equiperData)
    {
        // A second Equip while equipped is ignored, so the carrier data and events are not
        // replaced.
        if (isEquiped) return;

        isEquiped = true;
        this.equiperData = equiperData;

        // Assumes the carrier is already registered in PrefabCenter under parent_instanceid. The
        // carrier's animator is rebound before the hooks add animation events.
        PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).im_eventcontroller.M_EventController.m_animator
            .Rebind();

        transform.localScale = new Vector3(transform.localScale.x.GetAbs(), transform.localScale.y.GetAbs(),
            transform.localScale.z.GetAbs());

        // Subscribers fire once and are dropped, before the subclass's OnEquip hook runs.
        onEquipEvent?.Invoke();
        onEquipEvent = null;
        OnEquip();
    }

    public event Action onEquipEvent;

    public abstract void OnUnEquip();

    public virtual void UnEquip()
    {
        // Returns early if not equipped. This makes UnEquip safe to call from Die and Dispose when
        // nothing is worn.
        if (!isEquiped) return;
        isEquiped = false;
        // Unparenting leaves the object in world space, so physics or the pool can take it over.
        transform.parent = null;

        //移除该物体对动画状态机的事件
        if (PrefabCenter.Instance.TryGetEntity(out var equiper, equiperData.parent_instanceid))
        {
            // Removes every animation callback this object added to the carrier's controller, so
            // the carrier's animation no longer drives it.
            equiper.im_eventcontroller.M_EventController.RemoveAnimationEvent_InstanceID(this.gameObject
                .GetInstanceID());
            // Gear that comes off by itself (broken, popped) leaves its carrier's slot too, so the
            // carrier can't take it off again once it is worn by another.
            if (equiper.prefab is IEquipable carrier && carrier.PartIsWeared(Aim_Part, out var worn) && worn.equipMent == (IEquipMent)this)
                carrier.TakeOff(Aim_Part);
        }

        //执行装备移除后的事件
        onUnEquipEvent?.Invoke();
        // Unequip subscribers fire once, then the event is emptied before the subclass hook runs.
        onUnEquipEvent = null;
        OnUnEquip();

        // The data is reset only after OnUnEquip, so the hook can still read the carrier id.
        // Afterwards parent_instanceid is zero, which IceCar's ram check relies on.
        equiperData = default;
    }

    public event Action onUnEquipEvent;

    public virtual float GetAttack(float Damage, IGetAttacked.AttackerData attackerData)
    {
        // Stored before anything else, so every reader below sees this hit.
        GetAttackerData_ = attackerData;

        //反弹
        if (PrefabCenter.Instance.TryGetEntity(out var entity, equiperData.parent_instanceid))
        {
            (entity.prefab as IGetAttacked)?.GetAttack(0, attackerData);
        }

        // Health is lowered before OnGetAttack. If this hit kills, Die and its push run before the
        // hit effects play.
        Dodelta(-Damage);
        OnGetAttack();
        // Returns the remaining health, which can be negative.
        return CurrentHealth;
    }

    public abstract void OnGetAttack();

    //恢复
    public override void OnGettingFromPool()
    {
        //层移除该物体 移除动画Avator的事件
        if (PrefabCenter.Instance.TryGetEntity(out var entity, equiperData.parent_instanceid))
        {
            // Clears any animation callbacks that a previous carrier still holds for this instance
            // before the data is wiped.
            entity.im_eventcontroller.M_EventController.RemoveAnimationEvent_InstanceID(this.gameObject
                .GetInstanceID());
        }

        gameObject.layer = 13;
        // Resetting the data makes the reused object count as unequipped, with a carrier id of
        // zero.
        equiperData = default;

        base.OnGettingFromPool();
        // Each reuse starts at full health.
        CurrentHealth = MaxHealth;
        //事件
        onEquipEvent = null;
        // Subscribers from the previous life are dropped so they cannot fire for the new one.
        onUnEquipEvent = null;
        OnDieEvent = null;

        IsDie = false;
        // Both flags are cleared so Die and Dispose work again after reuse.
        IsDispose = false;
    }

    public override void OnCreatedInPool()
    {
        //自身子物体为预制体
        spriteRenderer = this.GetComponent<SpriteRenderer>();

        // Gives the object the same pool key as the prefab, matching AddToPool.
        this.gameObject.name = this.gameObject.name.Replace("(Clone)", "");
        Created = true;

        //添加层
        ilayer = this;

        base.OnCreatedInPool();
    }

    //拥有状态
    public virtual void Attack()
    {
    }

    #region 实现IDispose接口

    public List<SpriteRenderer> AllSpriterender { get; set; }
    public List<SpriteRenderer> nowSpriteRenderers { get; set; }
    public List<int> AllSpriterDefaultLayer { get; set; }
    /// <summary>
    /// Nullable tuples, so "not set" can be told apart from a real pair of values.
    /// </summary>
    public (int, int)? DefaultLayer { get; set; }
    public (int, int)? NowLayerRange { get; set; }
    public bool IsDie { get; set; }

    /// <summary>
    /// Starts true, so other code may dispose this object unless the flag is turned off.
    /// </summary>
    public bool isOtherCanDispose = true;

    public bool IsOtherCanDispose
    {
        get => isOtherCanDispose;
        set => isOtherCanDispose = value;
    }

    public bool IsDispose { get; set; }

    /// <summary>
    /// Does nothing in the base class. EquipMent&lt;T&gt; and Weapon_EquipMent call it before their
    /// own pooling.
    /// </summary>
    public virtual void Dispose()
    {
    }

    public void Reborn()
    {
    }

    #endregion
}

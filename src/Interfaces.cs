/*
 * Declares the contracts that characters, weapons, items and effects implement, so other code can
 * reach them by capability. It also holds the small data structs passed through those contracts:
 * body reference points, the last attack received, bullet launch data and equipper data. Most
 * members are plain properties and methods; the structs carry the only code.
 */
using System;
using System.Collections.Generic;
using Global.Save;
using UnityEngine;

/// <summary>
/// 行为树调用的动作, 返回是否完成
/// </summary>
public delegate bool MyAction_bool();

/// <summary>
/// 行为树节点通过名字调用的动作表
/// </summary>
public interface IBT
{
    /// <summary>
    /// The dictionary itself is returned, so callers can add or replace actions by name.
    /// </summary>
    Dictionary<string, MyAction_bool> ManAction { get; }
}

/// <summary>
/// 拥有动画事件控制器的对象
/// </summary>
public interface IM_EventController
{
    /// <summary>
    /// 动画事件的种类; playSound 的值也用作动画层数 (3)
    /// </summary>
    enum EventType
    {
        interrupt,
        join,
        between,
        playSound
    }

    RunAnimationEventController M_EventController { get; set; }
}

/// <summary>
/// 身体的参考点
/// </summary>
public interface IBodyOffset
{
    /// <summary>
    /// 身体中心骨骼加上偏移. 偏移按世界坐标轴计算 (左和下一般为负数), 所以转身时不会左右互换.
    /// </summary>
    [Serializable]
    public struct BodyOffset
    {
        /// <summary>
        /// If this is unset, every point is computed from the world origin.
        /// </summary>
        public Transform body_centerbone;
        public float body_upoffset;
        public float body_downoffset;
        public float body_leftoffset;
        public float body_rightoffset;

        Vector3 Center => body_centerbone != null ? body_centerbone.position : Vector3.zero;
        /// <summary>
        /// Offsets move along world axes, so with the bone at (2, 1) and body_leftoffset -0.5, Left
        /// is (1.5, 1) whichever way the body faces; Down also adds along Vector3.up.
        /// </summary>
        public Vector3 Up => Center + Vector3.up * body_upoffset;
        public Vector3 Down => Center + Vector3.up * body_downoffset;
        public Vector3 Left => Center + Vector3.right * body_leftoffset;
        public Vector3 Right => Center + Vector3.right * body_rightoffset;
    }

    /// <summary>
    /// The struct is returned by value, so its fields can be read through this property but not
    /// assigned.
    /// </summary>
    BodyOffset M_BodyOffset { get; }
}

public interface IMove
{
    Vector2 FaceDirection { get; set; }
    float MaxMoveSpeed { get; set; }
    float CurrentMoveSpeed { get; set; }
    int Layer { get; set; }
    /// <summary>
    /// 向 direction 移动 speed_ 的距离, layer 为阻挡的层, 能走时返回 true
    /// </summary>
    bool JudgeMove(Vector2 direction, float speed_, int layer);
}

public interface IGravity
{
    bool HaveGravity { get; set; }
    Rigidbody2D rigidbody2D { get; set; }
}

public interface IJump
{
    float JumpStrenth { get; set; }
}

public interface IDieAble
{
    event Action OnDieEvent;
    bool IsDie { get; set; }
    void Die();
}

public interface INextStateable
{
    void NextState();
}

public interface IAimAble
{
    void SetAim(int aimid);
}

public interface IGetAttacked
{
    /// <summary>
    /// 最后一次攻击的数据
    /// </summary>
    public struct AttackerData
    {
        public int end_attacker_instanceid;
        public float end_damage;
        public Vector3 end_hitpoint;
        public Vector2 end_direction;
        public float end_strenth;

        /// <summary>
        /// strenth defaults to 0, so callers that pass four values record no strength.
        /// </summary>
        public AttackerData(int attacker_instanceid, float damage, Vector3 hitpoint, Vector2 direction, float strenth = 0)
        {
            end_attacker_instanceid = attacker_instanceid;
            end_damage = damage;
            end_hitpoint = hitpoint;
            end_direction = direction;
            end_strenth = strenth;
        }
    }

    /// <summary>
    /// Settable, so whoever handles a hit can store its data; the struct is copied on each access.
    /// </summary>
    AttackerData GetAttackerData_ { get; set; }
    /// <summary>
    /// 受到攻击
    /// </summary>
    float GetAttack(float Damage, AttackerData attackerData);
}

public interface IDamage
{
    float GetDamageValue();
}

public interface IBeCaughtAble
{
    bool BeCaughted { get; set; }
    void BeCaught(int Caughter, Vector2 CaughterDirection);
    void RunAway();
}

public interface IBullet
{
    /// <summary>
    /// 发射数据. speed 是伤害, distance 是存活时间(秒), mask 是命中的层
    /// </summary>
    public struct BulletData
    {
        public int attacker_instanceid;
        public Vector3 shootPos;
        public Vector2 diretion;
        public float damage;
        public float survivetime;
        public int aim_layer;
        public float throughprobability;

        /// <summary>
        /// With only id, position and direction passed, the result has zero damage, one second of
        /// life, no pass-through chance and the default mask, so damage must be given explicitly.
        /// </summary>
        public BulletData(int attacker_instanceid, Vector3 shootPos, Vector2 diretion, float speed = 0, float distance = 1,
            int mask = 157832, float throughprobability = 0)
        {
            this.attacker_instanceid = attacker_instanceid;
            this.shootPos = shootPos;
            this.diretion = diretion;
            damage = speed;
            survivetime = distance;
            aim_layer = mask;
            this.throughprobability = throughprobability;
        }
    }

    void Shoot(BulletData bulletData);
    void BulletDestroy();
}

public interface IEquipMent
{
    /// <summary>
    /// 装备者; parent_instanceid 为 0 表示没有装备者
    /// </summary>
    public struct EquiperData
    {
        /// <summary>
        /// A default-constructed EquiperData therefore reads as not equipped.
        /// </summary>
        public int parent_instanceid;

        public EquiperData(int parent_instanceid)
        {
            this.parent_instanceid = parent_instanceid;
        }
    }

    IEquipable.EquipMent_Bodypart Aim_Part { get; }
    EquiperData EquiperData_ { get; }
    event Action onEquipEvent;
    event Action onUnEquipEvent;
    bool IsEquiped();
    void Equip(EquiperData equiperData);
    void UnEquip();
}

public interface IItemDateControl
{
    void RemoveItem(SlotItemData slotItemData);
}

public interface IAddForce
{
    void Addforce(Vector2 force, float endStrenth);
}

public interface IHealth
{
    float MaxHealth { get; set; }
    float CurrentHealth { get; set; }
    void Dodelta(float Damage);
    void Die();
    void Reborn();
}

public interface ILimb
{
    Zombie Parent { get; }
    bool IsDrop { get; }
    void Die_Connect();
}

public interface IThroghProbability
{
    float ThroughProbability { get; set; }
}

public interface IFx
{
    /// <summary>
    /// Both overloads default to a half-second life, no delay and layer 0; one takes a transform,
    /// the other a world position.
    /// </summary>
    Transform SetFx(Transform _transform, Vector2 move_direction, float _survivetime = 0.5f, float _delay = 0.0f, int layer = 0);
    Transform SetFx(Vector3 position, Vector2 move_direction, float _survivetime = 0.5f, float _delay = 0.0f, int layer = 0);
}

public interface IPickAble
{
    bool Pick();
}

public interface IItemBase
{
    string itemId { get; set; }
}

public interface IBoomAble
{
    bool IsBoom { get; set; }
    void Boom();
}

public interface IFuelAble
{
    void SetFuel(float value);
}

/// <summary>
/// 控制状态
/// </summary>
public interface StateControl
{
    bool IsGod { get; set; }
    bool CanControl { get; set; }
}

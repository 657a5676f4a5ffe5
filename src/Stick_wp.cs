/*
 * Gives a melee stick whose hits are timed by the carrier's animation. Equip registers callbacks
 * with the carrier's event controller. At the start of the attack_1 and attack_2 states,
 * Left_UseWeapon_Up clears the already-hit list, and within set normalized-time windows Attack
 * runs. Attack finds human-layer colliders around ShootPos and handles each overlapped collider at
 * most once per swing. It sends the hit to whatever entity the ray from the handle toward the tip
 * strikes first. Being hit spawns a metal-hit effect and sound.
 */
using System;
using System.Collections.Generic;
using DarkTonic.MasterAudio;
using UnityEngine;
using Object = UnityEngine.Object;

public sealed class Stick_wp : Weapon_EquipMent<Stick_wp>
{
    /// <summary>
    /// Radius of the hit circle around ShootPos.
    /// </summary>
    [SerializeField] private float attack_area = 1.1f;

    private Vector2 BeforePoint;
    private Vector2 BeginPhysicsAttackPos;
    private Rigidbody2D rigidbody2D_;

    public override void Attack()
    {
        //射击塞物汇 距离手持柄
        Collider2D[] overlaps = Physics2D.OverlapCircleAll(ShootPos.position, attack_area, layer.human);
        //设置射击上点
        if (BeforePoint == Vector2.zero)
        {
            BeforePoint = ShootPos.position;
        }

        var attacked = false;
        //determinte attack aim is in this region
        foreach (var item in overlaps)
        {
            //射击目标方向
            var shoot_direction = (ShootPos.position - HandHoldPos.position).normalized;
            //射出射线求射击目标距离射线的距离
            var raycast_atttack = MyTools.CreateOffsetRaycast2D(HandHoldPos.position, Vector2.zero,
                shoot_direction, Vector2.Distance(HandHoldPos.position, ShootPos.position) + 1.1f, layer.human);
            var replace_direction = shoot_direction;
            // The collider must belong to a registered entity and must not already be in this
            // swing's hit list.
            if (PrefabCenter.Instance.TryGetEntity(out var entity, item.gameObject.GetInstanceID()) &&
                !AttackedAimes.Contains(item.gameObject.GetInstanceID()))
            {
                //实体
                var hitcoll = item;
                //反弹位置
                var rebound_point = ShootPos.position;
                var the_replace_entity = entity;
                //反弹
                if (raycast_atttack.collider != null && raycast_atttack.collider.gameObject.GetInstanceID() != item.gameObject.GetInstanceID())
                {
                    if (PrefabCenter.Instance.TryGetEntity(out var replaceEntity,
                            raycast_atttack.collider.gameObject.GetInstanceID()))
                    {
                        the_replace_entity = replaceEntity;
                        rebound_point = raycast_atttack.point;
                    }
                }

                (the_replace_entity.prefab as IGetAttacked)?.GetAttack(Damage,
                    new IGetAttacked.AttackerData(equiperData.parent_instanceid, Damage, rebound_point,
                        replace_direction));

                var melee_fx = PoolManager.Instance.GetFromPool<Melee_fx>();
                melee_fx.SetFx(rebound_point, Vector2.zero);

                // The camera shakes once per Attack call, however many targets are hit.
                if (attacked == false)
                {
                    GameCenter.instance.CameraShake.Shake(0);
                    attacked = true;
                }

                MasterAudio.PlaySound("铁棍击中");
                // Records the overlapped collider, not the redirect target, so a shielding body
                // can take several hits in one swing.
                AttackedAimes.Add(hitcoll.gameObject.GetInstanceID());
            }
        }

        BeforePoint = ShootPos.position;
    }

    public override void Equip(IEquipMent.EquiperData equiperData)
    {
        // The base Equip runs first so equiperData holds the carrier id used below.
        base.Equip(equiperData);
        //在动画允许范围（0-1） 动画片段播放到float 的时候 触发 
        AttackedAimes = new List<int>();
        PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).im_eventcontroller.M_EventController
            .Add_AnimationEvent(this.gameObject.GetInstanceID(), 0, "Base Layer.attack_1", Left_UseWeapon_Up);
        // Attack is registered for the window from 74/117 (about 0.632) to 0.9 of attack_1's
        // normalized time.
        PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).im_eventcontroller.M_EventController
            .Add_AnimationEvent_Between(this.gameObject.GetInstanceID(),
                (float)74 / 117, 0.9f, "Base Layer.attack_1",
                Attack);

        PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).im_eventcontroller.M_EventController
            .Add_AnimationEvent(this.gameObject.GetInstanceID(), 0, "Base Layer.attack_2", Left_UseWeapon_Up);

        // The attack_2 window runs from 55/130 (about 0.423) to 62/78 (about 0.795).
        PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).im_eventcontroller.M_EventController
            .Add_AnimationEvent_Between(this.gameObject.GetInstanceID(),
                (float)55 / 130, (float)62 / 78, "Base Layer.attack_2",
                Attack);
    }
    //接受伤害
    
    public override void OnGetAttack()
    {
        // The int Random.Range(1, 3) yields 1 or 2, so the spawned name is either Ironhit_m_1_fx
        // or Ironhit_m_2_fx.
        var fx =  SingletonServiceLocator.GetService<Spawnner>().SpawnItem("Ironhit_m_" + UnityEngine.Random.Range(1, 3) + "_fx") as IFx;
        fx.SetFx(base.GetAttackerData_.end_hitpoint, Vector2.zero);
        MasterAudio.PlaySound("打铁棍");
    }

    private void Left_UseWeapon_Up()
    {
        // Runs at the start of each swing, so targets can be hit again in the new swing.
        AttackedAimes.Clear();
        MasterAudio.PlaySound("铁棍");
    }

    protected override void OnCreate()
    {
        base.OnCreate();
        rigidbody2D_ = GetComponent<Rigidbody2D>();
    }

    public override void OnDie()
    {
    }

    private void OnDrawGizmosSelected()
    {
        Gizmos.DrawWireSphere(ShootPos.position, attack_area);
    }

    private void Reload()
    {
    }

    protected override void OnUpdate()
    {
    }

    public override void AddForce()
    {
    }

    protected override void OnSpawn()
    {
    }

    public override void OnEquip()
    {
        // Kinematic while held, so the hand drives the stick instead of physics.
        rigidbody2D_.isKinematic = true;
    }

    public override void OnUnEquip()
    {
        rigidbody2D_.isKinematic = false;
    }

    /// <summary>
    /// Replaces Weapon_EquipMent.Dispose entirely. There is no base call, so no UnEquip or
    /// IsDispose bookkeeping happens before pooling.
    /// </summary>
    public override void Dispose()
    {
        //回收
        PoolManager.Instance.TakeToPool<Stick_wp>(this.gameObject.name, this);
    }
}

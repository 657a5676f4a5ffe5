/*
 * Gives a pole weapon whose hits come from callbacks on the carrier's animation states.
 * Add_RedEyeZombie_Event, called from Equip, registers entry callbacks that reset the attaked flag
 * and play swing sounds, plus normalized-time windows that call Attack. Attack damages registered
 * entities near ShootPos on the layer passed as its extra argument, unless attaked is set. A hit
 * sets attaked and gives MyTimerAction an action that clears it, which limits how often a window
 * lands hits. A window on the jump-fall state also switches the carrier to Jump_Down when the pole
 * is near the ground.
 */
using DarkTonic.MasterAudio;
using UnityEngine;

public class TelegraphPole_wp : Weapon_EquipMent<TelegraphPole_wp>
{
    [SerializeField] private float attack_area;
    private bool attaked;
    private Rigidbody2D rigidbody2D_;

    private void Attack(int attack_id, params float[] other)
    {
        //去除自己
        if (!attaked)
        {
            // The first extra value is a layer index turned into a one-layer mask. Callers pass 9,
            // which gives 1 << 9 = 512.
            Collider2D[] overlaps = Physics2D.OverlapCircleAll(ShootPos.position, attack_area, 1 << (int)other[0]);
            // Uses GetEntity, not TryGetEntity, so every collider on that layer is expected to be
            // registered.
            foreach (var item in overlaps)
            {
                (PrefabCenter.Instance.GetEntity(item.gameObject.GetInstanceID()).prefab as IGetAttacked)
                    ?.GetAttack(Damage,
                        new IGetAttacked.AttackerData(equiperData.parent_instanceid, Damage, ShootPos.position,
                            Vector2.zero));
                // The loop keeps running after the flag is set, so all colliders found in this
                // call are hit. Only later calls are blocked.
                attaked = true;
                MyTimerAction.Instance.AddTimingAction(0.2f, null, () => { attaked = false; });
                MasterAudio.PlaySound("拳打");
                var melee_fx = PoolManager.Instance.GetFromPool<Melee_fx>();
                melee_fx.SetFx(ShootPos.position, Vector2.zero);
            }
        }
    }

    private void Left_UseWeapon_Up()
    {
        // Re-arms Attack at each registered state entry.
        attaked = false;
    }

    protected override void OnCreate()
    {
        base.OnCreate();
        rigidbody2D_ = GetComponent<Rigidbody2D>();
    }

    public override void OnDie()
    {
    }

    public override void OnGetAttack()
    {
    }

    private void Reload()
    {
    }

    private void OnDrawGizmosSelected()
    {
        Gizmos.color = Color.red;
        Gizmos.DrawWireSphere(ShootPos.position, attack_area);
    }

    public override void Equip(IEquipMent.EquiperData equiperData)
    {
        base.Equip(equiperData);
        // Registration runs after base.Equip, so the carrier id in equiperData is already set.
        Add_RedEyeZombie_Event();
    }

    public override void Dispose()
    {
        //回收
        PoolManager.Instance.TakeToPool<TelegraphPole_wp>(this.gameObject.name, this);
    }

    public void Add_RedEyeZombie_Event()
    {
        //冲锋开头
        PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).im_eventcontroller.M_EventController
            .Add_Join_Event(this.gameObject.GetInstanceID(), "Layer0.RushAttacking", () =>
            {
                Left_UseWeapon_Up();
                // Entering RushAttacking queues one delayed Attack after a random 0.5 to 1.5.
                MyTimerAction.Instance.AddTimingAction(Random.Range(0.5f, 1.5f), () => { Attack(1, 9); }, null);
            });

        //冲锋结束
        PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).im_eventcontroller.M_EventController
            .Add_Join_Event(this.gameObject.GetInstanceID(), "Layer0.RushAttackEnd",
                () =>
                {
                    Left_UseWeapon_Up();
                    MasterAudio.PlaySound("挥舞");
                });
        // Attack runs through the window from 0 to about 0.427 of RushAttackEnd.
        PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).im_eventcontroller.M_EventController
            .Add_AnimationEvent_Between(this.gameObject.GetInstanceID(), 0, 0.4273504f, "Layer0.RushAttackEnd",
                () =>
                {
                    Attack(1, 9);
                });
        //冲锋继续
        PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).im_eventcontroller.M_EventController
            .Add_Join_Event(this.gameObject.GetInstanceID(), "Layer0.RushAttack_Continue",
                () =>
                {
                    MasterAudio.PlaySound("挥舞");
                    Left_UseWeapon_Up();
                });
        // The whole RushAttack_Continue state, from 0 to 1, is an attack window.
        PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).im_eventcontroller.M_EventController
            .Add_AnimationEvent_Between(this.gameObject.GetInstanceID(), 0, 1, "Layer0.RushAttack_Continue",
                () =>
                {
                    Attack(1, 9);
                });
        //输出波
        PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).im_eventcontroller.M_EventController
            .Add_Join_Event(this.gameObject.GetInstanceID(), "Layer0.Wave_1_Attack",
                () =>
                {
                    MasterAudio.PlaySound("挥舞");
                    Left_UseWeapon_Up();
                });
        // The Wave_1_Attack window runs from about 0.453 to 0.701.
        PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).im_eventcontroller.M_EventController
            .Add_AnimationEvent_Between(this.gameObject.GetInstanceID(), 0.4529915f, 0.7008547f,
                "Layer0.Wave_1_Attack", () => { Attack(1, 9); });
        
        //踹击
        PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).im_eventcontroller.M_EventController
            .Add_Join_Event(this.gameObject.GetInstanceID(), "Layer0.FootAttack",
                () =>
                {
                    attaked = false;
                    Left_UseWeapon_Up();
                });
        // The FootAttack window runs from about 0.833 to 0.991.
        PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).im_eventcontroller.M_EventController
            .Add_AnimationEvent_Between(this.gameObject.GetInstanceID(), 0.8333333f, 0.991453f, "Layer0.FootAttack",
                () => { Attack(1, 9); });
        
        //跳落
        PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).im_eventcontroller.M_EventController
            .Add_AnimationEvent_Between(this.gameObject.GetInstanceID(), 0, 1,
                "Layer0.Jump_fall_2",
                () =>
                {
                    // Casts 100 units down from the pole's position against the ground mask to
                    // find the floor under it.
                    var rayscast = MyTools.CreateOffsetRaycast2D((Vector2)this.transform.position, Vector2.up,
                        Vector2.down, 100, Tag.ground);

                    // Example: ground hit at y 0 and pole at y 1.0 gives 1.0 < 1.3, so the carrier
                    // plays Jump_Down. With no ground hit, nothing changes.
                    if (rayscast.collider != null &&
                        this.transform.position.y < rayscast.point.y + 1.3f)
                    {
                        PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).im_eventcontroller.M_EventController.m_animator
                            .Play("Jump_Down");
                    }
                });
    }

    protected override void OnUpdate()
    {
    }

    public override void OnEquip()
    {
        // Kinematic while held, so the carrier's animation positions the pole.
        rigidbody2D_.isKinematic = true;
    }

    public override void OnUnEquip()
    {
        rigidbody2D_.isKinematic = false;
    }

    public override void AddForce()
    {
    }

    protected override void OnSpawn()
    {
    }
}

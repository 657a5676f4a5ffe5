/*
 * Drives a vehicle that rides as equipment on a carrier and explodes when destroyed. While
 * equipped and off cooldown, it rams the player whenever the player is within attack_range of
 * attack_pos. OnCreate records each child body part's rigidbody and local transform, so OnSpawn
 * can reattach and reset parts that an earlier explosion scattered. Boom is the death path: it
 * runs Die, takes the car off its carrier, damages and pushes registered entities in boomRadius,
 * and chains Boom into nearby IBoomAble entities. It then flings the parts loose and updates a
 * combo achievement. OnEquip subscribes to the carrier's death so the car is taken off when the
 * carrier dies.
 */
using System;
using System.Collections.Generic;
using DarkTonic.MasterAudio;
using MMTM;
using NaughtyAttributes;
using UnityEngine;

public class IceCar : EquipMent<IceCar>, IBoomAble
{
    [SerializeField] float boomRadius = 4f;
    [SerializeField] float boomForce = 200f;
    [SerializeField] float boomDamage = 20f;
    private Rigidbody2D _rigidbody2D;

    [DropDownList("getfx")] [SerializeField]
    private List<string> fx_name;

    /// <summary>
    /// Supplies the choices for the DropDownList attribute on fx_name in the editor.
    /// </summary>
    private List<string> getfx => Global.Save.ItemManager.getfx;
    [SerializeField] Transform boomCenter;
    [SerializeField] private string fx_sound;

    [SerializeField] Transform attack_pos;
    /// <summary>
    /// Cooldown timer. Ramming is allowed only while it is at or below zero.
    /// </summary>
    private float attack_cd_now;
    [SerializeField] float attack_range;
    [SerializeField] float ATTACK_CD = 0.5f;

    private IDieAble idieableEquiper;
    public bool IsBoom { get; set; }
    Animator _animator;
    List<CarPart> allbody;
    /// <summary>
    /// Pairs a part's rigidbody with its original local pose, so the pose can be restored after an
    /// explosion.
    /// </summary>
    struct CarPart
    {
        public Rigidbody2D _rigidbody2D;
        public TransformData _transformData;
    }

    protected override void OnSpawn()
    {
        ShowShadow();
        attack_cd_now = 0;
        // Boom disables the animator, so it is turned back on here before playing the move state.
        _animator.enabled = true;
        this._animator.Play("move");
        idieableEquiper = null;
        IsBoom = false;
        this.gameObject.layer = 14; //车层
        //重置
        foreach (var b in allbody)
        {
            var tf = b._rigidbody2D.transform;
            // Boom unparents the parts, so each one is put back under the first child and moved
            // back to its recorded local pose.
            tf.parent = this.transform.GetChild(0);
            // Kinematic parts follow the car's animation instead of falling under physics.
            b._rigidbody2D.isKinematic = true;
            tf.localPosition = b._transformData.localposition;
            tf.localScale = b._transformData.localscale;
            tf.localRotation = b._transformData.localrotation;
            b._rigidbody2D.gameObject.layer = 10;
            b._rigidbody2D.velocity = Vector2.zero;
            b._rigidbody2D.angularVelocity = 0;
        }
    }

    protected override void OnUpdate()
    {
        if (attack_cd_now <= 0)
        {
            //寻址
            var player = GameCenter.instance.Player;
            // Ramming needs three things: the player on layer 9, the player within attack_range of
            // attack_pos, and the car currently equipped. A carrier id of zero means the car is
            // unequipped, because UnEquip resets the data.
            if (player.gameObject.layer == 9 &&
                Vector2.Distance(player.transform.position, attack_pos.position) < attack_range &&
                equiperData.parent_instanceid != 0)
            {
                // The body part value is 5 by default and 0 when the player is BeCaughted. The
                // camera shakes only in the non-caught case.
                var bodyPart = 5;
                if (player.BeCaughted)
                {
                    bodyPart = 0;
                }
                else
                {
                    GameCenter.instance.CameraShake.Shake(0);
                }

                GameCenter.instance.Player.GetAttack(10,
                    new IGetAttacked.AttackerData(this.gameObject.GetInstanceID(),
                        10, attack_pos.position, new Vector2(-1, 0.3f), bodyPart));

                MasterAudio.PlaySound("撞车");
                // Restarts the cooldown only after a hit lands. Missed checks retry every frame.
                attack_cd_now = ATTACK_CD;
            }
        }

        // Counts down while at or above zero. With ATTACK_CD 0.5 and about 0.0167 s per frame, the
        // next ram becomes possible after about 30 frames.
        if (attack_cd_now >= 0)
        {
            attack_cd_now -= Time.deltaTime;
        }
    }

    public override void OnDie()
    {
        //爆炸
        Boom();
    }

    public override void OnEquip()
    {
        // Kinematic while worn, so the carrier moves the car instead of physics.
        _rigidbody2D.isKinematic = true;

        //寻址
        var equipper = PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid);
        idieableEquiper = equipper.prefab as IDieAble;
        // OnUnEquip removes this subscription, so a reused car does not add a second handler.
        idieableEquiper.OnDieEvent += DieTakeOff;
    }

    /// <summary>
    /// Assumes the carrier found in OnEquip implements both IDieAble and IEquipable.
    /// </summary>
    private void DieTakeOff()
    {
        (this.idieableEquiper as IEquipable).TakeOff(this.Aim_Part);
    }

    public override void OnUnEquip()
    {
        // Unsubscribes from the carrier stored in OnEquip, then falls back to the idle animation.
        idieableEquiper.OnDieEvent -= DieTakeOff;
        this._animator.Play("idle");

        // Lets physics move the car again once it is off the carrier.
        _rigidbody2D.isKinematic = false;
    }

    protected override void OnCreate()
    {
        base.OnCreate();
        _rigidbody2D = GetComponent<Rigidbody2D>();
        _animator = GetComponent<Animator>();
        allbody = new List<CarPart>();
        // OnSpawn and Boom use each part's rigidbody without a null check, so every child listed
        // here needs a Rigidbody2D.
        foreach (var item in this.transform.GetChild(0).GetAllChild())
        {
            var tf = item.transform;
            allbody.Add(new CarPart()
                { _rigidbody2D = item.GetComponent<Rigidbody2D>(), _transformData = new TransformData(tf) });
        }
    }

    public override void OnGetAttack()
    {
        //播放被攻击音效
        MasterAudio.PlaySound(fx_sound);
        // The int Random.Range excludes its upper bound, so the index falls in 0..Count-1. The
        // null-conditional below skips the call when the pooled item is not an IFx.
        var fx = PoolManager.Instance.GetFromPoolWithName(this.fx_name[UnityEngine.Random.Range(0, this.fx_name.Count)]) as IFx;
        fx?.SetFx(GetAttackerData_.end_hitpoint, Vector2.zero, 0.5f);
    }

    private void OnDrawGizmosSelected()
    {
        Gizmos.DrawWireSphere(boomCenter.position, boomRadius);

        Gizmos.color = Color.red;
        Gizmos.DrawWireSphere(attack_pos.position, attack_range);
    }

    public void Boom()
    {
        // IsBoom is set before Die because Die calls OnDie, which calls Boom again. This guard
        // ends that second call.
        if (IsBoom) return;

        IsBoom = true;
        Die();

        if (this.equiperData.parent_instanceid != 0)
        {
            var equipper = PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).prefab as IEquipable;
            equipper?.TakeOff(Aim_Part);
        }

        var fx = SingletonServiceLocator.GetService<Spawnner>().SpawnItem("FireBoom_Fx") as IFx;
        fx.SetFx(this.transform.position, Vector2.zero, 2);

        // The animator is stopped so it no longer writes transforms that physics now drives.
        this._animator.enabled = false;

        //镜头抖动
        GameCenter.instance.CameraShake.Shake(3);

        foreach (var c in Physics2D.OverlapCircleAll(boomCenter.position, boomRadius, 158344))
        {
            if (PrefabCenter.Instance.TryGetEntity(out var entity, c.gameObject.GetInstanceID()))
            {
                // The chained Boom below uses a fixed distance of 4 rather than boomRadius and
                // skips the car itself. The other car's IsBoom guard prevents loops.
                Vector2 direction = (Vector2)c.transform.position - (Vector2)boomCenter.position;
                var distance = direction.magnitude;
                // Force falls off linearly. With boomForce 200 and radius 4, a target 1 unit away
                // gets 200 × 0.75 = 150, and a target at 4 gets 0. A collider that overlaps the
                // circle while its center lies outside it gets a negative value.
                var boom_force = boomForce * (1 - (distance / boomRadius));
                (entity.prefab as IGetAttacked)?.GetAttack(boomDamage,
                    new IGetAttacked.AttackerData(this.gameObject.GetInstanceID(), boomDamage,
                        c.transform.position, direction, boom_force));

                //二级爆炸
                if (distance < 4 && entity.prefab.gameObject.GetInstanceID() != this.gameObject.GetInstanceID())
                {
                    (entity.prefab as IBoomAble)?.Boom();
                }
            }
        }

        //爆炸车体
        foreach (var v in allbody)
        {
            // The direction is not normalized, so farther parts get a longer vector but a smaller
            // falloff factor.
            Vector2 direction = (Vector2)v._rigidbody2D.transform.position - (Vector2)boomCenter.position;
            var distance = direction.magnitude;
            var boom_force = boomForce * (1 - (distance / boomRadius));

            // Detached and made dynamic so parts fly free. OnSpawn restores them.
            v._rigidbody2D.transform.parent = null;
            v._rigidbody2D.isKinematic = false;
            // Example: a part 1 unit from the center with a falloff of 150 gets a force of about 1
            // × 150 × 1000–1199.
            v._rigidbody2D.AddForce(direction * boom_force * (1000 + UnityEngine.Random.Range(0, 200)));
            v._rigidbody2D.AddTorque(UnityEngine.Random.Range(-720, 720));
            v._rigidbody2D.gameObject.layer = 10;
        }

        //连杀
        var combo = GameCenter.instance.SetComboKill("拆车专家");
        // SetComboKill returns the current combo, and the stored achievement is raised only when
        // that combo beats it.
        if (GameDataManager.Instance.achiveMent.GetAchiveMent("拆车专家") < combo)
        {
            GameDataManager.Instance.achiveMent.SetAchiveMent("拆车专家", combo);
        }
    }
}

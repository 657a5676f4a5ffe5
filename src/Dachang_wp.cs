/*
 * Runs this throwing weapon once the player equips it. Equip finds the hand and shoot bones and
 * registers animation callbacks on the wearer's event controller under this object's instance ID.
 * It also subscribes the fire, rush, jump and melee inputs and hooks MyUpdate into onUpdateEvent;
 * OnUnEquip removes the inputs and the hook. Fire plays "shoot_1" on layer 1, and an event in that
 * clip spawns a pooled dachang projectile. Holding melee charges, and releasing plays "endcharge",
 * whose event throws a charged projectile. The shared action_lock flag blocks walking and new
 * shots until a projectile leaves or a rush or charge state exits.
 */
using UnityEngine;
using System;
using UnityEngine.InputSystem;
using Weapon;
using Global;
using DarkTonic.MasterAudio;

public class Dachang_wp : Weapon<Dachang_wp>
{
    /// <summary>
    /// Set by Shoot and Charge. Cleared when a projectile is thrown, or when the rush, rushback or
    /// endcharge animation state exits.
    /// </summary>
    bool action_lock;
    [SerializeField] Transform hand;
    [SerializeField] ParticleSystem chargefx;
    /// <summary>
    /// Walk boost in seconds held, from 0 to 3. Move adds three times this to the wearer's
    /// MaxMoveSpeed, so after 1.5 s of holding a direction the speed is MaxMoveSpeed + 4.5, topping
    /// out at + 9.
    /// </summary>
    float append_walkspeed;
    /// <summary>
    /// Charge progress from 0 to 1, reached after one second of holding melee. It also scales the
    /// charged projectile's size, direction length and damage.
    /// </summary>
    float chargetime;
    bool ischarge;
    bool isrush;
    bool isjump;
    bool Isrun;

    Animator equiper_animator;
    Rigidbody2D equiper_rigidbody2d;
    float playerspeed = 6f;
    /// <summary>
    /// Seconds after a rush starts before another rush can begin.
    /// </summary>
    readonly float rushcd = 0.6f;
    int rushdirection = 1;
    /// <summary>
    /// Ground checks are switched off for 0.2 s after a jump, so rays still touching the floor at
    /// take-off do not zero the new upward velocity.
    /// </summary>
    bool isjugedground = true;
    /// <summary>
    /// Last non-zero aim direction, reused when the pointer sits exactly on the body centre.
    /// </summary>
    Vector2 beforeRotateDirection = Vector2.up;
    #region Action
    protected override void OnUpdate()
    {
    }
    /// <summary>
    /// Per-frame logic, called through onUpdateEvent only while the player holds this weapon.
    /// Holding fire retries Shoot every frame. A retry only succeeds once action_lock clears, which
    /// gives repeated throws.
    /// </summary>
    void MyUpdate()
    {
        JudgeIsGround();
        AdjustBodyDirection();
        Move();
        if (GameCenter.instance.M_PlayerInput.Daifu.Fire.IsPressed())
        {
            Shoot();
        }
        if (ischarge)
        {
            // Example: after 0.5 s of holding, chargetime is 0.5 and the effect is scaled to 2;
            // growth stops at 1, with the effect at scale 4.
            chargetime = Mathf.Clamp01(chargetime + Time.deltaTime);
            chargefx.transform.localScale = Vector3.one * chargetime * 4;
        }
    }
    private void Move()
    {
        var v = GameCenter.instance.M_PlayerInput.Daifu.Horizontal.ReadValue<Vector2>();
        // Walking is skipped while action_lock is set. The boost resets only when the stick is
        // exactly centred, so a locked player still holding a direction keeps the built-up boost.
        if (MyTools.GetAbs(v.x) > 0 && !action_lock)
        {
            var dir = Vector2.right * Mathf.Sign(v.x);
            var speed = (PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).prefab as IMove).MaxMoveSpeed + append_walkspeed*3;
            GameCenter.instance.Player.JudgeMove(dir, speed * Time.deltaTime, canTouch);
            append_walkspeed = Mathf.Clamp(append_walkspeed + Time.deltaTime,0,3);
        }
        else if(MyTools.GetAbs(v.x) == 0)
        {
            append_walkspeed = 0;
        }
        // The animator's "Move" parameter receives the boost (0 to 3) rather than the input. It
        // therefore reads 0 at the start of a walk and rises as walking continues.
        PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).im_eventcontroller.M_EventController.m_animator.SetFloat("Move", (append_walkspeed));
    }
    public override void Equip(IEquipMent.EquiperData equiperData)
    {
        base.Equip(equiperData);
        // Only a player equip wires up input, bones and animation callbacks; any other equipper
        // gets just the base equip.
        if (equiperData.parent_instanceid == GameCenter.instance.Player.gameObject.GetInstanceID())
        {
            equiper_animator = PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).im_eventcontroller.M_EventController.m_animator;
            equiper_rigidbody2d = PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).prefab.gameObject.GetComponent<Rigidbody2D>();

            AddAnimation();
            var animevent = PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).im_eventcontroller.M_EventController;
            // The projectile leaves at time 0.6367521 of the layer-1 "shoot_1" state, and
            // ShootADachang also clears action_lock there.
            animevent.Add_AnimationEvent(gameObject.GetInstanceID(), 0.6367521f, "Layer1.shoot_1", ShootADachang);
            // When a dash state exits, the lock is released and the wearer returns to layer 9 from
            // layer 8, which was set when the dash started.
            animevent.Add_Exit_Event(gameObject.GetInstanceID(), "Layer0.rushback", () =>
            {
                action_lock = false;
                PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).prefab.gameObject.layer = 9;
            });
            // Between 0.2 and 1 of the dash clip, the player is pushed 40 units per second against
            // the ground mask: rushback goes left and rush goes right.
            animevent.Add_AnimationEvent_Between(gameObject.GetInstanceID(), 0.2f, 1, "Layer0.rushback", () =>
            {
                GameCenter.instance.Player.JudgeMove(Vector3.left, Time.deltaTime * 40, ground);
            });
            animevent.Add_AnimationEvent_Between(gameObject.GetInstanceID(), 0.2f, 1, "Layer0.rush", () =>
            {
                GameCenter.instance.Player.JudgeMove(Vector3.right, Time.deltaTime * 40, ground);
            });
            animevent.Add_Exit_Event(gameObject.GetInstanceID(), "Layer0.rush", () =>
            {
                action_lock = false;
                PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).prefab.gameObject.layer = 9;
            });
            animevent.Add_Exit_Event(gameObject.GetInstanceID(), "Layer0.endcharge", () =>
            {
                action_lock = false;
            });
            // The charged projectile leaves at 0.7 of the layer-1 "endcharge" state.
            animevent.Add_AnimationEvent(gameObject.GetInstanceID(), 0.7f, "Layer1.endcharge", ShootChangeDachang);

            
            // Every child of the player is scanned, so when several names contain the text, the
            // last one found wins.
            foreach (var item in GameCenter.instance.Player.transform.GetAllChild())
            {
                if (item.gameObject.name.Contains("bone_9"))
                {
                    hand = item.transform;
                }
                if (item.gameObject.name.Contains("bone_11"))
                {
                    ShootPos = item.transform;
                }
            }
            // Fire, rush and jump act on performed. Melee uses performed to start charging and
            // canceled to release.
            GameCenter.instance.M_PlayerInput.Daifu.Fire.performed += MyShoot;
            GameCenter.instance.M_PlayerInput.Daifu.Rush.performed += Rush_Press;
            GameCenter.instance.M_PlayerInput.Daifu.Jump.performed += Jump_Press;
            GameCenter.instance.M_PlayerInput.Daifu.Melee.performed += Charge;
            GameCenter.instance.M_PlayerInput.Daifu.Melee.canceled += EndChage;
            onUpdateEvent += MyUpdate;
        }
    }
    protected override void OnUnEquip()
    {
        GameCenter.instance.M_PlayerInput.Daifu.Fire.performed -= MyShoot;
        GameCenter.instance.M_PlayerInput.Daifu.Rush.performed -= Rush_Press;
        GameCenter.instance.M_PlayerInput.Daifu.Jump.performed -= Jump_Press;
        GameCenter.instance.M_PlayerInput.Daifu.Melee.performed -= Charge;
        GameCenter.instance.M_PlayerInput.Daifu.Melee.canceled -= EndChage;
        onUpdateEvent -= MyUpdate;
    }
    /// <summary>
    /// Ignored during the rush cooldown. Otherwise it restarts the charge from zero, shows the
    /// effect at zero size, and locks walking and shooting.
    /// </summary>
    void Charge(InputAction.CallbackContext c)
    {
        if (isrush)
        {
            return;
        }
        chargetime = 0;
        ischarge = true;
        chargefx.gameObject.SetActive(true);
        chargefx.transform.localScale = Vector3.zero;
        action_lock = true;
        equiper_animator.Play("charge");
    }
    /// <summary>
    /// Does nothing unless a charge began. ischarge stays true until ShootChangeDachang runs, so
    /// chargetime keeps growing and rushing stays blocked until the endcharge event fires.
    /// </summary>
    void EndChage(InputAction.CallbackContext c)
    {
        if (!ischarge)
            return;
        equiper_animator.Play("endcharge");
        chargefx.gameObject.SetActive(false);
    }
    public override void UnEquip()
    {
        base.UnEquip();
    }
    private void AddAnimation()
    {
    }

    /// <summary>
    /// Blocked during the cooldown and while charging. Stick input to the left picks rushback; any
    /// other input, including none, picks the forward rush. The cooldown ends on a 0.6 s timer,
    /// independent of the animation.
    /// </summary>
    private void Rush_Press(InputAction.CallbackContext c)
    {
        if (isrush || ischarge)
        {
            return;
        }
        if (GameCenter.instance.M_PlayerInput.Daifu.Horizontal.ReadValue<Vector2>().x < 0)
        {
            Rush_Back();
            MasterAudio.PlaySound3DAtVector3("瞬移", transform.position);
        }
        else
        {
            MasterAudio.PlaySound3DAtVector3("瞬移", transform.position);
            PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).im_eventcontroller.M_EventController.m_animator.Play("rush");
            // Layer 8 lasts for the dash; the rush exit callback sets it back to 9.
            PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).prefab.gameObject.layer = 8;
            rushdirection = -1;
        }
        isrush = true;
        MyTimerAction.Instance.AddTimingAction(rushcd, null, () =>
         {
             isrush = false;
         });
    }
    private void Rush_Back()
    {
        PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).im_eventcontroller.M_EventController.m_animator.Play("rushback");
        PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).prefab.gameObject.layer = 8;
        rushdirection = -1;
    }
    private void RushLeft()
    {
        M_EventController.m_animator.transform.Translate(Vector3.right * Time.deltaTime * 40);
    }
    private void Jump_Press(InputAction.CallbackContext c)
    {
        Jump();
    }
    /// <summary>
    /// Jumps only when the wearer is not already airborne and the game is not paused. Velocity is
    /// zeroed first, so jump height does not depend on the current fall speed; then JumpStrenth is
    /// applied as an upward force.
    /// </summary>
    protected override void Jump()
    {
        base.Jump();
        if (!isjump && !GameCenter.instance.Pause)
        {
            equiper_animator.Play("jump", 0, 0);
            equiper_rigidbody2d.velocity = Vector2.zero;
            isjump = true;
            equiper_rigidbody2d.AddForce(Vector2.up * GameCenter.instance.Player.JumpStrenth);
            isjugedground = false;
            MyTimerAction.Instance.AddTimingAction(0.2f, null, () =>
            {
                isjugedground = true;
            });
        }
    }
    /// <summary>
    /// Casts two 0.5-unit rays downward against the ground mask, starting 0.2 left and right of the
    /// wearer and 0.1 up. A hit from either ray counts as grounded.
    /// </summary>
    private void JudgeIsGround()
    {
        var ray = MyTools.CreateOffsetRaycast2D(equiper_animator.transform.position, new Vector2(-0.2f, 0.1f),
            Vector2.down, 0.5f, ground,
            Color.green, Color.red);
        var ray2 = MyTools.CreateOffsetRaycast2D(equiper_animator.transform.position, new Vector2(0.2f, 0.1f),
            Vector2.down, 0.5f, ground,
            Color.green, Color.red);
        if (isjugedground)
        {
            if (ray.collider != null || ray2.collider != null)
            {
                // While grounded, the velocity is zeroed every frame. This ends the jump, allows
                // the next one, and switches a still-playing jump state back to Move.
                equiper_rigidbody2d.velocity = Vector2.zero;
                isjump = false;
                if (equiper_animator.GetCurrentAnimatorStateInfo(0).fullPathHash == Animator.StringToHash("Layer0.jump"))
                {
                    equiper_animator.Play("Move");
                }
            }
        }
    }
    private void MyShoot(InputAction.CallbackContext c)
    {
        Shoot();
    }
    /// <summary>
    /// The lock taken here is released by the shoot_1 animation event, so a new throw cannot start
    /// until the previous one has left the hand.
    /// </summary>
    private void Shoot()
    {
        if (!action_lock)
        {
            action_lock = true;
            PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).im_eventcontroller.M_EventController.m_animator.Play("shoot_1", 1, 0);
            MasterAudio.PlaySound("铁棍");


        }
    }
    private void ShootADachang()
    {
        // The projectile comes from the pool. Its direction comes from the pointer and is tripled
        // while airborne.
        var dac = PoolManager.Instance.GetFromPool<dachang>();
        var dir = SingletonServiceLocator.GetService<InputCenter>().GetTouchMouseDirection();
        if (isjump)
        {
            dir *= 3;
        }
        dac.Shoot(new IBullet.BulletData(equiperData.parent_instanceid, ShootPos.position, dir, Final_Damage, 4f, 157832, 0f));
        action_lock = false;
    }
    /// <summary>
    /// Fired by the endcharge animation event. Clearing ischarge stops chargetime from growing in
    /// MyUpdate.
    /// </summary>
    private void ShootChangeDachang()
    {
        MasterAudio.PlaySound3DAtVector3("挥舞",transform.position);
        ischarge = false;
        var dac = PoolManager.Instance.GetFromPool<dachang>();
        var dir = SingletonServiceLocator.GetService<InputCenter>().GetTouchMouseDirection();
        if (isjump)
        {
            dir *= 3;
        }
        // Worked example: chargetime 0.5 gives a projectile 1.5 times normal size, a direction
        // vector 1.5 times longer, and half of Final_Damage. chargetime also fills the last
        // BulletData field, which the plain shot sets to 0.
        dac.transform.localScale = Vector3.one * (1 + chargetime);
        dac.Shoot(new IBullet.BulletData(equiperData.parent_instanceid, ShootPos.position, dir * (1 + chargetime), Final_Damage * chargetime, 4f, 10376, chargetime));
        action_lock = false;
    }
    public override void OnCreatedInPool()
    {
        base.OnCreatedInPool();
    }

    private void AdjustBodyDirection() //调整身体方向
    {
        // The direction runs from the pointer to the body centre bone, so setting hand.right to
        // its negation turns the hand toward the pointer. A pointer exactly on the centre
        // normalizes to zero, and in that case the last direction is reused.
        Vector2 direction = ((Vector2)(PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).prefab as IBodyOffset).M_BodyOffset.body_centerbone.position - SingletonServiceLocator.GetService<InputCenter>().GetTouchMousePoint()).normalized;
        if (direction == Vector2.zero)
        {
            direction = beforeRotateDirection;
        }
        hand.right = -direction;

        beforeRotateDirection = direction;
    }
    #endregion
    private void OnDrawGizmos()
    {
        Gizmos.DrawWireSphere(ShootPos.position, 0.3f);
        Gizmos.color = Color.red;
        Gizmos.DrawWireSphere(HandHoldPos.position, 0.2f);
    }
    #region UnUsed
    protected override void OnCreate()
    {
        base.OnCreate();
    }

    protected override void OnSpawn()
    {
        // A throw or charge cut short by a weapon swap leaves no lock on the pooled instance.
        action_lock = false;
        ischarge = false;
    }

    protected override void OnEquip()
    {

        // Starting as airborne means no jump is possible until JudgeIsGround first finds ground;
        // ground checks are enabled straight away.
        isjump = true;
        isjugedground = true;
    }
    #endregion
}

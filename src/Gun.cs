/*
 * A shotgun that, once the player equips it, also drives the player's movement: it subscribes to
 * the player's input and to the weapon's per-frame event, and each frame counts down the fire
 * cooldown, updates jump and landing state, aims the body at the pointer, walks, and fires while
 * the fire button is held. Firing and melee are split across animations: Attack starts the shoot
 * or reload animation, and animation events registered in Equip spawn the pellets, refill the
 * magazine and run melee hit checks over set windows of the swing states. Dash and jump change the
 * player's layer and rigidbody directly.
 */
using Char;
using DarkTonic.MasterAudio;
using static Welvavel;
using DG.Tweening;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.InputSystem;
using Object = UnityEngine.Object;

public class Gun : Weapon<Gun>
{
    /// <summary>
    /// Base delay between shots in seconds, shortened by the attack-cooldown buff in Attack.
    /// </summary>
    public float ATTACKCD = 0.2f;
    /// <summary>
    /// Shots allowed before a reload, raised by the max-bullet buff; nowbulletcount counts shots
    /// since the last refill.
    /// </summary>
    public int max_bulletcount = 2;
    protected Animator M_Animator;
    public Transform PhysicsAttackPos;
    private bool actionLocked;

    /// <summary>
    /// Blocks walking and firing while true; Shoot, the gun's reload events and the end of the
    /// shoot animation each clear it.
    /// </summary>
    protected bool action_locking
    {
        get
        {
            return actionLocked;
        }
        set => actionLocked = value;
    }

    private RunAnimationEventController equiperRunAnimationEventController;
    private float meleeattackprogress;
    private int nowbulletcount;
    private Vector3 BeforePoint;

    private readonly float rushcd = 0.7f;
    private int rushdirection = 1;

    private Vector3 BeginPhysicsAttackPos;
    /// <summary>
    /// Recoil pushes used since the last landing; capped at two per airtime and reset in
    /// JudgeIsGround.
    /// </summary>
    private int SkyShootForceTimes;

    /// <summary>
    /// Walk-speed bonus that grows by one per second of held input up to 3, worth up to 3 × 3 = 9
    /// extra speed in Move.
    /// </summary>
    private float append_walkspeed;
    private float waveGunTime;
    private bool isrush;
    private int MouseDirection;

    private bool isjump;
    private bool Isrun;
    private Rigidbody2D equiper_rigidbody2d;
    private Animator equiper_animator;
    /// <summary>
    /// While true, a ground ray hit counts as landing; landing clears it and Jump re-arms it 0.2 s
    /// after take-off.
    /// </summary>
    private bool isjugedground = true;

    protected override void OnUpdate()
    {
    }

    /// <summary>
    /// Runs through onUpdateEvent only while the player holds the gun; the order matters, as
    /// JudgeIsGround resets isjump and the recoil count before firing reads them.
    /// </summary>
    private void MyUpdate()
    {
        if (GameCenter.instance)
        {
            AttackCdReduce();

            JudgeIsFall();

            JudgeIsGround();

            AdjustBodyDirection();

            Move();

            Left_UseWeapon_Press();
        }
    }

    private void Move()
    {
        var direction = GameCenter.instance.M_PlayerInput.Daifu.Horizontal.ReadValue<Vector2>();
        // Walking needs input and no action lock; a locked frame with input keeps the built-up
        // bonus, and only fully released input resets it.
        if (MyTools.GetAbs(direction.x) > 0 && !action_locking)
        {
            Vector2 left_right = Vector2.right * Mathf.Sign(direction.x);
            // Example: MaxMoveSpeed 5 with a bonus of 2 gives a limit of 5 + 6 = 11, times
            // deltaTime for this frame.
            var MovespeedMax = GameCenter.instance.Player.MaxMoveSpeed + append_walkspeed * 3;
            GameCenter.instance.Player.JudgeMove(left_right, MovespeedMax * Time.deltaTime);

            append_walkspeed = Mathf.Clamp(append_walkspeed + Time.deltaTime, 0, 3);
        }
        else if (MyTools.GetAbs(direction.x) == 0)
        {
            append_walkspeed = 0;
        }

        // The animator's Move parameter receives the bonus, 0 to 3, not the input.
        equiper_animator.SetFloat("Move", append_walkspeed);
    }

    public void AttackCdReduce()
    {
        if (attackcd > 0)
        {
            attackcd -= Time.deltaTime;
        }
    }

    /// <summary>
    /// Run by the ShotGun_Shoot animation event registered in Equip, not by Attack, so pellets
    /// spawn as the animation plays.
    /// </summary>
    public virtual void Shoot()
    {
        GameCenter.instance.CameraShake.Shake(0);
        MasterAudio.PlaySound("霰弹枪");
        shootdirection = (ShootPos.position - HandHoldPos.position).normalized;
        // The aim is first turned 9° clockwise; each pellet then turns it further
        // counter-clockwise before launching.
        shootdirection = Quaternion.AngleAxis(-9, Vector3.forward) * shootdirection;

        for (var i = 0; i < 8; i++)
        {
            var bullet = SingletonServiceLocator.GetService<Spawnner>().SpawnItem("霰弹枪子弹");
            bullet.transform.rotation = ShootPos.transform.rotation;
            // Steps of 1°, 1°, 1°, 3°, 3°, 3°, 1°, 1° put the eight pellets at -8, -7, -6, -3, 0,
            // 3, 4 and 5 degrees from the aim.
            if (i <= 2 || i >= 6)
                shootdirection = Quaternion.AngleAxis(1, Vector3.forward) * shootdirection;
            else
                shootdirection = Quaternion.AngleAxis(3, Vector3.forward) * shootdirection;

            (bullet as IBullet).Shoot(new IBullet.BulletData(equiperData.parent_instanceid,
                (ShootPos.transform.position),
                shootdirection,
                Final_Damage, 0.15f));
        }

        action_locking = false;
    }

    public void PhysicsAttack(float Damagemultiple = 1)
    {
        // Every collider within 1.1 of the swing point is a candidate target.
        var overlaps = Physics2D.OverlapCircleAll(PhysicsAttackPos.position, 1.1f, 26752);

        if (BeforePoint == Vector3.zero) BeforePoint = PhysicsAttackPos.position;

        bool shaken = false;
        foreach (var overlap in overlaps)
        {
            // The ray runs from the muzzle toward the hand, as far as the swing point's distance
            // plus the 1.1 radius, to find what the gun meets first.
            var dir = (HandHoldPos.position - ShootPos.position).normalized;
            var hits = MyTools.CreateOffsetRaycast2D(ShootPos.position, Vector2.zero, dir,
                Vector2.Distance(ShootPos.position, PhysicsAttackPos.position) + 1.1f, 26752);

            // Knockback direction is the swing's travel since BeginPhysicsAttackPos, which the
            // swing's start event records.
            var swingDirection = (PhysicsAttackPos.position - BeginPhysicsAttackPos).normalized;
            // AttackedAimes holds instance ids already hit this swing; Right_UseWeapon_Up clears
            // it, so each target takes at most one hit per swing.
            if (PrefabCenter.Instance.TryGetEntity(out Entity entity, overlap.gameObject.GetInstanceID()) &&
                AttackedAimes.Contains(overlap.gameObject.GetInstanceID()) == false)
            {
                var coll = overlap;
                var pos = PhysicsAttackPos.position;
                var eny = entity;

                // If a different entity lies between the barrel and the overlap target along the
                // gun, that nearer entity takes the hit at the ray point instead, once per swing:
                // both are recorded.
                if (hits.collider != null && hits.collider.gameObject.GetInstanceID() !=
                    overlap.gameObject.GetInstanceID() &&
                    PrefabCenter.Instance.TryGetEntity(out Entity out_entity, hits.collider.gameObject.GetInstanceID()))
                {
                    eny = out_entity;
                    pos = hits.point;
                    coll = hits.collider;
                    AttackedAimes.Add(overlap.gameObject.GetInstanceID());
                    if (AttackedAimes.Contains(coll.gameObject.GetInstanceID())) continue;
                }

                (eny.prefab as IGetAttacked).GetAttack(Final_Damage,
                    new IGetAttacked.AttackerData(equiperData.parent_instanceid, Final_Damage, pos, swingDirection, 5));

                PoolManager.Instance.GetFromPool<Melee_fx>().SetFx(pos, Vector2.zero, 0.5f);

                // Shake and hit-pause run once per call however many targets are struck.
                if (shaken == false)
                {
                    GameCenter.instance.CameraShake.Shake(0);
                    GameCenter.instance.Lagframe(0.01f, 0.1f);
                    shaken = true;
                }


                MasterAudio.PlaySound("受击");

                AttackedAimes.Add(coll.gameObject.GetInstanceID());
            }
        }

        BeforePoint = PhysicsAttackPos.position;
    }

    /// <summary>
    /// attack_id 1 is a gun shot; any other id runs one melee check, passing other[0] on, so that
    /// path needs at least one extra value.
    /// </summary>
    private void Attack(int attack_id, params float[] other)
    {
        if (attack_id == 1)
        {
            if (action_locking == false && attackcd <= 0)
            {
                // Out of shots, a fire press starts a reload instead.
                if (nowbulletcount < max_bulletcount + GameDataManager.Instance.BuffData.BuffMaxBulletCount)
                {
                    equiper_animator.Play("ShotGun_Shoot", 1, 0);

                    GameCenter.instance.CameraShake.Shake(0);

                    // Airborne shots push the player back up to twice per jump, only when the aim
                    // side differs from the input direction or there is no horizontal input.
                    if (isjump)
                        if (SkyShootForceTimes < 2)
                            if (GameCenter.instance.Player.MouseDirection !=
                                GameCenter.instance.Player.InputDirection ||
                                GameCenter.instance.M_PlayerInput.Daifu.Horizontal.ReadValue<Vector2>().x == 0)
                            {
                                // The aim is read now: shootdirection is only set later, when
                                // the pellets spawn from the animation event.
                                GameCenter.instance.Player.rigidbody2D.AddForce(-GetShootDirection() * 20,
                                    ForceMode2D.Impulse);
                                SkyShootForceTimes++;
                            }

                    nowbulletcount++;
                    // Example: ATTACKCD 0.2 and a buff of 50 give 0.2 - 0.1 = 0.1 s; a buff of 100
                    // would give 0, clamped up to 0.01.
                    attackcd = Mathf.Clamp(ATTACKCD - ATTACKCD * (GameDataManager.Instance.BuffData.BuffAttackCd / 100),
                        0.01f, 100f);
                }
                else
                {
                    Reload();
                }
            }
        }
        else
        {
            PhysicsAttack(other[0]);
        }
    }

    private void Left_UseWeapon_Press()
    {
        if (GameCenter.instance.M_PlayerInput.Daifu.Fire.IsPressed())
            Attack(1);
    }

    private void AppendWaveGunTime()
    {
        waveGunTime += Time.deltaTime;
    }
    private void Right_UseWeapon_Press(InputAction.CallbackContext c)
    {
        equiper_animator.Play("WaveGunPre", 1);
        // Hold time accrues each frame until release, which unsubscribes it and picks the swing.
        onUpdateEvent += AppendWaveGunTime;
    }

    private void Right_UseWeapon_Up(InputAction.CallbackContext c)
    {
        // A new swing may hit every target again.
        AttackedAimes.Clear();
        // Held longer than 0.425 s gives the WaveGun swing, a quicker release WaveGun2.
        if (waveGunTime > 0.425f)
            equiper_animator.Play("WaveGun", 1);
        else
            equiper_animator.Play("WaveGun2", 1);

        onUpdateEvent -= AppendWaveGunTime;
        waveGunTime = 0;
        MyDebug.Log("攻击开始1");
    }

    public void Reload(InputAction.CallbackContext c)
    {
        Reload();
    }

    private void Reload()
    {
        // Both the player and the gun play their Reload states; the gun's state carries the events
        // that refill and unlock.
        equiper_animator.Play("Reload");
        M_Animator.Play("Reload");
        MyDebug.Log("换弹");
    }

    public void ShowRepareTips()
    {
        PoolManager.Instance.GetFromPool<RepareOkfx>().SetFx(PhysicsAttackPos.position, Vector2.zero, 0.5f);
    }

    private void OnDrawGizmos()
    {
        Gizmos.DrawWireSphere(PhysicsAttackPos.position, 1.1f);
    }

    protected override void OnCreate()
    {
        base.OnCreate();
        M_Rigidbody2D = GetComponent<Rigidbody2D>();
        M_Animator = GetComponent<Animator>();
    }

    private List<AnimationEvent> AppendAnimationevent_gun()
    {
        List<AnimationEvent> animationEvents = new List<AnimationEvent>();

        animationEvents.Add(RunAnimationEventController.GetAnimationEvent(0, "霰弹枪.Reload", () => { MasterAudio.PlaySound("霰弹枪换弹"); }));

        // Part way through the gun's reload the shot count returns to zero, and at 0.8 the action
        // lock clears.
        animationEvents.Add(RunAnimationEventController.GetAnimationEvent(0.726923f, "霰弹枪.Reload", () => { nowbulletcount = 0; }));

        animationEvents.Add(RunAnimationEventController.GetAnimationEvent(0.8f, "霰弹枪.Reload", () => { action_locking = false; }));

        return animationEvents;
    }

    private List<AnimationEvent> AppendAnimationevent_player()
    {
        List<AnimationEvent> animationEvents = new List<AnimationEvent>();
        //准备完成提示事件/

        animationEvents.Add(RunAnimationEventController.GetAnimationEvent(0.1285266f, "Layer1.WaveGunPre", ShowRepareTips));
        animationEvents.Add(RunAnimationEventController.GetAnimationEvent(1, "Layer1.WaveGunPre", ShowRepareTips));

        // Each swing records its start point as its motion begins, for the knockback direction.
        animationEvents.Add(RunAnimationEventController.GetAnimationEvent(0.1111111f, "Layer1.WaveGun", () =>
        {
            BeginPhysicsAttackPos = PhysicsAttackPos.position;
            MasterAudio.PlaySound("挥舞");
        }));

        animationEvents.Add(RunAnimationEventController.GetAnimationEvent(0.1862745f, "Layer1.WaveGun2", (() =>
        {
            MasterAudio.PlaySound("挥舞");
            BeginPhysicsAttackPos = PhysicsAttackPos.position;
        })));

        // Pellets spawn at the very start of the player's shoot state.
        animationEvents.Add(RunAnimationEventController.GetAnimationEvent(0, "Layer1.ShotGun_Shoot", (Shoot)));

        // Melee checks run between these two points of each swing state, its hit window.
        equiperRunAnimationEventController.Add_AnimationEvent_Between(gameObject.GetInstanceID(), 0.1111111f, 0.3956044f, "Layer1.WaveGun", () =>
        {
            Attack(2, 1);
        });
        equiperRunAnimationEventController.Add_AnimationEvent_Between(gameObject.GetInstanceID(), 0.1758242f, 0.3772894f, "Layer1.WaveGun2",
            () =>
            {
                Attack(2, 1);
            });

        // Dashing moves the player to layer 8; leaving either dash state sets it back to 9.
        equiperRunAnimationEventController.Add_Exit_Event(gameObject.GetInstanceID(),
            "Layer0.RushBack_1", () =>
            {
                PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).prefab.gameObject.layer = 9;
            });
        // Throughout the dash state the player is moved along the world axis in steps of 30 ×
        // deltaTime.
        equiperRunAnimationEventController.Add_AnimationEvent_Between(gameObject.GetInstanceID(),0,1f, "Layer0.RushBack_1", RushMove_left);

        equiperRunAnimationEventController.Add_AnimationEvent_Between(gameObject.GetInstanceID(),0,1f,"Layer0.Rush_1", RushMove_right);
        equiperRunAnimationEventController.Add_Exit_Event(gameObject.GetInstanceID(),
            "Layer0.Rush_1", () =>
            {
                PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).prefab.gameObject.layer = 9;
            });
        return animationEvents;
    }


    private void Jump_Press(InputAction.CallbackContext c)
    {
        Jump();
    }

    private void Rush_Press(InputAction.CallbackContext obj)
    {
        // isrush blocks another dash until the 0.7 s timer clears it.
        if (isrush == false)
        {
            // Left input dashes back; anything else, including none, dashes forward.
            if (GameCenter.instance.M_PlayerInput.Daifu.Horizontal.ReadValue<Vector2>().x < 0)
            {
                Rush_Back();
                MasterAudio.PlaySound3DAtVector3("瞬移", transform.position);
            }
            else
            {
                Rush_Forward();
                MasterAudio.PlaySound3DAtVector3("瞬移", transform.position);
            }

            isrush = true;
            MyTimerAction.Instance.AddTimingAction(rushcd, null, () => { isrush = false; });
        }
    }

    private void Rush_Back()
    {
        equiperRunAnimationEventController.m_animator.Play("RushBack_1");
        PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).prefab.gameObject.layer = 8;
        rushdirection = -1;
    }

    private void Rush_Forward()
    {
        // A forward dash starts the walk bonus at its maximum of 3.
        append_walkspeed = 3;
        equiperRunAnimationEventController.m_animator.Play("Rush_1");
        PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).prefab.gameObject.layer = 8;
        rushdirection = 1;
    }

    public void RushMove_right()
    {
        GameCenter.instance.Player.JudgeMove(Vector2.right, 30 * Time.deltaTime,
            ground
            );
    }

    public void RushMove_left()
    {
        GameCenter.instance.Player.JudgeMove(Vector2.left,
            30 * Time.deltaTime,
            ground
            );
    }

    private void Rush_Up(InputAction.CallbackContext c)
    {
        StopRun();
    }

    public void StopRun()
    {
        equiperRunAnimationEventController.m_animator.SetBool("Run", false);
    }

    private void GetMousePostionAndDirection()
    {
        var mouseposition = Camera.main.ScreenToWorldPoint(GameCenter.instance.M_PlayerInput.Daifu.MousePos.ReadValue<Vector2>());

        if (mouseposition.x != 0)
        {
            if (mouseposition.x - transform.position.x > 0)
                MouseDirection = 1;
            else
            {
                MouseDirection = -1;
            }
        }
    }

    /// <summary>
    /// Only starts a jump when not already airborne and not paused; velocity is zeroed first so the
    /// jump does not depend on prior motion.
    /// </summary>
    private void Jump()
    {
        base.Jump();
        if (!isjump && !GameCenter.instance.Pause)
        {
            equiper_animator.SetBool("Back", false);
            equiper_animator.Play("Jump", 0, 0);
            equiper_rigidbody2d.velocity = Vector2.zero;
            isjump = true;

            equiper_rigidbody2d.AddForce(Vector2.up * ((PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).prefab as IJump)
                .JumpStrenth));

            isjugedground = false;
            // Ground checks pause for 0.2 s, else the rays would still touch the floor right after
            // take-off and JudgeIsGround would zero the new upward velocity.
            MyTimerAction.Instance.AddTimingAction(0.2f, null, () => { isjugedground = true; });
        }
    }

    private void JudgeIsFall()
    {
        // A descending jump switches to the fall state; other states are left alone.
        if (equiper_rigidbody2d.velocity.y < 0)
            if (equiper_animator.GetCurrentAnimatorStateInfo(0).fullPathHash ==
                Animator.StringToHash("Layer0.Jump"))
                equiper_animator.Play("Jump_fall");
    }

    private void JudgeIsGround()
    {
        // Two short downward rays, offset by (-0.2, 0.1) and (0.2, 0.1) from the body, test for
        // ground.
        var Rayhit =
            MyTools.CreateOffsetRaycast2D(equiper_animator.transform.position, new Vector2(-0.2f, 0.1f), Vector2.down * 0.1f,
                0.5f, ground);

        var Rayhit2 =
            MyTools.CreateOffsetRaycast2D(equiper_animator.transform.position, new Vector2(0.2f, 0.1f), Vector2.down * 0.1f,
                0.5f, ground);

        if (isjugedground)
            if (Rayhit.collider != null || Rayhit2.collider != null)
            {
                equiper_rigidbody2d.velocity = Vector2.zero;
                isjump = false;

                if (equiper_animator.GetCurrentAnimatorStateInfo(0).fullPathHash ==
                    Animator.StringToHash("Layer0.Jump_fall"))
                    equiper_animator.Play("Jump_fall_down");
                // Landing is handled once per jump: isjugedground stays false until Jump re-arms
                // it.
                isjugedground = false;
                SkyShootForceTimes = 0;
            }
    }

    /// <summary>
    /// Moves the body IK target, the solver's first child, to the pointer each frame so the body
    /// solver follows it.
    /// </summary>
    private void AdjustBodyDirection()
    {
        if(GameCenter.instance)
            GameCenter.instance.Player.GetIkManager_Solver2D(IkHand.body).transform.GetChild(0).position = (Vector3)SingletonServiceLocator.GetService<InputCenter>().GetTouchMousePoint();
        
    }

    public override void Equip(IEquipMent.EquiperData equiperData)
    {
        base.Equip(equiperData);
        // Only the player's equip wires events, input and IK; any other holder gets just the base
        // equip.
        if (equiperData.parent_instanceid == GameCenter.instance.Player.gameObject.GetInstanceID())
        {
            GameCenter.instance.Player.GetIkManager_Solver2D(IkHand.body).weight = 1;
            equiperRunAnimationEventController = PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid)
                .im_eventcontroller.M_EventController;

            equiperRunAnimationEventController.Add_AnimationEvent(gameObject.GetInstanceID(), AppendAnimationevent_player());
            equiperRunAnimationEventController.Add_AnimationEvent(gameObject.GetInstanceID(), 1, "Layer1.ShotGun_Shoot", (() => { action_locking = false; }));

            // The gun gets its own event controller on its animator for the reload events.
            M_EventController = new RunAnimationEventController(M_Animator, AppendAnimationevent_gun());

            equiper_rigidbody2d =
                (PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).prefab as IGravity).rigidbody2D;
            equiper_animator = equiperRunAnimationEventController.m_animator;
            // Input is subscribed last, once the animator and rigidbody it uses are set.
            Click_Input();
        }
    }

    /// <summary>
    /// Each subscription has a matching removal in Remove_Click_Input, called on unequip.
    /// </summary>
    private void Click_Input()
    {
        GameCenter.instance.M_PlayerInput.Daifu.Rush.started += Rush_Press;
        GameCenter.instance.M_PlayerInput.Daifu.Rush.canceled += Rush_Up;
        GameCenter.instance.M_PlayerInput.Daifu.Jump.started += Jump_Press;
        GameCenter.instance.M_PlayerInput.Daifu.Reload.started += Reload;
        GameCenter.instance.M_PlayerInput.Daifu.Melee.performed += Right_UseWeapon_Press;
        GameCenter.instance.M_PlayerInput.Daifu.Melee.canceled += Right_UseWeapon_Up;

        onUpdateEvent += MyUpdate;
    }

    private void Remove_Click_Input()
    {
        GameCenter.instance.M_PlayerInput.Daifu.Rush.started -= Rush_Press;
        GameCenter.instance.M_PlayerInput.Daifu.Rush.canceled -= Rush_Up;

        GameCenter.instance.M_PlayerInput.Daifu.Jump.started -= Jump_Press;
        GameCenter.instance.M_PlayerInput.Daifu.Reload.started -= Reload;
        GameCenter.instance.M_PlayerInput.Daifu.Melee.performed -= Right_UseWeapon_Press;
        GameCenter.instance.M_PlayerInput.Daifu.Melee.canceled -= Right_UseWeapon_Up;

        onUpdateEvent -= MyUpdate;
    }

    protected override void OnSpawn()
    {
        // A respawned gun starts unlocked and able to dash.
        action_locking = false;
        isrush = false;
    }

    protected override void OnUnEquip()
    {
        // Unequipping resets the holder's body centre bone to point left, drops the gun's own
        // events and input, and throws the gun up with a spin.
        PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).iman.M_BodyOffset.body_centerbone.up =
            Vector3.left;

        M_EventController.ClearAll();
        Remove_Click_Input();

        M_Rigidbody2D.AddForce(Vector2.up * 3000);
        M_Rigidbody2D.AddTorque(10000);

        // Only the player's gun lets go of the player's IK.
        if (equiperData.parent_instanceid == GameCenter.instance.Player.gameObject.GetInstanceID())
            GameCenter.instance.Player.GetIkManager_Solver2D(IkHand.body).weight = 0;
    }

    protected override void OnEquip()
    {
    }
}

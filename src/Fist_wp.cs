/*
 * Runs bare-fist melee combat and basic movement for the player. For the player, Equip registers
 * animation-state callbacks on the player's event controller and subscribes input handlers. Those
 * handlers start attack clips and usually set action_locking. The callbacks then call BodyAttack
 * during each clip's active window, and the exit callbacks clear the lock. AttackedAimes is
 * cleared when each attack starts, so a target is damaged at most once per swing. MyUpdate runs
 * through onUpdateEvent and handles ground detection and walking acceleration, and UnEquip removes
 * the input and update subscriptions.
 */
using Febucci.UI;
using System;
using DarkTonic.MasterAudio;
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.U2D.IK;







/// <summary>
/// Melee weapon for bare fists. Input handlers, animation events and MyUpdate are wired only when
/// the equipper is the player.
/// </summary>
public class Fist_wp : Weapon<Fist_wp>
{
    // 重写每个武器的方法
    public RuntimeAnimatorController Player_runtimeAnimatorController;

    Vector3 BeginBodyAttackPos;
    Vector3 BeforePoint;
    RaycastHit2D hitnow;

    // 攻击范围
    [SerializeField]float attack_range;

    // 攻击互斥锁
    bool action_locking=false;
    /// <summary>
    /// Seconds that must pass after a rush before Rushattack accepts another; canrush stays false
    /// until the timer set in Rushattack fires.
    /// </summary>
    float rushcd=0.3f;
    bool canrush=true;


    Animator equiper_animator;
    Rigidbody2D equiper_rigidbody2d;
    //额外的移动速度*3
    float append_walkspeed;
    //是否跳跃
    bool isjump;
    //起跳防误判参数
    bool canJudgeisground = false;
    //身体碰撞盒 跟随攻击判定
    public void BodyAttack(float power)
    {
        // Called for a range of each attack clip, for example 0.2 to 1 of hand_attack_1, so it can
        // run over many frames. Each call gathers everything on the three layers within
        // attack_range of ShootPos.
        var coll2ds=Physics2D.OverlapCircleAll(ShootPos.position,attack_range, LayerMask.GetMask(new string[3] { "Colliable","MapObsetacle","Monster"}));
        if (BeforePoint == Vector3.zero) BeforePoint = ShootPos.position;
        // Limits the camera shake to one per call, even when several targets are struck in the
        // same frame.
        bool camerashake=false;
        foreach (Collider2D overlap in coll2ds)
        {
            Collider2D coll2d = overlap;
            // Instance IDs already in AttackedAimes were hit earlier in this swing and are skipped
            // on the later frames of the window.
            if(!AttackedAimes.Contains(coll2d.gameObject.GetInstanceID()))
            {
                AttackedAimes.Add(coll2d.gameObject.GetInstanceID());
                //确定攻击方向方向
                // 穿透血格
                //伤害判定
                Vector2 dir = (ShootPos.position - HandHoldPos.position).normalized;
                // A ray toward the monster layer replaces the overlapped collider with the first
                // monster hit, so damage lands on the monster in front and its exact hit point is
                // used for effects. That monster is recorded too, so it is hit once per swing.
                hitnow = MyTools.CreateOffsetRaycast2D(HandHoldPos.position, Vector2.zero, dir, 6, 1 <<LayerMask.NameToLayer("Monster"));
                // If the ray finds no registered monster, the hit point falls back to the fist
                // position.
                Vector3 hitpoint = ShootPos.position;
                if (hitnow.collider != null && PrefabCenter.Instance.TryGetEntity(out var entity, hitnow.collider.gameObject.GetInstanceID()))
                {
                    // If the ray picked a different monster that was already struck this swing,
                    // nothing is damaged for this collider. It stays in AttackedAimes, so it is
                    // also skipped on later frames.
                    if (hitnow.collider != coll2d && AttackedAimes.Contains(hitnow.collider.gameObject.GetInstanceID())) continue;
                    AttackedAimes.Add(hitnow.collider.gameObject.GetInstanceID());
                    hitpoint = hitnow.point;
                    coll2d = hitnow.collider;
                }

                MyDebug.Log("攻击到了:" + coll2d.gameObject.name);
                // Looks up the entity registered for the collider's instance ID and casts it to
                // IGetAttacked. The value returned picks the hit-stop length below.
                float power_get=(PrefabCenter.Instance.GetEntity(coll2d.gameObject.GetInstanceID()).prefab as IGetAttacked).GetAttack(Final_Damage,
                    new IGetAttacked.AttackerData(this.equiperData.parent_instanceid, Final_Damage, hitpoint, dir,power));
                PoolManager.Instance.GetFromPool<Melee_fx>().SetFx(ShootPos.position, Vector3.zero, 0.5f);
                MasterAudio.PlaySound("拳打");
                // A positive result gives a 0.02 hit-stop; otherwise the hit-stop is 0.05. The
                // achievement is granted only when the struck object's name contains the given
                // text.
                if (power_get > 0)
                {
                    GameCenter.instance.Lagframe(0.02f,0);
                    if(coll2d.gameObject.name.Contains("巨人"))
                    {
                        GameDataManager.Instance.achiveMent.SetAchiveMent("拳击高手");
                    }
                }
                else
                {
                    GameCenter.instance.Lagframe(0.05f, 0);
                   
                }

                if (!camerashake)
                {
                    GameCenter.instance.CameraShake.Shake();
                    camerashake = true;
                }

            }
          

        }
        BeforePoint = ShootPos.position;
    }
    protected override void OnUpdate()
    {
    }

    /// <summary>
    /// Ground detection runs before movement, so a landing detected this frame clears isjump before
    /// input is read.
    /// </summary>
    private void MyUpdate()
    {
        Judgeisground();
        Move();
    }

    void Move()
    {

        if (GameCenter.instance.Player.CanControl)
        {
            var value_move=GameCenter.instance.M_PlayerInput.Daifu.Horizontal.ReadValue<Vector2>();
            // Movement is applied only while no attack holds action_locking. For example, after
            // 0.5 s of held input append_walkspeed is 0.5 and the speed is MaxMoveSpeed + 1.5;
            // from 3 s on it stays at MaxMoveSpeed + 9.
            if (MyTools.GetAbs(value_move.x) > 0&&!action_locking)
            {
                var dir = Vector2.right * Mathf.Sign(value_move.x);
                var addspeed = GameCenter.instance.Player.MaxMoveSpeed + append_walkspeed * 3;
                GameCenter.instance.Player.JudgeMove( dir, addspeed * Time.deltaTime);
                append_walkspeed = Mathf.Clamp(append_walkspeed + Time.deltaTime, 0, 3);
            }
            else if (MyTools.GetAbs(value_move.x) == 0)
            {
                append_walkspeed = 0;
            }
            // Because the animator receives append_walkspeed, the Move parameter is 0 whenever no
            // horizontal input is held.
            equiper_animator.SetFloat("Move", append_walkspeed);
        }

    }

    public override void Equip(IEquipMent.EquiperData equiperData)
    {
        base.Equip (equiperData);
        //所有触发与效果应该分开 美中不足的是，集成效果可能会耦合在触发与效果之中
        //拳击事件
        if (equiperData.parent_instanceid == GameCenter.instance.Player.gameObject.GetInstanceID())
        {
            // These lookups are filled only for the player, as is MyUpdate, which reads them.
            equiper_animator = PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).im_eventcontroller.M_EventController.m_animator;
            equiper_rigidbody2d = PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).prefab.gameObject.GetComponent<Rigidbody2D>();
            var Player_controller = PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).im_eventcontroller.M_EventController;

            // Hand and foot attacks call BodyAttack with power 2 and rushes with power 4. Each
            // rush frame also moves the player 40 × deltaTime along world +x or −x.
            Player_controller.Add_AnimationEvent_Between(gameObject.GetInstanceID(), 0.2f, 1, "Layer0.hand_attack_1", () => { BodyAttack(2); });
            Player_controller.Add_AnimationEvent_Between(gameObject.GetInstanceID(),0.5f, 1, "Layer0.hand_attack_2", () => { BodyAttack(2); });
            Player_controller.Add_AnimationEvent_Between(gameObject.GetInstanceID(),0.5f, 1, "Layer0.foot_attack_1", () => { BodyAttack(2); });
            Player_controller.Add_AnimationEvent_Between(gameObject.GetInstanceID(),0.5f, 1, "Layer0.foot_attack_2", () => { BodyAttack(2); });
            Player_controller.Add_AnimationEvent_Between(gameObject.GetInstanceID(),0.2f, 1, "Layer0.rushattack", () => {BodyAttack(4); GameCenter.instance.Player.JudgeMove(Vector3.right, Time.deltaTime * 40); });
            Player_controller.Add_AnimationEvent_Between(gameObject.GetInstanceID(),0.2f, 1, "Layer0.rushbackattack", () => { BodyAttack(4); GameCenter.instance.Player.JudgeMove(Vector3.left, Time.deltaTime * 40); });

            // Leaving any of the six attack states releases the lock. The airborne variants never
            // set it, so for those clips this only clears a lock that is already false.
            Player_controller.Add_Exit_Event(gameObject.GetInstanceID(), "Layer0.hand_attack_1", () =>action_locking=false);
            Player_controller.Add_Exit_Event(gameObject.GetInstanceID(), "Layer0.hand_attack_2", () => action_locking = false);
            Player_controller.Add_Exit_Event(gameObject.GetInstanceID(), "Layer0.foot_attack_1", () => action_locking = false);
            Player_controller.Add_Exit_Event(gameObject.GetInstanceID(), "Layer0.foot_attack_2", () => action_locking = false);
            Player_controller.Add_Exit_Event(gameObject.GetInstanceID(), "Layer0.rushattack", () => action_locking = false);
            Player_controller.Add_Exit_Event(gameObject.GetInstanceID(), "Layer0.rushbackattack", () => action_locking = false);

            // Each attack clip plays the swing sound once it reaches 0.2 of its normalized time.
            Player_controller.Add_AnimationEvent(gameObject.GetInstanceID(), 0.2f, "Layer0.hand_attack_1", () => MasterAudio.PlaySound("出拳武打"));
            Player_controller.Add_AnimationEvent(gameObject.GetInstanceID(), 0.2f, "Layer0.hand_attack_2", () => MasterAudio.PlaySound("出拳武打"));
            Player_controller.Add_AnimationEvent(gameObject.GetInstanceID(), 0.2f, "Layer0.foot_attack_1", () => MasterAudio.PlaySound("出拳武打"));
            Player_controller.Add_AnimationEvent(gameObject.GetInstanceID(), 0.2f, "Layer0.foot_attack_2", () => MasterAudio.PlaySound("出拳武打"));
            Player_controller.Add_AnimationEvent(gameObject.GetInstanceID(), 0.2f, "Layer0.rushattack", () => MasterAudio.PlaySound("出拳武打"));
            Player_controller.Add_AnimationEvent(gameObject.GetInstanceID(), 0.2f, "Layer0.rushbackattack", () => MasterAudio.PlaySound("出拳武打"));
            //技能与功能
            GameCenter.instance.M_PlayerInput.Daifu.Fire.started += Handattack;
            GameCenter.instance.M_PlayerInput.Daifu.Melee.started += Footattack;
            GameCenter.instance.M_PlayerInput.Daifu.Rush.started += Rushattack;
            //基本功能实现
            GameCenter.instance.M_PlayerInput.Daifu.Jump.started += Jump;
            this.onUpdateEvent += MyUpdate;
        }


        
    }
  
    public override void UnEquip()
    {
        base.UnEquip();
        // Removing a handler that was never added has no effect in C#, so UnEquip is harmless for
        // a non-player equipper.
        GameCenter.instance.M_PlayerInput.Daifu.Fire.started -= Handattack;
        GameCenter.instance.M_PlayerInput.Daifu.Melee.started -= Footattack;
        GameCenter.instance.M_PlayerInput.Daifu.Rush.started -= Rushattack;
        GameCenter.instance.M_PlayerInput.Daifu.Jump.started -= Jump;
        this.onUpdateEvent -= MyUpdate;
    }

    void Jump(InputAction.CallbackContext c)
    {
        Jump();
    }

    protected override void Jump()
    {
        base.Jump();
        //按键
        if(!isjump&&!GameCenter.instance.Pause)
        {
            equiper_rigidbody2d.AddForce(Vector2.up * GameCenter.instance.Player.JumpStrenth);
            isjump = true;
            equiper_animator.Play("jump");
            // The 0.2 s delay keeps the ground ray from detecting, on the next frames, the floor
            // the jump started from. Without it the jump would register as a landing at once.
            MyTimerAction.Instance.AddTimingAction(0.2f, null, () => canJudgeisground = true);
        }
    }

    void Judgeisground()
    {
        if (canJudgeisground)
        {
           // A single ray starts 0.2 left and 0.1 up of the body and reaches 0.5 down, using the
           // ground layer mask.
           RaycastHit2D hit= MyTools.CreateOffsetRaycast2D(equiper_animator.transform.position, new Vector2(-0.2f, 0.1f), Vector2.down, 0.5f, ground);
            if (hit.collider != null)
            {
                // On landing, all velocity is zeroed and ground checks stop until the next jump
                // re-arms them.
                equiper_rigidbody2d.velocity = Vector2.zero;
                isjump = false;
                // Switches to the Move state only if the animator is still in the jump state and
                // no attack holds the lock.
                if (equiper_animator.GetCurrentAnimatorStateInfo(0).fullPathHash == Animator.StringToHash("Layer0.jump") && !action_locking)
                {
                    equiper_animator.Play("Move");
                }
                canJudgeisground = false;
            }

        }

        
    }

    void Handattack(InputAction.CallbackContext c)
    {

        // On the ground the attack takes the lock. In the air, hand_attack_2 plays without
        // locking, so another press can restart it before it ends.
        if(!action_locking)
        {
            AttackedAimes.Clear();
            if(!isjump)
            {
                action_locking = true;
                PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).im_eventcontroller.M_EventController.m_animator.Play("hand_attack_1");

            }
            else
                PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).im_eventcontroller.M_EventController.m_animator.Play("hand_attack_2");

        }

    }
    void Footattack(InputAction.CallbackContext c)
    {

        if (!action_locking)
        {
            AttackedAimes.Clear();
            if(!isjump)
            {
                action_locking = true;
                PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).im_eventcontroller.M_EventController.m_animator.Play("foot_attack_1");
            }
            else
                PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).im_eventcontroller.M_EventController.m_animator.Play("foot_attack_2");

        }
    }
    void Rushattack(InputAction.CallbackContext c)
    {

        if (!action_locking&&canrush)
        {
            AttackedAimes.Clear();
            action_locking = true;
            // Zero input counts as forward. A forward rush also sets append_walkspeed to 3, so
            // walking continues at top speed afterwards.
            if(GameCenter.instance.M_PlayerInput.Daifu.Horizontal.ReadValue<Vector2>().x>=0)
            {
                PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).im_eventcontroller.M_EventController.m_animator.Play("rushattack");
                append_walkspeed = 3;
            }
               
            else
                PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).im_eventcontroller.M_EventController.m_animator.Play("rushbackattack");
           
            // Further rushes are blocked for rushcd seconds (0.3 by default), independent of when
            // the rush clip ends.
            canrush = false;
            MyTimerAction.Instance.AddTimingAction(rushcd, null, () =>
            {
                canrush = true;
            });

        }
    }

    void Reload()
    {
    }

    private void OnDrawGizmosSelected()
    {
        Gizmos.color = Color.red;
        Gizmos.DrawWireSphere(ShootPos.position,attack_range);
        Gizmos.DrawWireSphere(this.HandHoldPos.position, 0.2f);
    }

    protected override void OnCreate()
    {
        base.OnCreate();
    }

    protected override void OnSpawn()
    {
        // Clears any lock left over from a previous use of this pooled object.
        action_locking = false;
    }

    protected override void OnUnEquip()
    {
    }

    protected override void OnEquip()
    {
        // The wearer starts out treated as airborne. Jumping stays blocked until the ground ray
        // confirms a landing.
        isjump = true;
        canJudgeisground = true;
        canrush = true;

    }
}

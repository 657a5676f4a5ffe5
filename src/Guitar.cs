/*
 * Defines a guitar weapon that the player uses for walking strikes, a melee swing, a sound-wave
 * shot and a rush that drags zombies along and throws them into the air. Equip registers many
 * animation callbacks on the player's animation event controller, keyed by this weapon's instance
 * id, and subscribes to the Jump, Fire, Melee and Rush inputs; myupdate runs each frame through
 * onUpdateEvent. Horizontal input starts one front_attack or back_attack step on layer 0 that
 * moves the player. Melee plays physicsattack on layer 2 and hits everything within attack_range
 * of attackpos. Fire plays attack_out, which spawns a projectile. action_lock and the attacked
 * list are shared by the input handlers and the animation callbacks, so that one swing or rush
 * hits each target only once.
 */
using DarkTonic.MasterAudio;
using Global.Save;
using System.Collections.Generic;
using UnityEngine;

using UnityEngine.InputSystem;

using static IEquipMent;

public class guitar : Weapon<guitar>
{
    /// <summary>
    /// Set in Start to the weapon's third child; the center of all overlap circles.
    /// </summary>
    Transform attackpos;
    /// <summary>
    /// Set by the melee press and on entering rush, and cleared when those states exit; while set
    /// it blocks melee, new walking steps, step movement and rush.
    /// </summary>
    bool action_lock;
    RunAnimationEventController equiper_runanimationeventcontroller;

    Rigidbody2D equiper_rigidbody2d;
    [SerializeField]
    float attack_range = 1;
    bool isjugedground;
    int jumpcount;
    protected override void Start()
    {
        base.Start();
        // Throws if the weapon has fewer than three children.
        attackpos = transform.GetChild(2);
      
    }
    public override void Equip(EquiperData equiperData)
    {
        base.Equip(equiperData);
        {
            // Any other equiper gets only base.Equip: no input handlers and no callbacks.
            if (equiperData.parent_instanceid == GameCenter.instance.Player.gameObject.GetInstanceID())
            {
                equiper_rigidbody2d = PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).prefab.gameObject.GetComponent<Rigidbody2D>();
                equiper_runanimationeventcontroller = PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).im_eventcontroller.M_EventController;
                // On entering either step state, the animator's GameObject moves to layer 8; the
                // step exit callbacks set it back to 9.
                equiper_runanimationeventcontroller.Add_Join_Event(gameObject.GetInstanceID(),"Layer0.front_attack", () =>
                {
                    equiper_runanimationeventcontroller.m_animator.gameObject.layer = 8;
                });
                equiper_runanimationeventcontroller.Add_Join_Event(gameObject.GetInstanceID(), "Layer0.back_attack", () =>
                {
                    equiper_runanimationeventcontroller.m_animator.gameObject.layer = 8;
                });
                // Between normalized times 0.1966 and 0.8034, the step moves the player 20 units
                // per second, unless action_lock is set.
                equiper_runanimationeventcontroller.Add_AnimationEvent_Between(gameObject.GetInstanceID(), 0.1965812f, 0.8034188f, "Layer0.front_attack", MoveFrontAction);
                equiper_runanimationeventcontroller.Add_AnimationEvent_Between(gameObject.GetInstanceID(), 0.1965812f, 0.8034188f, "Layer0.back_attack", MoveBackAction);
                // For most of the rush, the player moves right 30 units per second, checked
                // against the ground mask.
                equiper_runanimationeventcontroller.Add_AnimationEvent_Between(gameObject.GetInstanceID(), 0f, 0.8034188f, "Hand.rush", () =>
                {
                    GameCenter.instance.Player.JudgeMove(Vector3.right, Time.deltaTime * 30, ground);
                });
                // During the first half of the rush, zombies in front are pulled along and get the
                // light hit every frame; the attacked list keeps this to one light hit per target.
                equiper_runanimationeventcontroller.Add_AnimationEvent_Between(gameObject.GetInstanceID(), 0f, 0.5f, "Hand.rush", () =>
                {
                    GetFrontZombie();
                    physicsattack_mini_attack();
                });
                // On entering the rush, the hit list is emptied and the lock is set.
                equiper_runanimationeventcontroller.Add_Join_Event(gameObject.GetInstanceID(), "Hand.rush", () =>
                {
                    attacked.Clear();
                    action_lock = true;
                    
                });
                // At 0.6 the gathered zombies are launched. The list is cleared first, so targets
                // that took the light hit can also take the full hit.
                equiper_runanimationeventcontroller.Add_AnimationEvent(gameObject.GetInstanceID(), 0.6f, "Hand.rush", () =>
                 {
                     ZombieFly();
                     attacked.Clear();
                     physicsattack_attack();
                 });
                // Rush exit clears the hit list, releases the lock and sets the layer back to 9.
                equiper_runanimationeventcontroller.Add_Exit_Event(gameObject.GetInstanceID(), "Hand.rush", () =>
                 {
                     attacked.Clear();
                     action_lock = false;
                     equiper_runanimationeventcontroller.m_animator.gameObject.layer = 9;
                 });
                // The backward rush only moves the player left; it has no attack callbacks and
                // sets no lock.
                equiper_runanimationeventcontroller.Add_AnimationEvent_Between(gameObject.GetInstanceID(), 0.1965812f, 0.8034188f, "Hand.rushback", () =>
                {
                    GameCenter.instance.Player.JudgeMove(Vector3.left, Time.deltaTime * 30, ground);
                });
                // Clearing move on exit lets held input start the next step.
                equiper_runanimationeventcontroller.Add_Exit_Event(gameObject.GetInstanceID(), "Layer0.front_attack", () =>
                 {
                     move = false;
                     equiper_runanimationeventcontroller.m_animator.gameObject.layer = 9;
                 });
                equiper_runanimationeventcontroller.Add_Exit_Event(gameObject.GetInstanceID(), "Layer0.back_attack", () =>
                {
                    move = false;
                    equiper_runanimationeventcontroller.m_animator.gameObject.layer = 9;
                });
                equiper_runanimationeventcontroller.Add_AnimationEvent_Between(gameObject.GetInstanceID(), 0, 1, "Layer2.back_attack", () =>
                 {
                     move = false;
                     equiper_runanimationeventcontroller.m_animator.gameObject.layer = 9;
                 });
                // From 0.3 to the end of the swing, the full hit is checked every frame; attacked
                // limits each target to one hit per swing.
                equiper_runanimationeventcontroller.Add_AnimationEvent_Between(gameObject.GetInstanceID(), 0.3f, 1, "Layer2.physicsattack", () =>
                {
                    physicsattack_attack();
                });
                // The swing's exit releases the lock set by the melee press.
                equiper_runanimationeventcontroller.Add_Exit_Event(gameObject.GetInstanceID(), "Layer2.physicsattack", () =>
                 {
                     action_lock = false;
                     GameCenter.instance.CameraShake.Shake(0);
                 });
                equiper_runanimationeventcontroller.Add_AnimationEvent(gameObject.GetInstanceID(), 0.8f, "Layer2.physicsattack", () =>
                 {
                     GameCenter.instance.CameraShake.Shake(0);
                 });
                equiper_runanimationeventcontroller.Add_AnimationEvent(gameObject.GetInstanceID(), 0.3f, "Layer2.physicsattack", () =>
                {
                    MasterAudio.PlaySound("挥舞");
                });
                equiper_runanimationeventcontroller.Add_AnimationEvent(gameObject.GetInstanceID(), 0.7f, "Layer2.physicsattack", () =>
                {
                    MasterAudio.PlaySound("电吉他");
                });
                // The projectile is spawned at 0.2 of attack_out, not on the button press.
                equiper_runanimationeventcontroller.Add_AnimationEvent(gameObject.GetInstanceID(), 0.2f, "Layer2.attack_out", ShootMusicAttack);
                // Cleared so the first horizontal input after equipping can start a step.
                move = false;

                GameCenter.instance.M_PlayerInput.Daifu.Jump.started += Jump;
                // Fire has no lock check, so it can interrupt or overlap the other actions.
                GameCenter.instance.M_PlayerInput.Daifu.Fire.started += PlayFire;
                GameCenter.instance.M_PlayerInput.Daifu.Melee.started += physicsattack;
                GameCenter.instance.M_PlayerInput.Daifu.Rush.started+=Rush_Press;
                this.onUpdateEvent += myupdate;
            }
        }
    }
    /// <summary>
    /// The animation callbacks registered in Equip are not removed here.
    /// </summary>
    protected override void OnUnEquip()
    {
        GameCenter.instance.M_PlayerInput.Daifu.Jump.started -= Jump;
        GameCenter.instance.M_PlayerInput.Daifu.Fire.started -= PlayFire;
        GameCenter.instance.M_PlayerInput.Daifu.Melee.started -= physicsattack;
        GameCenter.instance.M_PlayerInput.Daifu.Rush.started -= Rush_Press;
        this.onUpdateEvent -= myupdate;
    }
    /// <summary>
    /// Instance ids of colliders and entity GameObjects already hit in the current swing or rush
    /// phase.
    /// </summary>
    List<int> attacked = new List<int>();
    private void physicsattack(InputAction.CallbackContext c)
    {
        // Presses during a swing or rush are ignored; the lock is released when physicsattack
        // exits.
        if (!action_lock)
        {
            action_lock = true;
            attacked.Clear();
            equiper_runanimationeventcontroller.m_animator.Play("physicsattack",2);
        }
    }
    private void physicsattack_attack()
    {
        // Scans colliders within attack_range of attackpos on a fixed layer mask.
        Collider2D[] cols = Physics2D.OverlapCircleAll(attackpos.position, attack_range, 157832);
        foreach(var collider in cols)
        {
            if (PrefabCenter.Instance.TryGetEntity(out Entity entity, collider.gameObject.GetInstanceID()))
            {
                if (!attacked.Contains(collider.gameObject.GetInstanceID()))
                {
                    // Casts from ShootPos toward HandHoldPos, three times their distance, on
                    // another mask; for example, points 0.5 apart give a 1.5-long ray. If the ray
                    // hits an entity with health, that entity takes the hit instead.
                    RaycastHit2D ray = MyTools.
                              CreateOffsetRaycast2D(ShootPos.position, Vector2.zero, ((Vector2)HandHoldPos.position - (Vector2)ShootPos.position).normalized, ((Vector2)HandHoldPos.position - (Vector2)ShootPos.position).magnitude * 3, 24576);
                    if(ray&& PrefabCenter.Instance.TryGetEntity(out Entity entity1, ray.collider.gameObject.GetInstanceID())&& entity1.ihealth!=null)
                    {
                        entity= entity1;
                    }
                    // Skips a target that an earlier collider in this list, or an earlier frame,
                    // already hit.
                    if (attacked.Contains(entity.prefab.gameObject.GetInstanceID())) continue;
                    (entity.prefab as IGetAttacked)?.GetAttack(Final_Damage, new IGetAttacked.AttackerData(equiperData.parent_instanceid, (Final_Damage), attackpos.position, Vector2.down+Vector2.right,1.3f));
                    // The collider's own id is recorded, so another collider of the same target can
                    // still hit; so is the redirected target's, which takes one hit however many
                    // colliders lead to it.
                    attacked.Add(collider.gameObject.GetInstanceID());
                    // Recording the target's GameObject id means a target reached through several
                    // colliders or redirects is hit once.
                    attacked.Add(entity.prefab.gameObject.GetInstanceID());
                }
            }
        }
    }
    /// <summary>
    /// Same target search as physicsattack_attack, but it deals a tenth of Final_Damage and passes
    /// 10 instead of Final_Damage in the attacker data.
    /// </summary>
    private void physicsattack_mini_attack()
    {
        Collider2D[] cols = Physics2D.OverlapCircleAll(attackpos.position, attack_range, 157832);
        foreach (var collider in cols)
        {
            if (PrefabCenter.Instance.TryGetEntity(out Entity entity, collider.gameObject.GetInstanceID()))
            {
                if (!attacked.Contains(collider.gameObject.GetInstanceID()))
                {
                    RaycastHit2D ray = MyTools.
                        CreateOffsetRaycast2D(ShootPos.position,Vector2.zero, ((Vector2)HandHoldPos.position - (Vector2)ShootPos.position).normalized, ((Vector2)HandHoldPos.position - (Vector2)ShootPos.position).magnitude*3, 24576);
                    if (ray && PrefabCenter.Instance.TryGetEntity(out Entity entity1, ray.collider.gameObject.GetInstanceID()) && entity1.ihealth != null)
                    {
                        entity = entity1;
                    }
                    if (attacked.Contains(entity.prefab.gameObject.GetInstanceID())) continue;
                    (entity.prefab as IGetAttacked)?.GetAttack(Final_Damage /10, new IGetAttacked.AttackerData(equiperData.parent_instanceid, (10), attackpos.position, Vector2.down + Vector2.right, 1.3f));
                    attacked.Add(collider.gameObject.GetInstanceID());
                    attacked.Add(entity.prefab.gameObject.GetInstanceID());
                }
            }
        }
    }
    ///<summary>
    /// 获取前方的僵尸
    /// </summary>
    List<int> Zombies = new List<int>();
    /// <summary>
    /// Finds entities with the Zombie tag around attackpos, on any layer. A zombie whose limb
    /// parent is left of attackpos is snapped to attackpos's x, keeping y and z, so it is carried
    /// along in front of the rush. The ids of parents whose limbs have not dropped are collected
    /// once each. The list is rebuilt on each call, so ZombieFly launches only the zombies found
    /// most recently.
    /// </summary>
    private void GetFrontZombie()
    {
        Zombies.Clear();
        Collider2D[] cols = Physics2D.OverlapCircleAll(attackpos.position, attack_range);
        foreach (var collider in cols)
        {
            if (PrefabCenter.Instance.TryGetEntity(out Entity entity, collider.gameObject.GetInstanceID()))
            {
                if (collider.gameObject.CompareTag("Zombie"))
                {
                    if (entity.ilimb.Parent.transform.position.x < attackpos.transform.position.x)
                    {
                        entity.ilimb.Parent.transform.position = new Vector3(attackpos.transform.position.x, entity.ilimb.Parent.transform.position.y, entity.ilimb.Parent.transform.position.z);
                    }
                    if (!entity.ilimb.IsDrop)
                    {
                        if (!Zombies.Contains(entity.ilimb.Parent.gameObject.GetInstanceID()))
                        {
                            Zombies.Add((entity.ilimb.Parent.gameObject.GetInstanceID()));
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Seconds after a rush starts before another rush is allowed.
    /// </summary>
    float rushcd=1;
    /// <summary>
    /// Each gathered zombie gets a force of (1000, 8000), mostly upward; ids whose prefab is not a
    /// Zombie are skipped.
    /// </summary>
    private void ZombieFly()
    {
        foreach (var zombieId in Zombies)
        {
            (PrefabCenter.Instance.GetEntity(zombieId).prefab as Zombie)?.AddForce(new Vector2(1000, 8000));
        }
    }
    private void OnDrawGizmosSelected()
    {
        // attackpos is only set in Start.
        Gizmos.DrawWireSphere(attackpos.position, attack_range);
    }
    protected override void OnUpdate()
    {
    }
    private void myupdate()
    {
        PlayMoveAction();
        JudgeIsGround();
    }
    
    /// <summary>
    /// Unlike the grenade, this uses the player's JumpStrenth and does not call base.Jump.
    /// </summary>
    private void Jump(InputAction.CallbackContext c)
    {
        if (jumpcount <= 0 && !GameCenter.instance.Pause)
        {
            isjugedground = false;
            equiper_rigidbody2d.AddForce(Vector2.up * GameCenter.instance.Player.JumpStrenth);
            equiper_runanimationeventcontroller.m_animator.Play("jump");
            MyTimerAction.Instance.AddTimingAction(0.2f, null, () =>
            {
                isjugedground = true;
            });
            jumpcount++;
        }
    }
    /// <summary>
    /// Same two-ray landing check as the grenade, except it plays "idle" on landing.
    /// </summary>
    private void JudgeIsGround()
    {
        RaycastHit2D leftRay = MyTools.
            CreateOffsetRaycast2D(equiper_runanimationeventcontroller.m_animator.transform.position, new Vector2(-0.2f, 0.1f), Vector2.down, 0.5f, ground);
        RaycastHit2D rightRay = MyTools.
            CreateOffsetRaycast2D(equiper_runanimationeventcontroller.m_animator.transform.position, new Vector2(0.2f, 0.1f), Vector2.down, 0.5f, ground);
        if (isjugedground)
        {
            if (leftRay.collider != null || rightRay.collider != null)
            {

                equiper_rigidbody2d.velocity = Vector2.zero;
                equiper_runanimationeventcontroller.m_animator.Play("idle");
                jumpcount = 0;
                isjugedground = false;
            }
        }
    }

    private void PlayBefore(InputAction.CallbackContext c)
    {
        if (!action_lock && !isrush)
        {
            equiper_runanimationeventcontroller.m_animator.Play("attack", 2, 0);
        }
    }
    private void PlayFire(InputAction.CallbackContext c)
    {
        // Restarts attack_out from time 0 on each press; the sound plays at once, while the
        // projectile waits for the 0.2 event.
        equiper_runanimationeventcontroller.m_animator.Play("attack_out", 2, 0);
        MasterAudio.PlaySound("电吉他");
    }
    void ShootMusicAttack()
    {
        Component component = SingletonServiceLocator.GetService<Spawnner>().SpawnItem("声波");
        // Aims at the pointer and deals a sixth of Final_Damage; for example, 60 gives 10.
        Vector2 direction = SingletonServiceLocator.GetService<InputCenter>().GetTouchMouseDirection();
        (component as IBullet).Shoot(new IBullet.BulletData(equiperData.parent_instanceid, ShootPos.position, direction, (Final_Damage) / 6, 2, 157824));
    }
    private void MoveFrontAction()
    {
        // The step movement stops while a melee swing or rush holds the lock.
        if (!action_lock)
        {
            GameCenter.instance.Player.JudgeMove(Vector3.right, Time.deltaTime * 20, canTouch);
        }
    }
    private void MoveBackAction()
    {
        if (!action_lock)
        {
            GameCenter.instance.Player.JudgeMove(Vector3.left, Time.deltaTime * 20, canTouch);
        }
    }
    /// <summary>
    /// True from the start of a step until its exit callback, so one step runs at a time.
    /// </summary>
    bool move;
    private void PlayMoveAction()
    {
        Vector2 value = GameCenter.instance.M_PlayerInput.Daifu.Horizontal.ReadValue<Vector2>();
        // Positive x plays front_attack and negative x plays back_attack, from time 0 on layer 0;
        // held input starts a new step after each exit.
        if (value.x != 0 && !move && !action_lock)
        {
            if (value.x > 0)
            {
                equiper_runanimationeventcontroller.m_animator.Play("front_attack", 0, 0);
            }
            else equiper_runanimationeventcontroller.m_animator.Play("back_attack", 0, 0);
            move = true;
        }
    }
    protected override void OnSpawn()
    {
        action_lock = false;
    }
    /// <summary>
    /// With jumpcount at 1 and the ground check on, no jump is possible until the first landing is
    /// detected.
    /// </summary>
    protected override void OnEquip()
    {
        jumpcount = 1;
        isjugedground = true;
    }
    bool isrush;
    /// <summary>
    /// Needs no rush cooldown and no lock. Negative x plays rushback; anything else, including
    /// zero, plays rush on layer 1 and sets the equiper's layer to 8. isrush clears after rushcd
    /// seconds, whatever the animation is doing.
    /// </summary>
    private void Rush_Press(InputAction.CallbackContext c)
    {
        if (!isrush)
        {
            if (!action_lock)
            {
                if (GameCenter.instance.M_PlayerInput.Daifu.Horizontal.ReadValue<Vector2>().x < 0)
                {
                    PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).im_eventcontroller.M_EventController.m_animator.Play("rushback");
                    MasterAudio.PlaySound3DAtVector3("瞬移", this.transform.position);
                }
                else
                {
                    MasterAudio.PlaySound3DAtVector3("瞬移", this.transform.position);
                    PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).im_eventcontroller.M_EventController.m_animator.Play("rush",1);
                    PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).prefab.gameObject.layer = 8;
                }
                isrush = true;
                MyTimerAction.Instance.AddTimingAction(rushcd,null, () =>
                {
                    isrush = false;
                });
            }
        }
    }
}

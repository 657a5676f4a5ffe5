/*
 * Large zombie enemy whose behaviours are stored by name in ManAction as bool-returning delegates.
 * Attack behaviours check the distance to the current aim, set action and start an animation.
 * Handlers registered in OnSpawn against animator states then move the body, deal damage, fire
 * projectiles, and clear action when states exit. Jump applies a launch force and, after a delay,
 * turns on a ground raycast in OnUpdate that detects the landing. The player's Fire input is
 * subscribed on spawn and removed on death.
 */
using System;
using UnityEngine;

public class Redeye_Zombie : Zombie<Redeye_Zombie>
{
    [SerializeField] private Transform footAttackpos;
    [SerializeField] private Transform ShootPos;
    [SerializeField]protected float maxfind_are = 5;
    [SerializeField] private float JumpHeight=30;
    [SerializeField] private float footAttackRange=1;


    [SerializeField] private float Damage;
    private bool isJump;
    private bool isJudgeGround;
    private bool attaked;

  

    /// <summary>
    /// Reads the aim entity through PrefabCenter each time, so Aim must point to a registered
    /// entity whose prefab implements IBodyOffset. The distance is measured from its body centre
    /// bone.
    /// </summary>
    private float WithAimDistance=> Vector2.Distance(((PrefabCenter.Instance.GetEntity(Aim).prefab as IBodyOffset).M_BodyOffset.body_centerbone.position),transform.position);

    /// <summary>
    /// Called at the end of OnCreate, after the shared behaviour names have been registered.
    /// </summary>
    void AddExtraActions()
    {
        
        ManAction.Add("bt_wave_attack", new MyAction_bool(this.bt_wave_attack));
        ManAction.Add("bt_foot_attack", new MyAction_bool(this.bt_foot_attack));
        ManAction.Add("bt_rush_attack", new MyAction_bool(this.bt_rush_attack));
        ManAction.Add("bt_jump_shoot", new MyAction_bool(this.bt_jump_shoot));
        ManAction.Add("bt_walk2", new MyAction_bool(this.bt_walk2));
    }

    /// <summary>
    /// Moves one frame's step, plays Walk and always reports success. It leaves action unchanged.
    /// </summary>
    public bool bt_walk2()
    {
        M_Animator.Play("Walk");
        JudgeMove(FaceDirection, speed * Time.deltaTime,Tag.platform|Tag.ground|Tag.Wall);
        return true;
    }

    /// <summary>
    /// The attacks use distance thresholds of 13 (wave), 6 (foot), 26 (rush) and 15 (jump shoot).
    /// When the aim is out of range they return false and leave action untouched.
    /// </summary>
    public bool bt_wave_attack()
    {
        if (WithAimDistance<13)
        {
            action = true;
            M_Animator.Play("Wave_1_Attack");
            return true;
        }
        return false;
    }
    public bool bt_foot_attack()
    {
        if (WithAimDistance<6)
        {
            action = true;
            M_Animator.Play("FootAttack");
            return true;
        }
        return false;
    }
    public bool bt_rush_attack()
    {
        
        // Only the pre-animation starts here. The dash itself is driven by the RushAttacking
        // handler registered in OnSpawn.
        if (WithAimDistance<26)
        {
            action = true;
            DarkTonic.MasterAudio.MasterAudio.PlaySound("巨人咆哮");
            M_Animator.Play("RushAttack_Pre");
            return true;
        }
        return false;
    }

    public bool bt_jump_shoot()
    {
        if (WithAimDistance < 15)
        {
            var aimtrans = PrefabCenter.Instance.GetEntity(Aim).prefab.transform;
            action = true;
            M_Animator.Play("Jump_shoot_Pre");
            // Faces the aim, then jumps 10 units the opposite way with height 10. Example: aim at
            // x=20 and self at x=5 give FaceDirection right, so the landing target is x=-5.
            FaceDirection = Mathf.Sign(aimtrans.position.x - transform.position.x) * Vector2.right;
            Jump((Vector2)this.transform.position+(-FaceDirection * 10), 10);
            return  true;
        }
        return false;
    }



    public override void bt_attack()
    {
        
    }

    /// <summary>
    /// The ground check is switched on only after 0.5 s, so the landing raycast is not active at
    /// the moment of take-off.
    /// </summary>
    void Jump(Vector2 aimpos,float JumpHeight_)
    {
        isJump = true;
        var force= MyTools.CalculateLaunchForce(rigidbody2D, transform.position, aimpos, JumpHeight_);
        rigidbody2D.AddForce(force);
        MyTimerAction.Instance.AddTimingAction(0.5f, cantaction: () => { isJudgeGround = true; });
    }

    protected override void OnUpdate()
    {
        if (isJudgeGround)
        {
            // Casts 1 unit down from the body's Down point against platform and ground. A hit
            // counts as landing: it clears both jump flags, stops all velocity and shakes the
            // camera. The Jump_Down exit handler then releases action.
            var ray =MyTools.CreateOffsetRaycast2D(M_BodyOffset.Down, Vector2.zero, Vector2.down, 1, Tag.platform | Tag.ground);
            if (ray)
            {
                animator.Play("Jump_Down");
                isJump = false;
                isJudgeGround = false;
                rigidbody2D.velocity = Vector2.zero;
                GameCenter.instance.CameraShake.Shake(1);
            }
        }
       
    }
    public override bool bt_chase()
    {
        // -1 means no aim has been found.
        if (Aim == -1) return false;

        var entity = PrefabCenter.Instance.GetEntity(Aim);
        var aimtrans = entity.prefab.transform;
        // This is the signed x gap. Example: aim at x=70 and self at x=10 give 60, which is above
        // 50, so when not already in action it jumps toward x=110, 40 past the aim.
        float distance = aimtrans.position.x-this.transform.position.x;
        FaceDirection = Mathf.Sign(aimtrans.position.x-this.transform.position.x) * Vector2.right;
        if (distance > 50&&!action)//距离太远执行跳跃
        {
            action = true;

            animator.Play("fly");
            Jump(aimtrans.position + Vector3.right * 40, JumpHeight);
        }
        else
        {
            // Walks while the gap is above maxfind_are and reports true once it is within that
            // range.
            if (distance > maxfind_are)
            {
                M_Animator.Play("Walk");
                JudgeMove(FaceDirection, speed * Time.deltaTime, Tag.platform|Tag.ground|Tag.Wall);

            }
            else
            {
                return true;
            }
        }
        return false;

    }

    public override void bt_find()
    {
         // Fills the FindAim buffer with human-layer colliders inside maxfind_are. The first slot
         // becomes the aim, stored as its GameObject instance id.
         Physics2D.OverlapCircleNonAlloc(transform.position, maxfind_are, FindAim, layer.human);

        if (FindAim[0]!=null)
        {
            Aim = FindAim[0].gameObject.GetInstanceID();
        }
    }
 

    public override void bt_idle()
    {
        // Holds action for a random 1–2 s so that no other action starts during the idle.
        action = true;
        M_Animator.Play("Idle");
       MyTimerAction.Instance.AddTimingAction(UnityEngine.Random.Range(1f, 2f), cantaction: () => action = false);
       
    }

    public override void bt_walk()
    {
        action = true;
        M_Animator.Play("Walk");

        // Integer Random.Range(-1, 1) gives -1 or 0, and Mathf.Sign turns these into -1 or 1, so
        // the walk goes left or right.
        FaceDirection = Vector2.right * Mathf.Sign(UnityEngine.Random.Range(-1, 1));
        // The move is handed to the timer as _Action for a random 1–3 s, and cantaction releases
        // action.
        MyTimerAction.Instance.AddTimingAction(UnityEngine.Random.Range(1f, 3f), _Action: () => JudgeMove(FaceDirection, speed * Time.deltaTime, Tag.ground|Tag.platform|Tag.Wall), cantaction: () => action = false);
       
    }

    public override void NextState()
    {
       
    }

    protected override void OnCreate()
    {
       
        base.OnCreate();
        // Behaviours that return void are wrapped so that every registered delegate returns true.
        ManAction.Add("action", new MyAction_bool(this.bt_action));
        ManAction.Add("bt_idle", new MyAction_bool(() => { this.bt_idle(); return true; }));
        ManAction.Add("bt_walk", new MyAction_bool(() => { this.bt_walk(); return true; }));
        ManAction.Add("bt_find", new MyAction_bool(() => { this.bt_find(); return true; }));
        ManAction.Add("bt_haveaim", new MyAction_bool(this.bt_haveaim));
        ManAction.Add("bt_chase", new MyAction_bool(this.bt_chase));
        ManAction.Add("bt_attack", new MyAction_bool(() => { this.bt_attack(); return true; }));
        AddExtraActions();
    }

    public override void OnDie()
    {
        // Removes the Defend handler that OnSpawn added. The death sound is skipped when falldie
        // is set.
        GameCenter.instance.M_PlayerInput.Daifu.Fire.started -= Defend;
        if (!this.falldie)
        {
            DarkTonic.MasterAudio.MasterAudio.PlaySound("巨人死亡");
        }
    }

    void Defend(UnityEngine.InputSystem.InputAction.CallbackContext a)
    {
        // Only starts Defend when no other action is running. The Defend exit handler releases it.
        if (!this.action)
        {
            this.action = true;
            this.M_Animator.Play("Defend");
        }
    }
    
    protected override void OnSpawn()
    {
        base.OnSpawn();
        isJudgeGround = false; attaked = false;//上一次 (跳跃中, 踩踏中死亡) 留下的值
        GameCenter.instance.M_PlayerInput.Daifu.Fire.started += Defend;
        // Handlers are keyed by this object's instance id and a "Layer0.<state>" name. On entering
        // RushAttacking, it dashes at speed+20 for 0.5–1.5 s and then plays RushAttackEnd.
        M_EventController.Add_Join_Event(this.gameObject.GetInstanceID(), "Layer0.RushAttacking", () =>
         {
             MyTimerAction.Instance.AddTimingAction(UnityEngine.Random.Range(0.5f, 1.5f), _Action: () => JudgeMove(FaceDirection, Time.deltaTime * (speed+20), Tag.ground | Tag.platform | Tag.Wall), cantaction: () =>
             {
                 M_Animator.Play("RushAttackEnd");
             });
         }
         );
        M_EventController.Add_Exit_Event(this.gameObject.GetInstanceID(), "Layer0.RushAttack_Continue", () =>
        {
            action = false;
        }
        );

        M_EventController.Add_Exit_Event(this.gameObject.GetInstanceID(), "Layer0.Wave_1_Attack", () =>
        {
            action = false;
        });

        M_EventController.Add_Exit_Event(this.gameObject.GetInstanceID(), "Layer0.FootAttack", () =>
        {
            action = false;
            attaked = false;
        });
        // Attack is called during this window of FootAttack. The attaked flag limits it to one
        // landed hit, and the flag is reset when FootAttack exits.
        M_EventController.Add_AnimationEvent_Between(this.gameObject.GetInstanceID(), 0.8333333f, 0.991453f, "Layer0.FootAttack", () =>
        {
            Attack();
        });

        // The jump-shoot states move the body directly at 10 units per second: up and backward,
        // then down and backward, then backward while shooting.
        M_EventController.Add_AnimationEvent_Between(this.gameObject.GetInstanceID(), 0, 1, "Layer0.Jump_shoot_Jump", () =>
        {
            transform.Translate((Vector2.up*3 - FaceDirection) * Time.deltaTime*10);

        });

        M_EventController.Add_AnimationEvent_Between(this.gameObject.GetInstanceID(), 0, 1, "Layer0.Jump_fall", () =>
        {
            transform.Translate((Vector2.down+Vector2.right* -FaceDirection) * Time.deltaTime*10);

        });

        M_EventController.Add_Exit_Event(this.gameObject.GetInstanceID(), "Layer0.Jump_Down", () =>
         {
             action = false;
         });


        M_EventController.Add_AnimationEvent_Between(this.gameObject.GetInstanceID(),0,1, "Layer0.Jump_shooting", () =>
        {
            transform.Translate((-FaceDirection) * Time.deltaTime*10);

        });

        // action is released only when the aim is more than 10 units away. Otherwise it stays set
        // after the rush.
        M_EventController.Add_Exit_Event(this.gameObject.GetInstanceID(), "Layer0.RushAttackEnd", () =>
         {
             if (Vector2.Distance(PrefabCenter.Instance.GetEntity(Aim).prefab.transform.position, transform.position) > 10)
             {
                 M_Animator.Play("Idle");
                 action = false;
             }
         
         }
       );

        // Two shots are fired during Jump_shooting, at 0.3 and 0.68 of the state.
        M_EventController.Add_AnimationEvent(this.gameObject.GetInstanceID(),0.3f, "Layer0.Jump_shooting", Shoot);
        M_EventController.Add_AnimationEvent(this.gameObject.GetInstanceID(), 0.68f, "Layer0.Jump_shooting",Shoot);

        M_EventController.Add_Exit_Event(this.gameObject.GetInstanceID(), "Layer0.Defend", () =>
         {
             action = false;
         }
        );
    }

    /// <summary>
    /// attaked is set inside the loop, so every human collider found in the same call is hit. Later
    /// calls do nothing until FootAttack exits.
    /// </summary>
    public void Attack()
    {
        if (!attaked)
        {
            var cols=Physics2D.OverlapCircleAll(footAttackpos.position, footAttackRange, layer.human);
            
            foreach (var col in cols)
            {
                
                // Every collider on the human layer must map to a PrefabCenter entity implementing
                // IGetAttacked.
                var target = PrefabCenter.Instance.GetEntity(col.gameObject.GetInstanceID()).prefab as IGetAttacked;

                target.GetAttack(Damage,new IGetAttacked.AttackerData(this.gameObject.GetInstanceID(),Damage,footAttackpos.position, Vector2.zero,1f));
                attaked = true;
                DarkTonic.MasterAudio.MasterAudio.PlaySound("拳打");
                PoolManager.Instance.GetFromPool<Melee_fx>().SetFx(footAttackpos.position, Vector2.zero, 0.5f, 0, 0);

            }
        }
    }
    private void Shoot()
    {
        DarkTonic.MasterAudio.MasterAudio.PlaySound("小鬼叫");

      // The direction is normalized from the muzzle to the aim's body centre bone. A pooled
      // mini_ghost is fired along it with this zombie as owner.
      var Shootdir = ((PrefabCenter.Instance.GetEntity(Aim).prefab as IBodyOffset).M_BodyOffset.body_centerbone.position- ShootPos.position).normalized;
        PoolManager.Instance.GetFromPool<mini_ghost>()
            .Shoot(new IBullet.BulletData(this.gameObject.GetInstanceID(), ShootPos.transform.position, Shootdir, Damage, 1, 520));
    }

    /// <summary>
    /// Red marks the search radius and yellow marks the foot-attack reach.
    /// </summary>
    public override void OnDrawGizmosSelected()
    {
        base.OnDrawGizmosSelected();
        Gizmos.color = Color.red;
        Gizmos.DrawWireSphere(M_Transform.position, maxfind_are);
        Gizmos.color = Color.yellow;
        Gizmos.DrawWireSphere(footAttackpos.position, footAttackRange);
    }

    
}

/*
 * Makes a throwable frozen fish usable by the player. OnEquip turns the body IK weight on,
 * registers throw and rush animation callbacks, and subscribes input. Pressing Fire plays a
 * prepare clip on animator layer 1 and sets repare. Releasing it plays throw, which locks movement
 * and freezes aiming. Halfway through the throw the projectile spawns, the item leaves the bag and
 * fists take its place. MyUpdate handles walking, aims the body IK target at the pointer while
 * canControl holds, and checks for ground.
 */
using UnityEngine;
using Global.Save;
using UnityEngine.InputSystem;


public class freezyTilapia : Weapon<freezyTilapia>
{
    RunAnimationEventController playerAnimationEventController;
    Rigidbody2D _rigidbody2D;
    float append_walkspeed;
    bool action_lock = false;
    Vector2 direction;
    bool canControl = true;
    bool rushright=true;
   //起跳处理
    bool isjugedground;
    /// <summary>
    /// 0 means grounded. Jump only fires when this is 0 or less, so one jump is allowed per
    /// landing, and JudgeIsGround resets it.
    /// </summary>
    int jumpcount = 0;

    protected override void OnSpawn()
    {
        action_lock = false;
    }

    protected override void OnUpdate()
    {
        
    }

    protected override void OnEquip()
    {
        if (equiperData.parent_instanceid == GameCenter.instance.Player.gameObject.GetInstanceID())
        {
            
            // Starts out as airborne, with ground checks enabled, so a jump is refused until the
            // ground rays confirm contact.
            jumpcount = 1;
            isjugedground = true;
            GameCenter.instance.Player.GetIkManager_Solver2D(Welvavel.IkHand.body).weight = 1;
            playerAnimationEventController = PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).im_eventcontroller.M_EventController;
            _rigidbody2D = playerAnimationEventController.m_animator.GetComponent<Rigidbody2D>();
            // At 50% of the throw clip the projectile is spawned (while the fish still has its
            // wearer), then the fish leaves the bag and fists are equipped. Any equipments
            // returned by SetGun are disposed.
            playerAnimationEventController.Add_AnimationEvent(gameObject.GetInstanceID(), 0.5f, "Layer1.throw",
                () =>
                {
                    action_lock = false;
                   IBullet bullet= SingletonServiceLocator.GetService<Spawnner>().SpawnItem("冰冻罗非鱼扔出") as IBullet;
                    // The projectile starts at ShootPos, flies from the hand toward the shoot
                    // point at speed 10 and travels a distance of 3.
                    bullet.Shoot(new IBullet.BulletData(equiperData.parent_instanceid, ShootPos.position,(ShootPos.position- HandHoldPos.position).normalized,speed:10,distance:3,mask: 157832));
                    GameDataManager.Instance.RemoveBagItem(this.slotItemData);
                    var guns=GameCenter.instance.Player.SetGun(new SlotItemData("拳头", 10, 1));
                    foreach (IEquipMent gun in guns)
                    {
                        (gun as IDispose).Dispose();
                    }

                    canControl = true;
                });
            // The rush moves the player for the whole clip, 0 to 1 of normalized time, at 40 ×
            // deltaTime per call. The direction is fixed by rushright when the rush starts.
            playerAnimationEventController.Add_AnimationEvent_Between(gameObject.GetInstanceID(), 0, 1, "Layer0.rush", () =>
             {
                 if (rushright) GameCenter.instance.Player.JudgeMove( Vector2.right, Time.deltaTime * 40);
                 else GameCenter.instance.Player.JudgeMove( Vector2.left, Time.deltaTime * 40);
             });
            playerAnimationEventController.Add_Exit_Event(gameObject.GetInstanceID(), "Layer0.rush",
                () =>
                {
                    action_lock = false;

                });

            GameCenter.instance.M_PlayerInput.Daifu.Fire.started += ShootPrepare;
            GameCenter.instance.M_PlayerInput.Daifu.Fire.canceled += Shoot;
            GameCenter.instance.M_PlayerInput.Daifu.Melee.started += ShootCancel;
            GameCenter.instance.M_PlayerInput.Daifu.Jump.started += Jump;
            GameCenter.instance.M_PlayerInput.Daifu.Rush.started += Rush;
            this.onUpdateEvent += MyUpdate;
        }
    }

    protected override void OnUnEquip()
    {
        GameCenter.instance.M_PlayerInput.Daifu.Fire.started -= ShootPrepare;
        GameCenter.instance.M_PlayerInput.Daifu.Fire.canceled -= Shoot;
        GameCenter.instance.M_PlayerInput.Daifu.Melee.started -= ShootCancel;
        GameCenter.instance.M_PlayerInput.Daifu.Jump.started -= Jump;
        GameCenter.instance.M_PlayerInput.Daifu.Rush.started -= Rush;
        this.onUpdateEvent -= MyUpdate;
    }




    void MyUpdate()
    {
        // Stored in a field because Rush reads the last horizontal input from here when choosing
        // its direction.
        direction = GameCenter.instance.M_PlayerInput.Daifu.Horizontal.ReadValue<Vector2>();
        if (MyTools.GetAbs(direction.x) > 0&&!action_lock)
        {
            var dir = Vector2.right * Mathf.Sign(direction.x);
            var addspeed = (PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).prefab as IMove).MaxMoveSpeed + append_walkspeed * 3;
            GameCenter.instance.Player.JudgeMove( dir, addspeed * Time.deltaTime);
            append_walkspeed = Mathf.Clamp(append_walkspeed + Time.deltaTime, 0, 3);
        }
        else if (MyTools.GetAbs(direction.x) == 0)
        {
            append_walkspeed = 0;
        }
        playerAnimationEventController.m_animator.SetFloat("move", append_walkspeed);
        if (canControl)
        {
          // The first child of the body IK solver is its target. Moving it to the pointer's world
          // position makes the body aim there until a throw sets canControl to false.
          GameCenter.instance.Player.GetIkManager_Solver2D(Welvavel.IkHand.body).transform.GetChild(0).position= SingletonServiceLocator.GetService<InputCenter>().GetTouchMousePoint();
        }
        JudgeIsGround();
    }

    /// <summary>
    /// Returns layer 1 to its empty state and clears repare, so releasing Fire afterwards does not
    /// throw.
    /// </summary>
    void ShootCancel(InputAction.CallbackContext c)
    {
        this.playerAnimationEventController.m_animator.Play("none",1);
        repare = false;
    }

    void Jump(InputAction.CallbackContext c)
    {
        Jump();
    }

    protected override void Jump()
    {
        base.Jump();
        if(jumpcount<=0&&!GameCenter.instance.Pause)
        {
            jumpcount++;
            isjugedground = false;
            _rigidbody2D.AddForce(Vector2.up * (PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).prefab as IJump).JumpStrenth);
            playerAnimationEventController.m_animator.Play("jump");
            MyTimerAction.Instance.AddTimingAction(0.2f,null,()=>isjugedground=true);
        }
    }

    void JudgeIsGround()
    {

        // Two rays, 0.2 to each side of the body, let a landing count when only one side is over
        // ground. They are cast every frame but only acted on while isjugedground is set.
        var hit = MyTools.CreateOffsetRaycast2D(playerAnimationEventController.m_animator.transform.position, new Vector2(-0.2f, 0.1f), Vector2.down, 0.5f, ground);
        var hit2 = MyTools.CreateOffsetRaycast2D(playerAnimationEventController.m_animator.transform.position, new Vector2(0.2f, 0.1f), Vector2.down, 0.5f, ground);
        if (isjugedground)
        {
            if (hit.collider!=null|| hit2.collider != null)
            {
                _rigidbody2D.velocity = Vector2.zero;
                playerAnimationEventController.m_animator.Play("move");
                jumpcount = 0;
                isjugedground = false;
            }
        } 
    }

    bool repare;
    void ShootPrepare(InputAction.CallbackContext c)
    {

        playerAnimationEventController.m_animator.Play("prepare",1);
        repare = true;

    }

    void Shoot(InputAction.CallbackContext c)
    {
        // A throw happens only after a prepare. The lock and canControl stay set until the throw
        // callback at half the clip releases them.
        if (repare)
        {
            playerAnimationEventController.m_animator.Play("throw",1);
            action_lock = true;
            repare = false;
            canControl = false;
        }
        
    }

    void Rush(InputAction.CallbackContext c)
    {
        if (action_lock)
            return;
        action_lock = true;
        // Uses the direction stored by MyUpdate; zero input counts as a rush to the right.
        rushright = false;
        if (direction.x >= 0)
        {
            rushright = true;
        }
        playerAnimationEventController.m_animator.Play("rush");
    }

}

/*
 * A throwable fuel can: while the player holds it, it drives the player's walking, jump, rush and
 * throw input, and once thrown or hit it explodes. OnEquip registers animation events and input
 * callbacks, and UnEquip removes the same callbacks. MyUpdate runs through onUpdateEvent each
 * frame to move the player and aim the hand at the pointer. Pressing Fire plays "prepare" and
 * releasing it plays "throw"; the throw event launches a newly spawned can and removes this one
 * from the bag. The throw, rush and walking all share action_lock, so they cannot run at the same
 * time.
 */
using NaughtyAttributes;
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.UI;

public class FuelCan : Weapon<FuelCan>,IBullet,IBoomAble,IGetAttacked
{
    RunAnimationEventController playerAnimationEventController;
    private bool canControl = true;
    /// <summary>
    /// Rush direction, chosen from the last horizontal input when Rush starts; an x of zero counts
    /// as right.
    /// </summary>
    bool rushright = true;
    /// <summary>
    /// Rush cooldown gate, cleared by a 1 second timer started in Rush.
    /// </summary>
    bool canrush = true;
    Rigidbody2D Player_RigidBody;
    /// <summary>
    /// Walk ramp in seconds, clamped to 0..3, which adds up to 9 to walking speed and also feeds
    /// the animator's "move" float.
    /// </summary>
    float append_walkspeed;
    Vector2 direction;


    /// <summary>
    /// Clears the flags each time the can is taken from the pool. Setting HaveGravity to true makes
    /// the rigidbody dynamic, so a spawned or dropped can falls.
    /// </summary>
    protected override void OnSpawn()
    {
        gameObject.layer = 13;
        action_lock = false;
        canrush = true;
        IsBoom = false;
        IsSky = false;
        HaveGravity = true;
    }
    protected override void OnUpdate()
    {

    }
    protected override void OnEquip()
    {
        // Only the player's equip registers input and animation events; any other equipper gets
        // none of this behaviour.
        if (equiperData.parent_instanceid == GameCenter.instance.Player.gameObject.GetInstanceID())
        {
            // Kinematic while held, so physics does not pull the can out of the hand.
            HaveGravity = false;
            gameObject.layer = 8;

            GameCenter.instance.Player.GetIkManager_Solver2D(Welvavel.IkHand.body).weight = 1;
            playerAnimationEventController = PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).im_eventcontroller.M_EventController;

          

            Player_RigidBody = playerAnimationEventController.m_animator.GetComponent<Rigidbody2D>();

            // Registered under this can's instance id so WeaponBase.UnEquip can remove it through
            // RemoveAnimationEvent_InstanceID. The throw callback is also where action_lock, set
            // in Shoot, is released.
            playerAnimationEventController.Add_AnimationEvent(this.gameObject.GetInstanceID(), 0.5f, "Layer1.throw", () =>
            {
                action_lock = false;
                // Aims from the hand to the shoot point and scales the unit vector to an impulse
                // of 120; a shoot point straight right of the hand gives (120, 0).
                var shootposition = ShootPos.position - HandHoldPos.position;
                Vector3 Direction = (shootposition).normalized * 120;

                // The can that flies is a newly spawned FuelCan and not this instance. This one
                // stays held until the item swap and bag removal below.
                var fuel = SingletonServiceLocator.GetService<Spawnner>().SpawnItem("汽油罐") as FuelCan;

                fuel.Shoot(new IBullet.BulletData(equiperData.parent_instanceid, HandHoldPos.position, Direction));
                // Marks the thrown can as airborne. OnCollisionEnter2D clears the mark, and if
                // Boom runs while it is still set, an achievement is recorded.
                fuel.IsSky = true;

                SingletonServiceLocator.GetService<Spawnner>().UseItem(new Global.Save.SlotItemData("拳头", 10, 1));

                GameDataManager.Instance.RemoveBagItem(slotItemData);
            });
            //循环操作
            playerAnimationEventController.Add_AnimationEvent_Between(this.gameObject.GetInstanceID(), 0, 1, "Layer0.rush", () =>
            {
                // Runs on each frame of the rush state and moves the player 40 units per second in
                // the chosen direction.
                if (rushright)
                    GameCenter.instance.Player.JudgeMove(Vector2.right, Time.deltaTime * 40, canTouch);
                else
                    GameCenter.instance.Player.JudgeMove(Vector2.left, Time.deltaTime * 40, canTouch);

            });
            //事件退出操作
            playerAnimationEventController.Add_Exit_Event(this.gameObject.GetInstanceID(), "Layer0.rush", () =>
            {
                // Leaving the rush state is the only place that releases the lock taken in Rush.
                action_lock = false;
            });

            // Each subscription here is matched by a removal in UnEquip, so the two lists must be
            // kept the same.
            GameCenter.instance.M_PlayerInput.Daifu.Fire.started += ShootPrepare;
            GameCenter.instance.M_PlayerInput.Daifu.Fire.canceled += Shoot;
            GameCenter.instance.M_PlayerInput.Daifu.Melee.started += ShootCancel;
            GameCenter.instance.M_PlayerInput.Daifu.Jump.started += Jump;
            GameCenter.instance.M_PlayerInput.Daifu.Rush.started += Rush;
            onUpdateEvent += MyUpdate;
        }
    }

    /// <summary>
    /// Input and update callbacks are removed before base.UnEquip, which resets equiperData.
    /// canControl is restored so the next equip aims the hand again.
    /// </summary>
    public override void UnEquip()
    {
        canControl = true;
        GameCenter.instance.M_PlayerInput.Daifu.Fire.started -= ShootPrepare;
        GameCenter.instance.M_PlayerInput.Daifu.Fire.canceled -= Shoot;
        GameCenter.instance.M_PlayerInput.Daifu.Melee.started -= ShootCancel;
        GameCenter.instance.M_PlayerInput.Daifu.Jump.started -= Jump;
        GameCenter.instance.M_PlayerInput.Daifu.Rush.started -= Rush;
        onUpdateEvent -= MyUpdate;
        base.UnEquip();
    }

    protected override void OnUnEquip()
    {
    }

    private void MyUpdate()
    {
        // Only the x component of this Vector2 is used.
        direction = GameCenter.instance.M_PlayerInput.Daifu.Horizontal.ReadValue<Vector2>();

        //动作操作

        if (MyTools.GetAbs( direction.x) > 0 && !action_lock) 
        {
            // Reduces the input to a unit left or right step, so partial stick input moves at full
            // speed.
            Vector2 dir = Vector2.right * Mathf.Sign(direction.x);
           

            // The speed is MaxMoveSpeed plus three times the ramp. For example, with a
            // MaxMoveSpeed of 5, holding for 1 second gives 8, and from 3 seconds on it stays at
            // 14.
            float speed = ((PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).prefab as IMove).MaxMoveSpeed + append_walkspeed * 3 ) ;
      
            GameCenter.instance.Player.JudgeMove(dir, speed * Time.deltaTime, canTouch);
            append_walkspeed = Mathf.Clamp(append_walkspeed + Time.deltaTime , 0, 3);
        }
        else if (MyTools.GetAbs(direction.x) == 0)
        {
            // The ramp resets only when there is no input. While locked with a direction held, it
            // keeps its value.
            append_walkspeed = 0;
        }
        playerAnimationEventController.m_animator.SetFloat("move", append_walkspeed);

      
      


        // Shoot clears canControl, so the hand stops following the pointer during the throw; only
        // UnEquip restores it.
        if (canControl)
            GameCenter.instance.Player.GetIkManager_Solver2D(Welvavel.IkHand.body).transform.GetChild(0).position = SingletonServiceLocator.GetService<InputCenter>().GetTouchMousePoint();


        // Runs the ground check every frame, although it takes effect only after a jump has armed
        // it.
        JudgeIsGround();
    }

    private void ShootCancel(InputAction.CallbackContext c)
    {
        // Melee aborts an aim: it blanks animator layer 1 and clears repare, so releasing Fire
        // afterwards throws nothing.
        playerAnimationEventController.m_animator.Play("none", 1);
        repare = false;
    }

    private void Jump(InputAction.CallbackContext c)
    {
        Jump();
    }


    /// <summary>
    /// Allows a single jump; JudgeIsGround resets it to 0 on landing.
    /// </summary>
    int jumpcount = 0;
    /// <summary>
    /// Kept false for 0.2 seconds after take-off, because the ground rays still touch the floor at
    /// the start of a jump and would otherwise cancel it at once.
    /// </summary>
    bool isjugedground = false;


    protected override void Jump()
    {
        base.Jump();
      
        if (jumpcount <= 0 && !GameCenter.instance.Pause)
        {
            jumpcount++;
            isjugedground = false;
            // The upward force comes from the equipper's IJump.JumpStrenth.
            Player_RigidBody.AddForce(Vector2.up * (PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).prefab as IJump).JumpStrenth);
            playerAnimationEventController.m_animator.Play("jump");
            MyTimerAction.Instance.AddTimingAction(0.2f, null, () =>
            {
                isjugedground = true;
            });
        }
    }
    private void JudgeIsGround()
    {
        // Casts two rays downward, 0.5 units long, starting 0.2 units left and right of the
        // animator's position and 0.1 units above it. A hit by either ray counts as ground.
        var leftRay = MyTools.CreateOffsetRaycast2D(playerAnimationEventController.m_animator.transform.position, new Vector2(-0.2f, 0.1f),
            Vector2.down, 0.5f, ground);

        var rightRay = MyTools.CreateOffsetRaycast2D(playerAnimationEventController.m_animator.transform.position, new Vector2(0.2f, 0.1f),
            Vector2.down, 0.5f, ground);
        if (isjugedground)
        {
            if (leftRay.collider != null || rightRay.collider != null)
            {
                // Landing zeroes the velocity, returns to the "move" animation and re-enables
                // jumping.
                Player_RigidBody.velocity = Vector2.zero;
                playerAnimationEventController.m_animator.Play("move");
                jumpcount = 0;
                isjugedground = false;
            }
        }
    }



    /// <summary>
    /// repare is set by ShootPrepare and required by Shoot, so releasing Fire without a prior press
    /// does nothing.
    /// </summary>
    bool repare = false;
    bool action_lock = false;

    private void ShootPrepare(InputAction.CallbackContext c)
    {
        playerAnimationEventController.m_animator.Play("prepare", 1);
        repare = true;

    }

    private void Shoot(InputAction.CallbackContext c)
    {
        if (repare)
        {
          
            playerAnimationEventController.m_animator.Play("throw", 1);
            // Blocks walking and rushing until the throw animation event clears the lock.
            action_lock = true;
            repare = false;
            canControl = false;
        }
    }



    private void Rush(InputAction.CallbackContext c)
    {

        // The cooldown is checked first, then the shared lock. A rush started during a throw is
        // dropped, not queued.
        if (canrush )
        {
            if (action_lock)
                return;
            action_lock = true;
            rushright = false;
            if (direction.x >= 0)
                rushright = true;
            playerAnimationEventController.m_animator.Play("rush");

            canrush = false;
            // The cooldown runs from the start of the rush, so a new rush is possible 1 second
            // later, whether or not the rush animation has ended.
            MyTimerAction.Instance.AddTimingAction(1f, null, () =>
            {
                canrush = true;
            });

        }
    }


    private void JudgeColliIsGround()
    {
    }


    /// <summary>
    /// Launch entry point for a spawned can: it moves to the hand position and takes one impulse.
    /// </summary>
    public void Shoot(IBullet.BulletData bulletData)
    {
        transform.position = bulletData.shootPos;
        M_Rigidbody2D.AddForce(bulletData.diretion, ForceMode2D.Impulse);
    }
    public void BulletDestroy()
    {

    }
    public bool IsBoom { get; set; }
    /// <summary>
    /// IsBoom makes the explosion one-shot. Nearby cans call Boom on each other, and the flag stops
    /// that chain from recursing.
    /// </summary>
    public void Boom()
    {
        if (!IsBoom)
        {
            if (IsBoom)
                return;
            IsBoom = true;
            if(IsSky)
                GameDataManager.Instance.achiveMent.SetAchiveMent("爆炸艺术", -1);
            // If the player was holding it, the held item is switched before the can is detached
            // from its equipper.
            if (equiperData.parent_instanceid == GameCenter.instance.Player.gameObject.GetInstanceID())
                SingletonServiceLocator.GetService<Spawnner>().UseItem(new Global.Save.SlotItemData("拳头"));


            if (equiperData.parent_instanceid != 0)
                (PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).prefab as IEquipable)?.TakeOff(Aim_Part);


            (SingletonServiceLocator.GetService<Spawnner>().SpawnItem("FireBoom_Fx") as IFx).SetFx(transform.position, Vector2.zero, 2, 0, 0);
            GameCenter.instance.CameraShake.Shake(CameraShakeID.Light);

         

            Collider2D[] col = Physics2D.OverlapCircleAll(boomCenter.position, boomRadius, 158344);


            foreach (Collider2D collider in col)
            {
                Entity entity;
                if (PrefabCenter.Instance.TryGetEntity(out entity, collider.gameObject.GetInstanceID()))
                {
                    Vector2 directon = Vector2.zero;
                    float distinceFactor = 1;


                    directon = ((Vector2)collider.transform.position - (Vector2)boomCenter.position);

                    float distance = directon.magnitude;
                    // Linear falloff. With a radius of 4 and a distance of 1, the factor is 0.75
                    // and the force is 150. The distance is measured to the collider's transform,
                    // so the factor can be negative when that point lies outside the radius.
                    distinceFactor = 1 - distance / boomRadius;

                    float boomTargetForce = boomForce * distinceFactor;
                    (entity.prefab as IGetAttacked)?.GetAttack(boomDamage, new IGetAttacked.AttackerData(gameObject.GetInstanceID(), boomDamage, collider.transform.position, directon, boomTargetForce));


                    // Chains only to targets within 4 units and skips this can, whose own collider
                    // also appears in the overlap result.
                    if (distance < 4 && entity.prefab.gameObject.GetInstanceID() != this.gameObject.GetInstanceID())
                    {
                        (entity.prefab as IBoomAble)?.Boom();
                    }
                }
            }
            // Returned to its owner through Dispose after the whole blast has been applied.
            Dispose();
        }
    }

    [SerializeField] private Transform attack_pos;
    [SerializeField] private Transform boomCenter;
    [SerializeField] private float boomRadius = 4f;
    [SerializeField] private float boomForce = 200f;
    [SerializeField] private float boomDamage = 20f;

 

    public IGetAttacked.AttackerData GetAttackerData_ { get; set ; }

    /// <summary>
    /// Any incoming attack detonates the can, whatever the damage. It reports 0 back to the
    /// attacker.
    /// </summary>
    public float GetAttack(float Damage, IGetAttacked.AttackerData gettackData)
    {
        Boom();
        return 0;
    }
    /// <summary>
    /// Any contact at all counts as landing for the airborne mark.
    /// </summary>
    private void OnCollisionEnter2D(Collision2D other)
    {
        IsSky = false;


    }

    public bool IsSky { get ; set ; }
}

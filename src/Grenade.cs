/*
 * Defines a throwable grenade that the player holds, aims with the pointer, and throws on button
 * release. When the player equips it, it registers callbacks on the player's animation event
 * controller and subscribes to the Fire, Melee, Jump and Rush inputs; MyUpdate is added to
 * onUpdateEvent and handles walking, aiming and ground checks each frame. Pressing Fire plays
 * "prepare" on animator layer 1, releasing plays "throw", and half-way through "Layer1.throw" the
 * grenade leaves the bag, the player switches to a fist item, and a projectile is spawned.
 * action_lock is shared by throw and rush: while it is set, walking and a new rush are blocked.
 */
using DarkTonic.MasterAudio;
using Global.Save;
using UnityEngine;
using UnityEngine.InputSystem;

using static IEquipMent;
public class Grenade : Weapon<Grenade>
{
    /// <summary>
    /// While true, MyUpdate moves the aim target to the pointer; Shoot clears it and the throw
    /// event restores it, so the arm holds still during the throw.
    /// </summary>
    bool canControl = true;
    /// <summary>
    /// Rush direction, fixed when the rush starts and read every frame by the rush movement
    /// callback.
    /// </summary>
    bool rushright = true;
    /// <summary>
    /// Rush cooldown flag: Rush clears it and a one-second timer sets it again.
    /// </summary>
    bool canrush = true;
    /// <summary>
    /// Reset here so a grenade that spawns again does not start with a throw or rush lock still
    /// set.
    /// </summary>
    protected override void OnSpawn()
    {
        action_lock = false;
        canrush = true;
        canControl = true;
    }
    protected override void OnUpdate()
    {
    }
    RunAnimationEventController playerAnimationEventController;
    Rigidbody2D _rigidbody2D;
    /// <summary>
    /// Grows by deltaTime while walking and is clamped to 0..3; three times its value is added to
    /// max speed, so after 3 s of walking speed is MaxMoveSpeed + 9.
    /// </summary>
    float append_walkspeed;
    bool action_lock;
    Vector2 direction;
    /// <summary>
    /// True between the prepare press and its release or cancel.
    /// </summary>
    bool repare;
    /// <summary>
    /// The ground check only runs while this is true; after a jump it comes back on after 0.2 s, so
    /// takeoff is not read as landing.
    /// </summary>
    bool isjugedground;
    /// <summary>
    /// A jump is allowed only at 0 or less; landing resets it to 0.
    /// </summary>
    int jumpcount;
    protected override void OnEquip()
    {
        {
            // Only the player's grenade gets input handlers and animation callbacks; for any other
            // equiper this method does nothing.
            if (equiperData.parent_instanceid==GameCenter.instance.Player.gameObject.GetInstanceID())
            {
                // Starting at 1 with the ground check on means no jump is possible until the first
                // landing is detected.
                jumpcount = 1;
                isjugedground = true;
                GameCenter.instance.Player.GetIkManager_Solver2D(Welvavel.IkHand.body).weight = 1;
                playerAnimationEventController = PrefabCenter.Instance.GetEntity((equiperData.parent_instanceid)).im_eventcontroller.M_EventController;
                _rigidbody2D = playerAnimationEventController.m_animator.GetComponent<Rigidbody2D>();

                // Runs at normalized time 0.5 of the throw state on animator layer 1.
                playerAnimationEventController.Add_AnimationEvent(gameObject.GetInstanceID(), 0.5f, "Layer1.throw", () =>
                {
                    action_lock = false;
                    GameDataManager.Instance.RemoveBagItem(slotItemData);
                    var thrower = equiperData.parent_instanceid;
                    // SetGun returns the equipment it displaced, and each item that implements
                    // IDispose is disposed.
                    foreach (IEquipMent equipMent in GameCenter.instance.Player.SetGun(new SlotItemData("拳头",10)))
                    {
                        (equipMent as IDispose)?.Dispose();
                    }
                    (SingletonServiceLocator.GetService<Spawnner>().SpawnItem("手榴弹扔出") as IBullet).Shoot(new IBullet.BulletData(thrower, ShootPos.position, (ShootPos.position - HandHoldPos.position).normalized, 100, 3, 157832));
                    // The projectile starts at ShootPos and flies along the hand-to-ShootPos line,
                    // so it goes where the arm was aimed.
                    canControl = true;
                });
                // Runs every frame of the whole rush state, moving the player 40 units per second.
                playerAnimationEventController.Add_AnimationEvent_Between(gameObject.GetInstanceID(), 0, 1, "Layer0.rush", () =>
                {
                    if (rushright)
                    {
                        GameCenter.instance.Player.JudgeMove(Vector2.right, Time.deltaTime * 40, canTouch);
                    }
                    else GameCenter.instance.Player.JudgeMove(Vector2.left, Time.deltaTime * 40, canTouch);
                });
                // Leaving the rush state clears the lock that Rush set.
                playerAnimationEventController.Add_Exit_Event(gameObject.GetInstanceID(), "Layer0.rush", () =>
                {
                    action_lock = false;
                });

                // Press prepares, release throws, Melee cancels a prepared throw.
                GameCenter.instance.M_PlayerInput.Daifu.Fire.started += ShootPrepare;
                GameCenter.instance.M_PlayerInput.Daifu.Fire.canceled += Shoot;
                GameCenter.instance.M_PlayerInput.Daifu.Melee.started += ShootCancel;
                GameCenter.instance.M_PlayerInput.Daifu.Jump.started += Jump;
                GameCenter.instance.M_PlayerInput.Daifu.Rush.started+=Rush;
                onUpdateEvent += MyUpdate;
            }
        }
    }

    /// <summary>
    /// Unsubscribes the player's handlers; removing a handler that was never added has no effect.
    /// The animation callbacks are not removed here.
    /// </summary>
    protected override void OnUnEquip()
    {
        {
            GameCenter.instance.M_PlayerInput.Daifu.Fire.started -= ShootPrepare;
            GameCenter.instance.M_PlayerInput.Daifu.Fire.canceled -= Shoot;
            GameCenter.instance.M_PlayerInput.Daifu.Melee.started -= ShootCancel;
            GameCenter.instance.M_PlayerInput.Daifu.Jump.started -= Jump;
            GameCenter.instance.M_PlayerInput.Daifu.Rush.started-=Rush;
            onUpdateEvent -= MyUpdate;
        }
    }
    private void MyUpdate()
    {
        // Only the x component is used.
        direction = GameCenter.instance.M_PlayerInput.Daifu.Horizontal.ReadValue<Vector2>();
        // During a throw or rush there is no walking, but append_walkspeed is kept; it resets only
        // when there is no input.
        if (MyTools.GetAbs(direction.x) > 0 && !action_lock)
        {
            Vector2 normal = Vector2.right * Mathf.Sign(direction.x);
            float movespeed = (PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).prefab as IMove).MaxMoveSpeed + append_walkspeed * 3;
            GameCenter.instance.Player.JudgeMove(normal, movespeed * Time.deltaTime, canTouch);
            append_walkspeed = Mathf.Clamp(append_walkspeed + Time.deltaTime, 0, 3);
        }
        else if (MyTools.GetAbs(direction.x) == 0)
        {
            append_walkspeed = 0;
        }
        playerAnimationEventController.m_animator.SetFloat("move", append_walkspeed);
        // The target set here is the first child of the body IK solver.
        if (canControl)
            GameCenter.instance.Player.GetIkManager_Solver2D(Welvavel.IkHand.body).transform.GetChild(0).position = SingletonServiceLocator.GetService<InputCenter>().GetTouchMousePoint();
        JudgeIsGround();
    }
    private void ShootCancel(InputAction.CallbackContext c)
    {
        // Only a prepared throw is cancelled: a throw under way must reach its release event.
        if (!repare) return;
        playerAnimationEventController.m_animator.Play("none", 1);
        repare = false;
    }
    private void Jump(InputAction.CallbackContext c)
    {
        Jump();
    }
    /// <summary>
    /// base.Jump runs on every press, even when this jump is refused.
    /// </summary>
    protected override void Jump()
    {
        base.Jump();
        if (jumpcount <= 0&&! GameCenter.instance.Pause)
        {
            // Raising the count to 1 blocks another jump until the ground check resets it.
            jumpcount++;
            isjugedground = false;
            _rigidbody2D.AddForce(Vector2.up * (PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).prefab as IJump).JumpStrenth);
            playerAnimationEventController.m_animator.Play("jump");
            MyTimerAction.Instance.AddTimingAction(0.2f, null,() =>
            {
                isjugedground = true;
            });
        }
    }
    
    /// <summary>
    /// Casts two rays 0.5 down from points 0.2 left and right of the player and 0.1 up, using the
    /// ground mask; a hit by either one counts as landing.
    /// </summary>
    private void JudgeIsGround()
    {
        RaycastHit2D leftRay = MyTools.
            CreateOffsetRaycast2D(playerAnimationEventController.m_animator.transform.position, new Vector2(-0.2f, 0.1f), Vector2.down, 0.5f, ground);
        RaycastHit2D rightRay = MyTools.
            CreateOffsetRaycast2D(playerAnimationEventController.m_animator.transform.position, new Vector2(0.2f, 0.1f), Vector2.down, 0.5f, ground);
        if (isjugedground)
        {
            if (leftRay.collider != null || rightRay.collider != null)
            {
                // Velocity is zeroed on landing, so any fall or jump speed left over is cancelled.
                _rigidbody2D.velocity = Vector2.zero;
                playerAnimationEventController.m_animator.Play("move");
                jumpcount = 0;
                isjugedground = false;
            }
        }
    }
    //出手榴弹
    private void ShootPrepare(InputAction.CallbackContext c)
    {
        // Plays on layer 1, so walking on layer 0 can go on.
        playerAnimationEventController.m_animator.Play("prepare", 1);
        repare = true;
    }
    private void Shoot(InputAction.CallbackContext c)
    {
        // A release with no prepared throw is ignored.
        if (repare)
        {
            playerAnimationEventController.m_animator.Play("throw", 1);
            // The lock stays on until the throw event at 0.5 clears it.
            action_lock = true;
            repare = false;
            canControl = false;
        }
    }
    private void Rush(InputAction.CallbackContext c)
    {
        if (canrush)
        {
            // No rush can start during a throw or another rush.
            if (action_lock)
            {
                return;
            }

            action_lock = true;
            rushright = false;
            // With no horizontal input the rush goes right.
            if (direction.x >= 0)
            {
                rushright = true;
            }
            playerAnimationEventController.m_animator.Play("rush");
            canrush = false;
            MyTimerAction.Instance.AddTimingAction(1, null, () =>
            {
                canrush = true;
            });

        }
    }
}

/*
 * A gun the player holds, which also acts as the player's movement controller. When the player
 * equips it, it hooks reload, rush and jump input, registers callbacks on the player's animations
 * and adds MyOnUpdate to its per-frame event. Two frames later it spawns a left-hand twin if the
 * left hand is free, and links the two guns to each other. Each frame, MyOnUpdate aims the hand IK
 * target, checks for landing, fires while the button is held, counts down cooldowns and walks the
 * player. The twin runs the same update but skips walking, rush and jump; action_lock ties Reload
 * to its animation exit callback.
 */
using DarkTonic.MasterAudio;
using NaughtyAttributes;
using System.Runtime.CompilerServices;
using UnityEngine;



public class submachinegun_wp : Weapon<submachinegun_wp>
{
    [SerializeField] Transform magazinePos;

    /// <summary>
    /// Base delay between shots in seconds; Shoot shortens it by the attack-cooldown buff.
    /// </summary>
    const float SHOOTCD= 0.1f;
    /// <summary>
    /// Counts down only in MyOnUpdate, and firing waits until it reaches 0 or below, so a new gun's
    /// first shot waits 0.1 s of equipped updates.
    /// </summary>
    float shootCd = submachinegun_wp.SHOOTCD;

    /// <summary>
    /// Magazine size before buffs; the reload animation event refills to this plus
    /// BuffMaxBulletCount.
    /// </summary>
    const int MAXBULLET = 75;

    int bulletCount = submachinegun_wp.MAXBULLET;

    const float RUSHCD = 1;

    /// <summary>
    /// Rush is accepted only once this drops below zero; it starts at RUSHCD, so the first rush
    /// also waits one second.
    /// </summary>
    float rushCd = submachinegun_wp.RUSHCD;

    private Transform hand;




    /// <summary>
    /// Set by Reload and cleared by the reload exit callback; while set, it blocks shooting,
    /// walking and a second reload.
    /// </summary>
    bool action_lock;//角色动画状态判定
    RunAnimationEventController playerAnimationEventController;
    Rigidbody2D player_rigidbody2D;






    bool rightmousebutton;

    /// <summary>
    /// On the right-hand gun this holds the spawned twin, and on the twin it points back to the gun
    /// that spawned it.
    /// </summary>
    IEquipMent couple_gun;

    /// <summary>
    /// Marks the twin: it aims the left IK target and ignores rush, jump and walking.
    /// </summary>
    public bool lefthand;

    /// <summary>
    /// Extra walk speed from 0 to 3; it is tripled into move speed and sent to the animator's
    /// walkvalue, and Rush sets it to 3.
    /// </summary>
    float append_walkspeed;

    void Reload(UnityEngine.InputSystem.InputAction.CallbackContext c)
    {
        Reload();
    }

    void Rush(UnityEngine.InputSystem.InputAction.CallbackContext c)
    {

        // The stick's x sign picks the backward or forward rush state on animator layer 2. The
        // animator object moves to layer 8, and the exit callbacks set in OnEquip put it back on
        // layer 9.
        if (rushCd < 0 && lefthand == false)
        {
            if (GameCenter.instance.M_PlayerInput.Daifu.Horizontal.ReadValue<Vector2>().x < 0) {
                playerAnimationEventController.m_animator.Play("rush_back", 2);
            }
            else
            {
                playerAnimationEventController.m_animator.Play("rush_forward", 2);
            }

            playerAnimationEventController.m_animator.gameObject.layer = 8;
            rushCd = RUSHCD;
            append_walkspeed = 3;
        }
    }

    /// <summary>
    /// 0 when grounded; Jump raises it to 1, and only JudgeIsGround sets it back to 0.
    /// </summary>
    int jumpcount;
    bool isjugedground;
    void Jump(UnityEngine.InputSystem.InputAction.CallbackContext c)
    {
       
        if (lefthand == false)
        {
            if (jumpcount <= 0)
            {
                if (GameCenter.instance.Pause == false)
                {
                    jumpcount++;
                    isjugedground = false;

                    // The upward force comes from the holder's IJump strength.
                    player_rigidbody2D.AddForce(Vector2.up * (PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).prefab as IJump).JumpStrenth);
                    playerAnimationEventController.m_animator.Play("jump", 2);

                    // The ground check is off for 0.2 s, so the rays that still touch the ground
                    // at takeoff cannot end the jump at once.
                    MyTimerAction.Instance.AddTimingAction(0.2f, null, () => {
                        isjugedground = true;
                    });
                }
            }
        }
    }

    void JudgeIsGround()
    {
        // The two rays start 0.2 to each side of the animator and 0.1 up, and cast 0.5 down on the
        // ground layers.
        RaycastHit2D leftRaycast = MyTools.CreateOffsetRaycast2D(playerAnimationEventController.m_animator.transform.position, new Vector2(-0.2f, 0.1f), Vector2.down,0.5f, ground);
        RaycastHit2D rightRaycast = MyTools.CreateOffsetRaycast2D(playerAnimationEventController.m_animator.transform.position, new Vector2(0.2f, 0.1f), Vector2.down, 0.5f, ground);
        // Landing zeroes the whole velocity, clears the layer 2 animation, and allows the next
        // jump.
        if (isjugedground == true)
        {
            if (leftRaycast.collider != null || rightRaycast.collider != null)
            {
                player_rigidbody2D.velocity = Vector2.zero;
                playerAnimationEventController.m_animator.Play("none", 2);
                jumpcount = 0;
                isjugedground = false;

            }
        }
       
    }




    /// <summary>
    /// Hands its arm to the animation by dropping its own IK weight to 0, then plays reload on
    /// layer 1. The callbacks from OnEquip refill the magazine at normalized time about 0.726 and
    /// restore the lock and weight on exit.
    /// </summary>
    void Reload()
    {
        if (action_lock == false)
        {
            action_lock = true;
            if (lefthand == true)
            {
                GameCenter.instance.Player.GetIkManager_Solver2D(Welvavel.IkHand.lefthand).weight = 0;
            }
            else
            {
                GameCenter.instance.Player.GetIkManager_Solver2D(Welvavel.IkHand.righthand).weight = 0;
            }
            playerAnimationEventController.m_animator.Play("reload", 1);
        }
    }






    protected override void OnCreate()
    {
        base.OnCreate();
        // The first child holds the gun sprite; OnEquip hides it when the player holds the gun and
        // shows it otherwise.
        SpriteRenderer_ = transform.GetChild(0).GetComponent<SpriteRenderer>();
    }

    protected override void OnEquip()
    {

        // Only a player holder gets input, animation callbacks and per-frame updates; any other
        // holder only shows the sprite.
        if (equiperData.parent_instanceid == GameCenter.instance.Player.gameObject.GetInstanceID())
        {
           
            // With jumpcount at 1 and the check on, jumping is possible only after the first
            // update that finds ground.
            jumpcount = 1;
            isjugedground = true;
            
            SpriteRenderer_.enabled = false;
            playerAnimationEventController = PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).im_eventcontroller.M_EventController;
            player_rigidbody2D = playerAnimationEventController.m_animator.GetComponent<Rigidbody2D>();
            GameCenter.instance.Player.GetIkManager_Solver2D(Welvavel.IkHand.lefthand).weight = 1;
            GameCenter.instance.Player.GetIkManager_Solver2D(Welvavel.IkHand.righthand).weight = 1;
            
            GameCenter.instance.M_PlayerInput.Daifu.Reload.started += Reload;
            GameCenter.instance.M_PlayerInput.Daifu.Rush.started += Rush;
            GameCenter.instance.M_PlayerInput.Daifu.Jump.started += Jump;


            // Every callback is keyed by this gun's instance id and by an animator layer-and-state
            // name.
            playerAnimationEventController.Add_AnimationEvent(gameObject.GetInstanceID(), 0.7264957f, "Layer1.reload", () => {
                bulletCount = MAXBULLET + GameDataManager.Instance.BuffData.BuffMaxBulletCount;
                MasterAudio.PlaySound("冲锋枪换弹");
                PoolManager.Instance.GetFromPool<magazine_fx>().SetFx(magazinePos.position, Vector2.zero,2,0);
            });
            playerAnimationEventController.Add_Exit_Event(gameObject.GetInstanceID(), "Layer1.reload", () => {
                action_lock = false;
                if (lefthand == true)
                {
                    GameCenter.instance.Player.GetIkManager_Solver2D(Welvavel.IkHand.lefthand).weight = 1;
                }
                else
                {
                    GameCenter.instance.Player.GetIkManager_Solver2D(Welvavel.IkHand.righthand).weight = 1;
                }
            });
            // On each call while the rush state plays, the player moves 30 units per second along
            // x: forward adds to x and back subtracts.
            playerAnimationEventController.Add_AnimationEvent_Between(gameObject.GetInstanceID(), 0, 1, "Layer2.rush_forward", () => {
                GameCenter.instance.Player.transform.position += Vector3.right * Time.deltaTime * 30;
            });
            playerAnimationEventController.Add_Exit_Event(gameObject.GetInstanceID(), "Layer2.rush_forward", () => {
                playerAnimationEventController.m_animator.gameObject.layer = 9;
            });
            playerAnimationEventController.Add_AnimationEvent_Between(gameObject.GetInstanceID(), 0, 1, "Layer2.rush_back", () => {
                GameCenter.instance.Player.transform.position -= Vector3.right * Time.deltaTime * 30;
            });
            playerAnimationEventController.Add_Exit_Event(gameObject.GetInstanceID(), "Layer2.rush_back", () => {
                playerAnimationEventController.m_animator.gameObject.layer = 9;
            });



            MyTimerAction.Instance.AddFrameTimeAction(2, () => {
                // The twin is spawned only if this gun is still equipped and the holder's left
                // hand is empty. It shares this gun's slot data and is linked back to this gun.
                if (IsEquiped() == true && ((PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).prefab as IEquipable)).PartIsWeared(IEquipable.EquipMent_Bodypart.lefthand, out IEquipable.EquipBodyData eq)==false)
                {
                    couple_gun = SingletonServiceLocator.GetService<Spawnner>().SpawnItem("冲锋枪左手") as IEquipMent;
                    (PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).prefab as IEquipable).Wear(couple_gun);
                    (couple_gun as ISlotItemDataSave).slotItemData = slotItemData;
                    (couple_gun as submachinegun_wp).couple_gun = this;
                }
            }); 

           // MyOnUpdate runs only while subscribed here; OnUnEquip removes it.
           onUpdateEvent += MyOnUpdate;
        }
        else
        {
    
            SpriteRenderer_.enabled = true;
        }

        if (lefthand == true)
        {
            gameObject.layer = 11;
        }
    }

    protected override void OnUnEquip()
    {

        GameCenter.instance.M_PlayerInput.Daifu.Reload.started -= Reload;
        GameCenter.instance.M_PlayerInput.Daifu.Rush.started -= Rush;
        GameCenter.instance.M_PlayerInput.Daifu.Jump.started -= Jump;

        // Only a player's gun lets go of the player's IK, and only on its own hand.
        if (equiperData.parent_instanceid == GameCenter.instance.Player.gameObject.GetInstanceID())
        {
            GameCenter.instance.Player.GetIkManager_Solver2D(lefthand ? Welvavel.IkHand.lefthand : Welvavel.IkHand.righthand).weight = 0;
        }
        onUpdateEvent -= MyOnUpdate;
        // Disposing the twin is deferred two frames and skipped when the holder id is 0 or no
        // twin was spawned.
        MyTimerAction.Instance.AddFrameTimeAction(2, () => {
            if (equiperData.parent_instanceid != 0)
            {
                (couple_gun as IDispose)?.Dispose();
            }
        });
    }

    protected override void OnSpawn()
    {
        // Clears the reload lock on each spawn; a lock left set would block shooting, walking and
        // reloading.
        action_lock = false;
    }

    private void MyOnUpdate()
    {
        if (GameCenter.instance == null)
        {
            return;
        }

        // Aiming comes before firing, so a shot fired this frame uses this frame's IK target
        // position.
        AdjustHandpos();
        JudgeIsGround();
        if (GameCenter.instance.M_PlayerInput.Daifu.Fire.IsPressed() == true)
        {
            Shoot();
        }
        // Cooldowns are reduced only while positive, so they stop just below zero. For example, a
        // shootCd of 0.004 with a frame time of 0.016 becomes -0.012.
        if (shootCd > 0)
        {
            shootCd -= Time.deltaTime;
        }
        if (rushCd > 0)
        {
            rushCd -= Time.deltaTime;
        }
        if (lefthand == false)
        {
            Vector2 move = GameCenter.instance.M_PlayerInput.Daifu.Horizontal.ReadValue<Vector2>();
            if (action_lock == false)
            {

                if (Mathf.Abs(move.x) > 0)
                {
                    Vector2 forward = Vector2.right * Mathf.Sign(move.x);
                    // Speed is MaxMoveSpeed plus three times the extra speed; with a MaxMoveSpeed
                    // of 5 and an extra speed of 3 that gives 14 units per second.
                    float move_speed = (PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).prefab as IMove).MaxMoveSpeed +append_walkspeed*3;
                    GameCenter.instance.Player.JudgeMove(forward, move_speed * Time.deltaTime, canTouch);
                    append_walkspeed = Mathf.Clamp(append_walkspeed + Time.deltaTime,0,3);

                    playerAnimationEventController.m_animator.SetBool("walk", true);
                    playerAnimationEventController.m_animator.SetFloat("walkvalue", append_walkspeed);

                    append_walkspeed = Mathf.Clamp(append_walkspeed + Time.deltaTime, 0, 3);
                }
            }
            // With no horizontal input, or during a reload, walking stops and the extra speed
            // resets.
            if (Mathf.Abs(move.x) <= 0 || action_lock == true)
            {
                append_walkspeed = 0;
                playerAnimationEventController.m_animator.SetBool("walk",false);
            }
            // Moving left resets the extra speed every frame, so it builds up only while moving
            // right.
            if (move.x < 0)
            {
                append_walkspeed = 0;
            }
        }
    }

    protected override void OnUpdate() 
    {
    }


    private void AdjustHandpos()
    {
        Vector2 mousepoint = SingletonServiceLocator.GetService<InputCenter>().GetTouchMousePoint();


        if (lefthand == true)
        {
            GameCenter.instance.Player.GetIkManager_Solver2D(Welvavel.IkHand.lefthand).transform.GetChild(0).position = mousepoint;
        }
        else
        {
            // While Melee is held, the right-hand target sits 20 units left of the pointer.
            if (GameCenter.instance.M_PlayerInput.Daifu.Melee.IsPressed() == true)
            {
                mousepoint = new Vector3(mousepoint.x-20, mousepoint.y,0);
                GameCenter.instance.Player.GetIkManager_Solver2D(Welvavel.IkHand.righthand).transform.GetChild(0).position = mousepoint;
            }
            else
            {
                GameCenter.instance.Player.GetIkManager_Solver2D(Welvavel.IkHand.righthand).transform.GetChild(0).position = mousepoint;
            }
            
        }

            
    }

    private void Shoot()
    {
       

        // A shot needs an elapsed cooldown and no reload; an empty magazine plays another sound
        // instead and does not start a reload.
        if (shootCd <= 0 && action_lock == false)
        {
            if (bulletCount > 0)
            {
                bulletCount--;
                MasterAudio.PlaySound("冲锋枪", 1, default, 0, default, default, false, false);
                GameCenter.instance.CameraShake.Shake(2);
                // The bullet is spawned one frame later and reads ShootPos and the direction at
                // that time.
                MyTimerAction.Instance.AddFrameTimeAction(1, () =>
                {
                    IBullet bullet = SingletonServiceLocator.GetService<Spawnner>().SpawnItem("霰弹枪子弹") as IBullet;
                    bullet.Shoot(new IBullet.BulletData(equiperData.parent_instanceid, ShootPos.position, GetShootDirection(), Final_Damage, 4, 157832, 0));
                });



                // The cooldown is cut by the buff percentage. If the division yields 0.3, shootCd
                // becomes 0.1 - 0.03 = 0.07. The clamp keeps it at least 0.01 for buffs of 100 or
                // more.
                shootCd = Mathf.Clamp(SHOOTCD - SHOOTCD * (GameDataManager.Instance.BuffData.BuffAttackCd / 100), 0.01f,100);
                MyDebug.Log("shootCd:" + shootCd);
            }
            else
            {
                MasterAudio.PlaySound("没子弹");
            }

        }
    }
}

/*
 * Player sword weapon. When the player equips it, it creates its own PlayerInput, hooks the fire,
 * jump, rush and melee actions, and registers timed callbacks on the player's animation event
 * controller. Those callbacks play effects, move the player, and add or remove the handlers that
 * OnTriggerEnter2D forwards to. Contacts made during a swing window are queued in slashsave by
 * PhysicsAttack or Slash_Save. Slash_Attack then damages every queued entity, updates combo counts
 * and calls SpawnMiniFx. MyUpdata, hooked to onUpdateEvent, runs movement, the ground check and
 * the cooldown timers.
 */
using System;
using System.Collections.Generic;
using DarkTonic.MasterAudio;
using Febucci.UI;
using Febucci.UI.Core;
using Febucci.UI.Core.Parsing;
using JetBrains.Annotations;
using NaughtyAttributes;
using UnityEngine;
using UnityEngine.InputSystem;
using Random = UnityEngine.Random;

public class tachsword : Weapon<tachsword>
{
  /// <summary>
  /// Signature of the trigger handlers that animation windows attach to OnTriggerEnterAction.
  /// </summary>
  public delegate void Collider2DAction(Collider2D other);
  [SerializeField] private TrailRenderer trainfx;
  private RunAnimationEventController playerAnimationEventController;
  private Rigidbody2D player_rigidbody2D;
  /// <summary>
  /// Set when a chop or slash starts and cleared by animation exit events or slash_over. While it
  /// is true, Move ignores horizontal input and PrepareSlash does nothing.
  /// </summary>
  private bool action_lock;
  /// <summary>
  /// Jump acts only when this is 0 or less, and landing resets it to 0. OnEquip sets it to 1, so
  /// the player must touch ground before the first jump.
  /// </summary>
  private int jumpcount;
  /// <summary>
  /// The ground check only applies while this is true. Jump clears it and sets it again after 0.2
  /// s, so the raycasts that still touch ground at takeoff don't count as a landing.
  /// </summary>
  private bool isjugedground;
  private PlayerInput _playerInput;
  private const float RUSHCD = 0.7f; //冲刺
  /// <summary>
  /// Counts down in MyUpdata; Rush acts only once it has gone below zero.
  /// </summary>
  private float rushCd = RUSHCD;
  /// <summary>
  /// Instance IDs of entities queued for damage in the current swing. Cleared at the start of each
  /// swing window and again by Slash_Attack.
  /// </summary>
  private List<int> slashsave = new List<int>();
  /// <summary>
  /// Parent IDs that already received a mini effect during one SpawnMiniFx call.
  /// </summary>
  private Dictionary<int, int> SpawnminiSlashjudge = new Dictionary<int, int>();
  /// <summary>
  /// Chooses which chop_{n} clip Chop plays.
  /// </summary>
  private int chopcount = 1;
  /// <summary>
  /// True once slash_before reaches 0.9 of its clip. Releasing the button after that point gives
  /// the full slash.
  /// </summary>
  private bool slashPrepared;
  /// <summary>
  /// True from PrepareSlash until the matching release in BeginSlash.
  /// </summary>
  private bool slashCharging;
  /// <summary>
  /// True from the start of the slash until slash_over. While it is true, Chop and Jump are
  /// blocked.
  /// </summary>
  private bool slashing;
  /// <summary>
  /// Y of the body centre bone when the slash starts. A directionless Slash_Attack knocks targets
  /// above this height upward.
  /// </summary>
  private float Slash_Height;
  public const float CHOPCD = 0.3f; //挥击
  private float chopCd;
  private Vector3 BeforePoint;
  private Vector3 BeginPhysicsAttackPos;
  /// <summary>
  /// Multicast handler. Animation events add and remove PhysicsAttack or Slash_Save here, so
  /// trigger contacts count only inside swing windows.
  /// </summary>
  private Collider2DAction OnTriggerEnterAction;


  //强制方向和
  private void AddForce(Vector2 direction)
  {
    // Clearing velocity first makes each impulse start from rest, so jump and lunge height don't
    // depend on the current fall speed.
    player_rigidbody2D.velocity = Vector2.zero;
    player_rigidbody2D.AddForce(direction);
  }

  private void Jump(InputAction.CallbackContext c)
  {
    // Input-system adapter for the parameterless Jump.
    Jump();
  }

  protected override void Jump()
  {
    base.Jump();
    if (jumpcount <= 0 && !slashing && !GameCenter.instance.Pause)
    {
      slashPrepared = false;
      jumpcount++;
      isjugedground = false; //防止jump fx 生成报错
      AddForce(Vector2.up * GameCenter.instance.Player.JumpStrenth);
      playerAnimationEventController.m_animator.Play("jump");
      // Re-arm the ground check 0.2 s after takeoff.
      MyTimerAction.Instance.AddTimingAction(0.2f, null, () => { isjugedground = true; });
    }
  }

  private void JudgeIsGround()
  {
    // Casts two 0.5-unit rays downward from points 0.2 left and right of the animator and 0.1
    // above it. A hit from either ray counts as ground.
    var left = MyTools.CreateOffsetRaycast2D(playerAnimationEventController.m_animator.transform.position, new Vector2(-0.2f, 0.1f),
      Vector2.down, 0.5f, ground,
      Color.blue, Color.red);
    var right = MyTools.CreateOffsetRaycast2D(playerAnimationEventController.m_animator.transform.position, new Vector2(0.2f, 0.1f),
      Vector2.down, 0.5f, ground,
      Color.blue, Color.red);
    if (isjugedground)
    {
      if (left.collider != null || right.collider != null)
      {
        player_rigidbody2D.velocity = Vector2.zero;
        if (playerAnimationEventController.m_animator.GetCurrentAnimatorStateInfo(0).IsName("jump"))
        {
          playerAnimationEventController.m_animator.Play("idle");
        }

        // Landing allows the next Jump. The check then stays off until Jump re-arms it.
        jumpcount = 0;
        isjugedground = false;
      }
    }
  }

  protected override void OnCreate()
  {
    base.OnCreate();
  }

  private void Rush(InputAction.CallbackContext c)
  {
    if (rushCd < 0)
    {
      // Reading stick x below 0 plays rush_back on animator layer 1. Any other reading plays
      // rush_forward and sets the walk bonus to its maximum of 3, which Move turns into +9 speed.
      if (_playerInput.Daifu.Horizontal.ReadValue<Vector2>().x < 0)
      {
        playerAnimationEventController.m_animator.Play("rush_back", 1);
      }
      else
      {
        playerAnimationEventController.m_animator.Play("rush_forward", 1);
        append_walkspeed = 3;
      }

      rushCd = RUSHCD;
    }
  }

  /// <summary>
  /// Registers every animation callback, keyed by this weapon's instance ID. Each chop follows the
  /// same pattern: clear the queue and subscribe PhysicsAttack when the swing begins, then
  /// unsubscribe and resolve the queue with Slash_Attack near the end.
  /// </summary>
  private void AddAnimationEvent()
  {
    //b_r
    playerAnimationEventController.Add_AnimationEvent(gameObject.GetInstanceID(), 0.2749004f, "Layer0.chop_0", () =>
    {
      slashsave.Clear();
      // For chop_0, contacts are collected only between 0.2749 and 0.5139 of the clip.
      OnTriggerEnterAction += PhysicsAttack;
      BeginPhysicsAttackPos = ShootPos.position;
    });
    playerAnimationEventController.Add_AnimationEvent(gameObject.GetInstanceID(), 0.45f, "Layer0.chop_0", () =>
    {
      MasterAudio.PlaySound("挥刀");
      PoolManager.Instance.GetFromPool<sword_fx>("tachisword1_fx").SetFx(ShootPos.position, Vector2.zero, 1, 0, 0);
    });
    playerAnimationEventController.Add_AnimationEvent(gameObject.GetInstanceID(), 0.5139442f, "Layer0.chop_0", () =>
    {
      Slash_Attack(Vector2.down);
      OnTriggerEnterAction -= PhysicsAttack;
    });
    // Exit events release action_lock so movement and a new slash are allowed again, and drop
    // PhysicsAttack when the clip was cut before its own unsubscribe.
    playerAnimationEventController.Add_Exit_Event(gameObject.GetInstanceID(), "Layer0.chop_0", () => { action_lock = false; OnTriggerEnterAction -= PhysicsAttack; });
    //b
    playerAnimationEventController.Add_AnimationEvent(gameObject.GetInstanceID(), 0.25f, "Layer0.chop_1", () =>
    {
      slashsave.Clear();
      MasterAudio.PlaySound("挥刀");
      OnTriggerEnterAction += PhysicsAttack;
    });
    // Re-records the blade tip position on every call from 0.3 of the clip to its end.
    playerAnimationEventController.Add_AnimationEvent_Between(gameObject.GetInstanceID(), 0.3f, 1, "Layer0.chop_1", () => { BeginPhysicsAttackPos = ShootPos.position; });
    playerAnimationEventController.Add_AnimationEvent(gameObject.GetInstanceID(), 0.37f, "Layer0.chop_1",
      () => { PoolManager.Instance.GetFromPool<sword_fx>("tachisword1_fx").SetFx(ShootPos.position, Vector2.zero, 0.3f, 0, 0); });
    playerAnimationEventController.Add_AnimationEvent(gameObject.GetInstanceID(), 0.7f, "Layer0.chop_1",
      () => { PoolManager.Instance.GetFromPool<sword_fx>("tachisword2_fx").SetFx(ShootPos.position, Vector2.zero, 0.3f, 0, 0); });
    // Pushes the player right by 15 × deltaTime per call for the whole clip.
    playerAnimationEventController.Add_AnimationEvent_Between(gameObject.GetInstanceID(), 0, 1, "Layer0.chop_1",
      () => { GameCenter.instance.Player.JudgeMove(Vector3.right, Time.deltaTime * 15, ground); });
    playerAnimationEventController.Add_AnimationEvent(gameObject.GetInstanceID(), 0.7735043f, "Layer0.chop_1", () =>
    {
      OnTriggerEnterAction -= PhysicsAttack;
      Slash_Attack(Vector2.up);
    });
    playerAnimationEventController.Add_Exit_Event(gameObject.GetInstanceID(), "Layer0.chop_1", () => { action_lock = false; OnTriggerEnterAction -= PhysicsAttack; });
    //b_l
    playerAnimationEventController.Add_AnimationEvent(gameObject.GetInstanceID(), 0.25f, "Layer0.chop_2", () =>
    {
      slashsave.Clear();
      MasterAudio.PlaySound("挥刀");
      OnTriggerEnterAction += PhysicsAttack;
    });
    playerAnimationEventController.Add_AnimationEvent_Between(gameObject.GetInstanceID(), 0.3f, 1, "Layer0.chop_2", () => { BeginPhysicsAttackPos = ShootPos.position; });

    playerAnimationEventController.Add_AnimationEvent(gameObject.GetInstanceID(), 0.37f, "Layer0.chop_2",
      () => { PoolManager.Instance.GetFromPool<sword_fx>("tachisword3_fx").SetFx(ShootPos.position, Vector2.zero, 0.3f, 0, 0); });
    playerAnimationEventController.Add_AnimationEvent(gameObject.GetInstanceID(), 0.7264957f, "Layer0.chop_2", () =>
    {
      OnTriggerEnterAction -= PhysicsAttack;
      Slash_Attack(Vector2.down);
    });
    playerAnimationEventController.Add_Exit_Event(gameObject.GetInstanceID(), "Layer0.chop_2", () => { action_lock = false; OnTriggerEnterAction -= PhysicsAttack; });

    //b_jl
    playerAnimationEventController.Add_AnimationEvent(gameObject.GetInstanceID(), 0.25f, "Layer0.chop_3", () =>
    {
      slashsave.Clear();
      MasterAudio.PlaySound("挥刀");
      OnTriggerEnterAction += PhysicsAttack;
    });
    playerAnimationEventController.Add_AnimationEvent_Between(gameObject.GetInstanceID(), 0.4f, 1, "Layer0.chop_3", () => { BeginPhysicsAttackPos = ShootPos.position; });
    // Launches the player upward early in chop_3 with a 5000 impulse from rest.
    playerAnimationEventController.Add_AnimationEvent(gameObject.GetInstanceID(), 0.1f, "Layer0.chop_3", () => { AddForce(Vector2.up * 5000); });
    playerAnimationEventController.Add_AnimationEvent(gameObject.GetInstanceID(), 0.53f, "Layer0.chop_3",
      () => { PoolManager.Instance.GetFromPool<sword_fx>("tachisword1_fx").SetFx(ShootPos.position, Vector2.zero, 0.3f, 0, 0); });
    // chop_3 moves forward only during roughly the first 55% of the clip.
    playerAnimationEventController.Add_AnimationEvent_Between(gameObject.GetInstanceID(), 0, 0.5470086f, "Layer0.chop_3",
      () => { GameCenter.instance.Player.JudgeMove(Vector3.right, Time.deltaTime * 15, ground); });
    playerAnimationEventController.Add_AnimationEvent(gameObject.GetInstanceID(), 0.7307692f, "Layer0.chop_3", () =>
    {
      OnTriggerEnterAction -= PhysicsAttack;
      Slash_Attack(Vector2.down);
    });
    playerAnimationEventController.Add_Exit_Event(gameObject.GetInstanceID(), "Layer0.chop_3", () => { action_lock = false; OnTriggerEnterAction -= PhysicsAttack; });

    //slash

    playerAnimationEventController.Add_Join_Event(gameObject.GetInstanceID(), "Layer0.chop_4", () =>
    {
      // When chop_4 starts, the player is knocked back-left and slightly up, and the lock is set.
      AddForce(new Vector2(-1, 0.2f) * 5000);
      action_lock = true;
    });
    playerAnimationEventController.Add_AnimationEvent(gameObject.GetInstanceID(), 0.4529915f, "Layer0.chop_4", () =>
    {
      slashsave.Clear();
      OnTriggerEnterAction += PhysicsAttack;
    });
    playerAnimationEventController.Add_AnimationEvent_Between(gameObject.GetInstanceID(), 0.4529915f, 1, "Layer0.chop_4",
      () => { GameCenter.instance.Player.JudgeMove(Vector3.left, Time.deltaTime * 20, ground); });
    playerAnimationEventController.Add_AnimationEvent(gameObject.GetInstanceID(), 0.6111111f, "Layer0.chop_4", () =>
    {
      OnTriggerEnterAction -= PhysicsAttack;
      // A strength of 0 makes the knockback factor Random.Range(1, 3) × 0 = 0.
      Slash_Attack(Vector2.up, 0);
      MasterAudio.PlaySound("铁棍");
    });
    playerAnimationEventController.Add_Exit_Event(gameObject.GetInstanceID(), "Layer0.chop_4", () => { action_lock = false; OnTriggerEnterAction -= PhysicsAttack; });


    playerAnimationEventController.Add_Join_Event(gameObject.GetInstanceID(), "Layer0.slash", () =>
    {
      // The slash switches the player's object to layer 8. The exit event below restores layer 9
      // after the hits are resolved.
      playerAnimationEventController.m_animator.gameObject.layer = 8;
      // During the slash, contacts go to Slash_Save, which filters by layer mask, instead of
      // PhysicsAttack.
      OnTriggerEnterAction += Slash_Save;
    });
    playerAnimationEventController.Add_Exit_Event(gameObject.GetInstanceID(), "Layer0.slash", () =>
    {
      OnTriggerEnterAction -= Slash_Save;
      // Hits are resolved 0.25 s after the slash ends. Vector2.zero lets Slash_Attack pick the
      // direction per target from Slash_Height.
      MyTimerAction.Instance.AddTimingAction(0.25f, null, () =>
      {
        Slash_Attack(Vector2.zero);
        playerAnimationEventController.m_animator.gameObject.layer = 9;
      });
    });
    playerAnimationEventController.Add_AnimationEvent_Between(gameObject.GetInstanceID(), 0, 1, "Layer0.slash",
      () => { GameCenter.instance.Player.JudgeMove(Vector3.right, Time.deltaTime * 100, ground); });

    // Marks the charge as complete. BeginSlash checks this to choose between the slash and a plain
    // chop_0.
    playerAnimationEventController.Add_AnimationEvent(gameObject.GetInstanceID(), 0.9f, "Layer0.slash_before", () => { slashPrepared = true; });
    playerAnimationEventController.Add_AnimationEvent(gameObject.GetInstanceID(), 0.05f, "Layer0.slash_over", () =>
    {
      // Ends the slash state early in slash_over so movement and chops resume.
      action_lock = false;
      slashing = false;
    });
    playerAnimationEventController.Add_AnimationEvent(gameObject.GetInstanceID(), 0.3f, "Layer0.slash_over",
      () => OnTriggerEnterAction += PhysicsAttack);
    playerAnimationEventController.Add_AnimationEvent(gameObject.GetInstanceID(), 0.35f, "Layer0.slash_over",
      () => { PoolManager.Instance.GetFromPool<sword_fx>("tachisword1_fx").SetFx(ShootPos.position, Vector2.zero); });
    playerAnimationEventController.Add_Exit_Event(gameObject.GetInstanceID(), "Layer0.slash_over", () => OnTriggerEnterAction -= PhysicsAttack);
    // Pressing Melee starts the charge and releasing it fires the slash or chop.
    _playerInput.Daifu.Melee.started += PrepareSlash;
    _playerInput.Daifu.Melee.canceled += BeginSlash;

    playerAnimationEventController.Add_Exit_Event(gameObject.GetInstanceID(), "Layer1.rush_forward", () =>
    {
      // Leaving either rush clip puts the player's object back on layer 9.
      playerAnimationEventController.m_animator.gameObject.layer = 9;
    });
    playerAnimationEventController.Add_AnimationEvent_Between(gameObject.GetInstanceID(), 0, 1, "Layer1.rush_forward",
      () => GameCenter.instance.Player.JudgeMove(Vector3.right, Time.deltaTime * 40, ground));
    playerAnimationEventController.Add_Exit_Event(gameObject.GetInstanceID(), "Layer1.rush_back", () =>
    {
      playerAnimationEventController.m_animator.gameObject.layer = 9;
    });
    playerAnimationEventController.Add_AnimationEvent_Between(gameObject.GetInstanceID(), 0, 1, "Layer1.rush_back",
      () => GameCenter.instance.Player.JudgeMove(Vector3.left, Time.deltaTime * 40, ground));
  }

  private void PrepareSlash(InputAction.CallbackContext c)
  {
    if (!action_lock)
    {
      
      playerAnimationEventController.m_animator.Play("slash_before");
      action_lock = true;
      slashCharging = true;
      // Clears the queue so contacts from earlier swings don't carry into the slash.
      slashsave.Clear();
    }
  }

  private void Slash_Save(Collider2D collider2d)
  {

    // Queues a collider only if its layer bit is in mask 157832, it is a registered entity, and
    // its ID is not already queued. Unlike PhysicsAttack, it queues the touched collider's own ID.
    if (((1 << collider2d.gameObject.layer) & 157832) != 0
        && PrefabCenter.Instance.TryGetEntity(out var entity, collider2d.gameObject.GetInstanceID()) &&
        !slashsave.Contains(collider2d.gameObject.GetInstanceID()))
    {
      slashsave.Add(collider2d.gameObject.GetInstanceID());
    }
  }
	/// <summary>
	/// Walk bonus from 0 to 3. Move adds three times this value to MaxMoveSpeed and feeds it to the
	/// animator's walkspeed.
	/// </summary>
	float append_walkspeed = 0;

  /// <summary>
  /// Deals Final_Damage × 3 to every queued entity, with knockback Random.Range(1, 3) × strenth.
  /// Example: two limbs of one body plus one other entity gives one Slash combo call for that body
  /// and a Lagframe first argument of 0.05 × 1.
  /// </summary>
  private void Slash_Attack(Vector2 direction_, float strenth = 1)
  {
    // SpawnMiniFx clears this too. Slash_Attack itself only uses the local list below.
    SpawnminiSlashjudge.Clear();
    List<int> SpawnMiniSlashjudgeCheck = new List<int>();
    foreach (var id in slashsave)
    {
      // Every queued ID is expected to be registered, because GetEntity is not guarded here.
      var bp = PrefabCenter.Instance.GetEntity(id).prefab;
      var dir = direction_;
      // Only the slash passes Vector2.zero. Targets at or below Slash_Height keep a zero
      // direction.
      if (direction_ == Vector2.zero)
      {
        if (bp.transform.position.y > Slash_Height)
        {
          dir = Vector2.up;
        }
      }

      (bp as IGetAttacked)?.GetAttack(Final_Damage * 3,
        new IGetAttacked.AttackerData(equiperData.parent_instanceid, Final_Damage * 3, bp.transform.position,
          dir, Random.Range(1f, 3f) * strenth));
      if (bp is limbs bodypart)
      {
        if (!SpawnMiniSlashjudgeCheck.Contains(bodypart.Parent.gameObject.GetInstanceID()))
        {
          SpawnMiniSlashjudgeCheck.Add(bodypart.Parent.gameObject.GetInstanceID());
          GameCenter.instance.GetComboKill("Slash");
        }
      }

      MasterAudio.PlaySound("砍到2");
      // Records the target for SpawnMiniFx. The list is cleared only when BeginSlash or Chop
      // starts a new attack.
      AttackedAimes.Add(bp.gameObject.GetInstanceID());
      GameCenter.instance.SetComboKill("Slash");
    }

    // The first argument grows by 0.05 per distinct parent body hit, e.g. 3 bodies give 0.15 and
    // no hits give 0.
    GameCenter.instance.Lagframe(0.05f * SpawnMiniSlashjudgeCheck.Count, 0.2f);
    slashsave.Clear();
    SpawnMiniFx();
  }

  private void BeginSlash(InputAction.CallbackContext c)
  {
    // Only the release of a press that PrepareSlash took ends a charge.
    if (!slashCharging) return;
    slashCharging = false;
    AttackedAimes.Clear();
    // Releasing after slash_before reached 0.9 gives the full slash; an earlier release plays
    // chop_0 instead.
    if (slashPrepared)
    {
      slashing = true;
      playerAnimationEventController.m_animator.Play("slash");
      Slash_Height = GameCenter.instance.Player.M_BodyOffset.body_centerbone.position.y;
      // Spawns three dust effects at 0, 0.05 and 0.1 s, each 6 units right of the player.
      for (var i = 0; i < 3; i++) //特效
      {
        MyTimerAction.Instance.AddTimingAction(i * 0.05f, null,
          () => PoolManager.Instance.GetFromPool<dust_fx>("dust_fx").SetFx(
            playerAnimationEventController.m_animator.transform.position + Vector3.right * 6,
            Vector2.left));
      }

      // The closure shares pos. The 0.1 s timer stores the body position, and the 0.4 s timer
      // places the slash effect there.
      Vector2 pos = Vector2.zero;
      MyTimerAction.Instance.AddTimingAction(0.1f, null,
        () => pos = GameCenter.instance.Player.M_BodyOffset.body_centerbone.position);
      MyTimerAction.Instance.AddTimingAction(0.4f, null, () =>
      {
        MasterAudio.PlaySound("拔刀吧");
        PoolManager.Instance.GetFromPool<sword_fx>("slash_fx").SetFx(pos, Vector2.right, 2f, 0, 0);
      });
      MasterAudio.PlaySound("挥舞");
    }
    else
    {
      playerAnimationEventController.m_animator.Play("chop_0");
    }

    // Both branches lock input. The lock is released by chop_0's exit event or by slash_over.
    action_lock = true;
    slashPrepared = false;
  }

  private void Chop(InputAction.CallbackContext c)
  {
    // Gated only by the slash state and the 0.3 s cooldown, not by action_lock.
    if (!slashing && chopCd<=0)
    {
      AttackedAimes.Clear();
      // Stick x takes priority over y, so a diagonal always picks chop_3 or chop_4. Example: (0.5,
      // 1) gives chop_3, (0, -1) gives chop_2, and no input gives chop_0.
      if (_playerInput.Daifu.Horizontal.ReadValue<Vector2>().x > 0)
      {
        chopcount = 3;
      }
      else if (_playerInput.Daifu.Horizontal.ReadValue<Vector2>().x < 0)
      {
        chopcount = 4;
      }
      else if (_playerInput.Daifu.Horizontal.ReadValue<Vector2>().y > 0)
      {
        chopcount = 1;
      }
      else if (_playerInput.Daifu.Horizontal.ReadValue<Vector2>().y < 0)
      {
        chopcount = 2;
      }
      else
      {
        chopcount = 0;
      }

      playerAnimationEventController.m_animator.Play($"chop_{chopcount}");
      action_lock = true;
      chopCd = CHOPCD;
    }
  }

  /// <summary>
  /// Handles a contact with a registered entity that isn't already queued.
  /// </summary>
  public void PhysicsAttack(Collider2D other)
  {
    if (PrefabCenter.Instance.TryGetEntity(out var entity, other.gameObject.GetInstanceID()) &&
        !slashsave.Contains(other.gameObject.GetInstanceID()))
    {
      var bp = entity;
      //是否有障碍物
      var dir = (Vector2) ShootPos.position - (Vector2) HandHoldPos.position;
      var dis = dir.magnitude;
      // Casts a ray from the hand to the blade tip against mask 155648. If it hits a registered
      // entity, that entity takes the hit instead of the touched one.
      var other_raycast = MyTools.CreateOffsetRaycast2D(HandHoldPos.position, Vector2.zero, dir.normalized, dis,
        155648, Color.blue, Color.red);
      if (other_raycast)
      {
        if (PrefabCenter.Instance.TryGetEntity(out var enti, other_raycast.collider.gameObject.GetInstanceID()))
        {
          bp = enti;
        }
      }

      // "Build"-tagged targets take damage immediately; everything else is queued, once per entity,
      // until the swing ends.
      if (bp.prefab.gameObject.CompareTag("Build"))
      {
        (bp.prefab as IGetAttacked)?.GetAttack(Final_Damage,
          new IGetAttacked.AttackerData(equiperData.parent_instanceid, Final_Damage, other.transform.position,
            Vector2.zero));
      }
      else if (!slashsave.Contains(bp.prefab.gameObject.GetInstanceID()))
      {
        slashsave.Add(bp.prefab.gameObject.GetInstanceID());
      }

      MyDebug.Log($"砍到{other.gameObject}");
    }
  }

  protected override void OnSpawn()
  {
    // Resets the state and drops every trigger handler, so a pooled instance starts fresh.
    action_lock = false;
    slashing = false;
    slashCharging = false;
    OnTriggerEnterAction = null;
  }

  protected override void OnEquip()
  {
    // Only the player's copy takes input and animation hooks; for any other equipper this does
    // nothing.
    if (equiperData.parent_instanceid == GameCenter.instance.Player.gameObject.GetInstanceID())
    {
      jumpcount = 1;
      isjugedground = true;

      // Each equip gets its own PlayerInput, which OnUnEquip disables and disposes.
      _playerInput = new PlayerInput();
      _playerInput.Enable();
      playerAnimationEventController = PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid)
        .im_eventcontroller.M_EventController;
      player_rigidbody2D = playerAnimationEventController.m_animator.GetComponent<Rigidbody2D>();
      _playerInput.Daifu.Fire.started += Chop;
      _playerInput.Daifu.Jump.started += Jump;
      _playerInput.Daifu.Rush.started += Rush;
      AddAnimationEvent();
      // Per-frame logic runs through onUpdateEvent rather than OnUpdate, which is empty.
      onUpdateEvent += MyUpdata;
    }
  }

  protected override void OnUnEquip()
  {
    // If this copy never set up input, there is nothing to unhook.
    if (_playerInput == null) return;
    _playerInput.Daifu.Fire.started -= Chop;
    _playerInput.Daifu.Jump.started -= Jump;
    _playerInput.Daifu.Rush.started -= Rush;
    _playerInput.Disable();
    _playerInput.Dispose();
    onUpdateEvent -= MyUpdata;
  }

  protected override void OnUpdate()
  {
  }

  private void MyUpdata()
  {
    // Order per update: move, ground check, then cooldowns.
    Move();
    JudgeIsGround();
    // Cooldowns only decrease while positive, so each stops at its first value of zero or below.
    if (rushCd > 0)
    {
      rushCd -= Time.deltaTime;
    }
    
    if (chopCd > 0)
    {
      chopCd -= Time.deltaTime;
    }
  }

  /// <summary>
  /// Speed is MaxMoveSpeed + 3 × the walk bonus. The bonus grows by 2 × deltaTime per frame of held
  /// input, from the two clamps, so it reaches 3 after about 1.5 s.
  /// </summary>
  private void Move()
  {
    var dir = _playerInput.Daifu.Horizontal.ReadValue<Vector2>();
    if (!action_lock && Mathf.Abs(dir.x) > 0)
    {
      var direction = Vector2.right * Mathf.Sign(dir.x);
      var speed = GameCenter.instance.Player.MaxMoveSpeed+append_walkspeed*3;
      GameCenter.instance.Player.JudgeMove(direction, speed * Time.deltaTime,
        canTouch);
      append_walkspeed = Mathf.Clamp(append_walkspeed + Time.deltaTime, 0, 3);
      playerAnimationEventController.m_animator.SetBool("walk", true);
      playerAnimationEventController.m_animator.SetFloat("walkspeed", append_walkspeed);
      append_walkspeed = Mathf.Clamp(append_walkspeed + Time.deltaTime, 0, 3);
    }

    // No horizontal input or an active lock resets the bonus and stops the walk animation.
    if (Mathf.Abs(dir.x) == 0||action_lock)
    {
      append_walkspeed = 0;
      playerAnimationEventController.m_animator.SetBool("walk", false);
    }
    {
      // Any leftward input clears the bonus, so the bonus only builds while moving right.
      if (dir.x < 0)
      {
        append_walkspeed = 0;
      }
    }
  }

  /// <summary>
  /// Spawns one slash_mini_fx at each distinct parent body among the attacked targets, in a random
  /// direction within [-1, 1] on each axis.
  /// </summary>
  private void SpawnMiniFx()
  {
    SpawnminiSlashjudge.Clear();
    foreach (var id in AttackedAimes)
    {
      // Targets whose prefab isn't an ILimb get no effect.
      var bp = PrefabCenter.Instance.GetEntity(id).prefab as ILimb;
      if (bp is not null)
      {
        if (!SpawnminiSlashjudge.ContainsKey(bp.Parent.gameObject.GetInstanceID()))
        {
          SpawnminiSlashjudge.Add(bp.Parent.gameObject.GetInstanceID(), 0);
          (SingletonServiceLocator.GetService<Spawnner>().SpawnItem("slash_mini_fx") as IFx).SetFx(
            bp.Parent.transform.position, new Vector2(Random.Range(-1f, 1f), Random.Range(-1f, 1f)));
        }
      }
    }

    SpawnminiSlashjudge.Clear();
  }

  private void OnTriggerEnter2D(Collider2D other)
  {
    // Forwards the contact to whatever handlers the current animation window attached. With none
    // attached, nothing happens.
    OnTriggerEnterAction?.Invoke(other);
  }
}

/*
 * Controls the player character as a pooled prefab: it moves by raycast-checked translation, picks
 * up nearby items, wears a weapon taken from the bag, takes damage and plays its death. OnCreate
 * caches the rigidbody, animator and IK manager and registers the object with PrefabCenter.
 * OnSpawn resets health and flags and subscribes the pick action, leaving control and gravity off
 * until Ready turns them on and equips a weapon. Damage flows from GetAttack through Dodelta into
 * Die, which only marks IsDie. Dispose removes the pick subscription, takes off all equipment and
 * returns the object to its pool.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.InputSystem;
using System;
using System.Linq;
using Global.Save;
using UnityEngine.Events;
using DG.Tweening;
using UnityEngine.U2D.IK;

/// <summary>daifu主体
/// </summary>

public class Welvavel : Prefab,IHealth, IBodyOffset,Redcode.Pools.IPoolObject,IM_EventController,IMove,IGravity,IJump,IGetAttacked,IBeCaughtAble,IItemDateControl,IEquipable,IAddForce,IDispose,StateControl
{
    #region 公共变量
    /// <summary>
    /// Each entry pairs a substring of a ground collider's object name with the sound group
    /// OnWalkSound plays for it; the first matching entry wins.
    /// </summary>
    public GroundTypeSound[] allGroundTypeSounds;
    public bool Debug_MODE = false;
    public Transform HeadPos;
    #endregion
    #region 二维数组
    /// <summary>
    /// Radius of the pickup search around the body's centre bone, also drawn as a gizmo when
    /// selected.
    /// </summary>
    [SerializeField]
    private float pickRange = 2;

    [SerializeField]
    private float maxmovespeed = 6;
    public int InputDirection = 1;//输入方向
    public int MouseDirection = 1;

    public WeaponBase rightHandGun;
    public WeaponBase leftHandGun;

    #endregion
    #region 动画器
    RuntimeAnimatorController DieAnimator;
    RuntimeAnimatorController BeCaughtAnimator;
    private Animator m_animator;
    private RunAnimationEventController m_eventcontroller;
    #endregion


    private IKManager2D iKManager2D;

    #region 对立属性

    #region IMove
    Vector2 IMove.FaceDirection { get ; set ; }
    public float MaxMoveSpeed { get => maxmovespeed; set => maxmovespeed = value; }
    public float CurrentMoveSpeed { get ; set ; }

    #endregion

    #region IBodyOffset
    [SerializeField]
    private IBodyOffset.BodyOffset m_bodyOffset;
    public IBodyOffset.BodyOffset M_BodyOffset => m_bodyOffset;

    #endregion

    #region IGravity,IJump
    private bool  stop = false;

    public bool CanJump { get ; set ; }
    [SerializeField]
    private float jumpstrenth = 10000f;
    public float JumpStrenth { get => jumpstrenth; set => jumpstrenth = value; }

    #endregion

    public Health myhealth;

    /// <summary>
    /// Marks whether damage has been taken since the last spawn; GetAttack uses it to update an
    /// achievement once per spawn.
    /// </summary>
    public bool getattacked;

    #region IGetAttacked
    public float MaxHealth { get => myhealth.GetMaxHealth; set => myhealth.GetMaxHealth = value; }
    public float CurrentHealth { get => myhealth.CurrentHealth; set => myhealth.CurrentHealth = value; }
    public IGetAttacked.AttackerData GetAttackerData_ { get; set; }
    #endregion
    #region IMove
    private int layer;
    public int Layer { get => layer; set => layer = value; }

    #endregion

    // 给自己的方法添加动态的值，防止被方法影响代码结构
   private Dictionary<string, MyAction_bool> manaction = new Dictionary<string, MyAction_bool>();
    #endregion
    public event System.Action OnDieEvent;

    #region Man接口
    public Transform M_Transform => transform;
    public Dictionary<string, MyAction_bool> ManAction { get => manaction; set => manaction = value; }
    public bool IsDie { get => myhealth.IsDie ; set => myhealth.IsDie=value; }
    public RunAnimationEventController M_EventController { get => m_eventcontroller; set => m_eventcontroller = value; }

    #endregion

    int jumpcount=0;
    /// <summary>
    /// 是否判定已经接触地面
    /// </summary>
    private bool isjugedground=false;
    private Rigidbody2D _rigidbody2D;

    /// <summary>
    /// 骨骼ik控制，左右手、身体和脚的控制
    /// </summary>

    public enum IkHand
    {
        lefthand,
        righthand,
        head,
        body,
        leftfoot,
        rightfoot,
    }
    /// <summary>
    /// Slot data of the weapon last passed to SetGun, and below it the weapon saved when caught so
    /// RunAway can restore it.
    /// </summary>
    SlotItemData nowweapon;
    SlotItemData befweapon;
    /// <summary>
    /// Maps body parts to fixed solver slots in the IK manager. Head, and any value not listed,
    /// gets slot 6, and slot 3 is never returned, so the manager needs at least seven solvers.
    /// </summary>
    public UnityEngine.U2D.IK.Solver2D GetIkManager_Solver2D(IkHand ikHandtype)
    {
        switch (ikHandtype)
        {
            case IkHand.lefthand:
                return iKManager2D.solvers[0];
            case IkHand.righthand:
                return iKManager2D.solvers[1];
            case IkHand.body:
                return iKManager2D.solvers[2];
            case IkHand.leftfoot:
                return iKManager2D.solvers[4];
            case IkHand.rightfoot:
                return iKManager2D.solvers[5];
        }
        return iKManager2D.solvers[6];
    }
    #region GroundSound
    [Serializable]
    public struct GroundTypeSound
    {
        public string groundType;
        [DarkTonic.MasterAudio.SoundGroup]
        public string FootSound;
    }
    #endregion


    /// <summary>
    /// SetGun and PlayerOnDie call this with 0 to release every limb from IK control.
    /// </summary>
    public void SetAllIkWeight(float weight)
    {
        foreach (var sol in iKManager2D.solvers)
        {
            sol.weight = weight;
        }
    }

    /// <summary>
    /// Control and gravity stay off here until Ready enables them. The pick handler added here is
    /// removed in Dispose, pairing each spawn with one subscription.
    /// </summary>
    protected override void OnSpawn()
    {
        HaveGravity = false;
        IsDie = false;
        CurrentHealth = MaxHealth;
        CurrentMoveSpeed = MaxMoveSpeed;
        IsDispose = false;
        BeCaughted = false;
        CanControl = false;
        getattacked = false;
        GameCenter.instance.M_PlayerInput.Daifu.Pick.performed += Pick;
    }

    /// <summary>
    /// Meant to follow spawning: it enables control and gravity, then equips the first weapon found
    /// in the bag.
    /// </summary>
    public void Ready()
    {
        CanControl = true;
        HaveGravity = true;
        EquipWeaponFromBag();
        Reborn();
        ShowShadow();
    }

    private void Pick(InputAction.CallbackContext c)
    {
        // Colliders within pickRange of the centre bone are ordered by distance to the body's
        // lower point, so the item nearest the feet is tried first.
        var items =
            Physics2D.OverlapCircleAll(m_bodyOffset.body_centerbone.position, pickRange)
            .OrderBy(p => Vector2.Distance(p.transform.position, (Vector2)m_bodyOffset.Down))
            .ToArray();
        foreach (var p in items)
        {
            if (PrefabCenter.Instance.TryGetEntity(out var entity, p.gameObject.GetInstanceID()))
            {
                if (entity.prefab is IPickAble pickAble)
                {
                    // Equipment that is already worn is passed over. Because of the break, at most
                    // one item is picked per press.
                    if(!(entity.prefab is IEquipMent equipMent && equipMent.IsEquiped()))
                    {
                        MyDebug.Log("WantPick:" + p.gameObject.name);
                        pickAble.Pick();
                        break;
                    }
                    
                }
            }
        }

    }
    public void PlaySound(string soundName)
    {
        DarkTonic.MasterAudio.MasterAudio.PlaySound(soundName);
    }
    /// <summary>
    /// 根据脚部射线检测的碰撞体命名
    /// </summary>
    public void OnWalkSound()
    {
        // Probes for the ground under the player, up to 10 units, against the ground mask.
        var hit = MyTools.CreateOffsetRaycast2D(transform.position, Vector2.up, Vector2.down, 10, ground);//创建建造范围探测器，用来检测下方地面。
        if (hit)
        {
            // When no entry matches, FirstOrDefault yields the default struct whose FootSound is
            // null, which the check below skips.
            string footSound = allGroundTypeSounds.FirstOrDefault(p => hit.collider.gameObject.name.Contains(p.groundType)).FootSound;
            MyDebug.Log("getsoundname:" + footSound);
            if (footSound != null && footSound.Length > 0)
            {
                DarkTonic.MasterAudio.MasterAudio.PlaySound(footSound);
            }

        }
    }

    /// <summary>
    /// 从背包中找到武器
    /// </summary>
    public void EquipWeaponFromBag()
    {
        MyDebug.Log(string.Format("物品数量{0}", GameDataManager.Instance.BagData.items.Count));
        foreach (var c in GameDataManager.Instance.BagData.items)
        {
            // Only the first bag item whose type list includes weapon is worn. The gear SetGun
            // takes off is disposed rather than kept.
            if (GameDataManager.Instance.ItemInstance.GetItemInstance(c.itemId).types.Contains("weapon"))
            {
                  SetGun(c).ForEach(p => (p as IDispose)?.Dispose());
                MyDebug.Log("生成" + c.itemId);
                return;
            }

        }
        // A bag with no weapon gives the fists.
        SetGun(new SlotItemData("拳头", 100, 1)).ForEach(p => (p as IDispose)?.Dispose());
        MyDebug.Log("生成拳头");

    }

    protected override void OnCreate()
    {
        #region 注册到丛林
        PrefabCenter.Instance.AddEntity(this);
        #endregion

        _rigidbody2D = GetComponent<Rigidbody2D>();
        m_animator = GetComponent<Animator>();
        iKManager2D = GetComponent<UnityEngine.U2D.IK.IKManager2D>();
        M_EventController = new RunAnimationEventController(m_animator,null, (int)IM_EventController.EventType.playSound);

        // Both controllers are loaded once here; PlayerOnDie later swaps in the death one.
        // Resources.Load gives null for a missing asset, and the as cast keeps that null.
        DieAnimator = Resources.Load("DieAnimator") as RuntimeAnimatorController;
        BeCaughtAnimator = Resources.Load("BeCaughtAnimator") as RuntimeAnimatorController;
 


    }
    public void SetAnimtator(RuntimeAnimatorController runtimeAnimatorController)
    {
        // Rebind resets the animator's bindings so the new controller starts from a clean state.
        m_animator.runtimeAnimatorController = runtimeAnimatorController;
        m_animator.Rebind();
    }
    #region Item
    /// <summary>
    /// 传入一个枪支id，通过生成器生成，设置为背后穿戴物品, 通常你会发现装备的东西有些值变化了，是因为还执行了一次同型号物品脱下
    /// 返回脱下的物品
    /// </summary>
    /// <param name="slotItemData"></param>
    public List<IEquipMent> SetGun(SlotItemData slotItemData)
    {
        // IK is released and the renderer list cleared, so SetColor collects the new weapon's
        // sprites on its next call.
        SetAllIkWeight(0);
        SpriteRenderers.Clear();
        nowweapon = slotItemData;

        // The new item is spawned before the old gear comes off. Every worn piece is removed, not
        // only the same slot, and that list is returned to the caller.
        var gun = SingletonServiceLocator.GetService<Spawnner>().SpawnItem(slotItemData.itemId) as IEquipMent;
        var takenOff =  ((IEquipable)this).TakeOffAll();
        // Items that store slot data receive this same SlotItemData, so their values follow the
        // bag entry.
        if(gun is ISlotItemDataSave saveData)
        {
            saveData.slotItemData = slotItemData;
        }
        ((IEquipable)this).Wear(gun);


        return takenOff;
    }

    /// <summary>
    /// 返回nowgun,以装备的方式穿戴
    /// </summary>
    /// <returns></returns>
    public IEquipMent GetNowGun()
    {
        // Returns the first non-null equipment in dictionary order, or null when nothing is worn.
        foreach (var equipbody in AllequipableDatasDict)
        {
            MyDebug.Log("检测:" + equipbody.Value.eqp_part.ToString()+"是否为空:"+(equipbody.Value.equipMent==null));
            if (equipbody.Value.equipMent != null)
            {
                return equipbody.Value.equipMent;
            }
        }
        return null;
    }
    #endregion
    protected override void OnUpdate()
    {
        if (!GameCenter.instance) return;
        var _move = GameCenter.instance.M_PlayerInput.Daifu.Horizontal.ReadValue<Vector2>();
        // Mathf.Sign returns 1 for zero, so no horizontal input reads as direction 1.
        InputDirection = (int)Mathf.Sign(_move.x);
        // Falling below y = -100 kills the player even when invulnerable, once.
        if (transform.position.y < -100 && !IsDie)
        {
            IsGod = false;//无视保命
            // Clearing IsGod keeps GetAttack from returning early. The huge damage drives health
            // to zero, so Dodelta sets IsDie, which stops this branch on the next frame.
            GetAttack(1000000000,default);
        }
    }

    private void LateUpdate()
    {
        if (IsDie) return;
        if (!CanControl) return;
        // X is kept at or right of the camera's left boundary. The upper bound x+100 is never
        // below x, so only the left side limits movement. With a boundary of 10 and x at 8, the
        // player is moved to 10.
        M_Transform.position=
            new Vector3(Mathf.Clamp(
                M_Transform.position.x,
                GameCenter.instance.proCamera2DNumericBoundaries.LeftBoundary,
                M_Transform.position.x+100),
                M_Transform.position.y,
                M_Transform.position.z);
    }

    /// <summary>
    /// 在一定区域查找是否存在会攻击的实体
    /// </summary>
    /// <returns></returns>
    public bool JudgeSafe()
    {
        // Searches a radius of 40 around the player with layer mask 128. The first collider whose
        // registered entity's parent is alive makes the area unsafe.
        var hits = Physics2D.OverlapCircleAll(transform.position, 40, 128);
        foreach(var hit in hits)
        {
            MyDebug.Log("检测实体:" + hit.gameObject.name);
            if (PrefabCenter.Instance.GetEntity(hit.gameObject.GetInstanceID()).ilimb.Parent.Alive())
            {
                return false;
            }
        }
        return true;
    }
    public void PlayerOnDie()
    {
        // Input and camera are stopped and the bag is saved before the animator switches to the
        // death controller. Rebind runs before the swap, and the death panel appears only after a
        // delay of 2, leaving time for the animation.
        SetAllIkWeight(0);
        GameCenter.instance.M_PlayerInput.Disable();
        GameCenter.instance.proCamera2D.RemoveAllCameraTargets();
        GameCenter.instance.proCamera2D.enabled = false;
        GameDataManager.Instance.SaveBagDate();
        #region 这样要停下一段协程时间
        CanControl = false;
        #endregion
        m_animator.Rebind();
        m_animator.runtimeAnimatorController = DieAnimator;
        m_animator.Play("Die");
        DarkTonic.MasterAudio.MasterAudio.PlaySound3DAtVector3("吃掉脑子", transform.position);
        StartCoroutine(GameCenter.instance.延迟执行(2, () =>
        {
            UIManager.Instance.DieUI.SetActive(true);
        }));//过一段时间再死
    }

    /// <summary>
    /// Touching the exit completes the game and makes the player invulnerable and uncontrollable.
    /// </summary>
    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.CompareTag("Exit"))
        {
            GameCenter.instance.GameComplete();
            CanControl = false;
            myhealth.God = true;
        }

    }
    private void OnDrawGizmosSelected()
    {
        Gizmos.color = Color.yellow;
        Gizmos.DrawWireSphere(M_BodyOffset.Up, 0.1f);
        Gizmos.DrawWireSphere(M_BodyOffset.Down, 0.1f);
        Gizmos.DrawWireSphere(M_BodyOffset.Left, 0.1f);
        Gizmos.DrawWireSphere(M_BodyOffset.Right, 0.1f);
        Gizmos.color = Color.red;
        Gizmos.DrawWireSphere(HeadPos.position, 0.05f);
        Gizmos.DrawWireSphere(transform.position + Vector3.right * M_BodyOffset.body_rightoffset, 0.05f);
        Gizmos.DrawWireSphere(transform.position + Vector3.right * M_BodyOffset.body_leftoffset, 0.05f);
        Gizmos.color = Color.black;
        Gizmos.DrawWireSphere(m_bodyOffset.body_centerbone.position, pickRange);
    }

    /// <summary>
    /// 接受伤害获取方向和力度
    /// </summary>
    /// <param name="Damage"></param>
    public float GetAttack(float Damage, IGetAttacked.AttackerData attackerData)
    {

        // While invulnerable, health is returned unchanged, with no force, flash or achievement
        // update.
        if (IsGod)
        {
            return CurrentHealth;
        }
        // On the first hit since spawn, the achievement is raised to the current mile if that is
        // larger, recording the distance reached before being hit.
        if(!getattacked)
        {
            if (GameDataManager.Instance.achiveMent.GetAchiveMent("铁公鸡") < MapSpawn.Instance.GetNowMile())
            {
                GameDataManager.Instance.achiveMent.SetAchiveMent("铁公鸡", MapSpawn.Instance.GetNowMile());
            }
            getattacked = true;
        }
        // Damage is passed negated because Dodelta takes a change in health; 30 damage on 100
        // health leaves 70.
        Dodelta(-Damage);
        // The attacker's end direction and strength push the body; Addforce scales the strength.
        Addforce(attackerData.end_direction, attackerData.end_strenth);
        GameCenter.instance.ShowBrainsAmount(myhealth.CurrentHealth);
        SetColor(Color.red, 0.1f);
        return CurrentHealth;
    }

    #region IHealth
    /// <summary>
    /// 减去生命值,输入值是负数
    /// </summary>
    /// <param name="Damage"></param>
    public void Dodelta(float Damage)
    {
        // When health reaches zero or below, Die only sets IsDie.
        myhealth.Dodelta(Damage);

        if (CurrentHealth <= 0)
        {
            Die();
        }
    }
    public void Die()
    {
       IsDie=true;
    }

    public void Reborn()
    {
        
    }

    #endregion
    #region IMove

    /// <summary>
    /// Casts three short rays from the side point facing the move, using zero, down and up offsets
    /// along the step, with the platform layer always added to the mask. The body is translated
    /// only if none of them hits. For example, direction (-1,0) probes from the Left point.
    /// </summary>
    public virtual bool JudgeMove(Vector2 direction, float speed_, int layer = canTouch)
    {
        if (!CanControl)return false;
        Vector3 RangerPoint = M_BodyOffset.Right;
        if (direction.x < 0)
        {
            RangerPoint = M_BodyOffset.Left;
        }
        layer = layer | Tag.platform;
        var hit1 = MyTools.CreateOffsetRaycast2D(RangerPoint, Vector2.zero, direction * speed_, 0.5f, layer);
        var hitdown = MyTools.CreateOffsetRaycast2D(RangerPoint, Vector2.down, direction * speed_, 0.5f, layer);
        var hitup = MyTools.CreateOffsetRaycast2D(RangerPoint, Vector2.up, direction * speed_, 0.5f, layer);
        if (!hit1 && !hitdown && !hitup)
        {
            transform.Translate(direction * speed_);
            return true;
        }
        else
        {
            return false;
        }
    }


    public Rigidbody2D rigidbody2D { get => _rigidbody2D; set => _rigidbody2D = value; }

    #endregion
    #region IGravity,IJump
    /// <summary>
    /// 必须接受一个带有方向的力
    /// </summary>
    /// <param name="strenth"></param>
    public void Jump(Vector2 strenth)
    {
    }
    /// <summary>
    /// Gravity on means a dynamic body. Turning it off makes the body kinematic and zeroes both
    /// velocities, since a kinematic body keeps moving with its last velocity.
    /// </summary>
    public bool HaveGravity { get => !_rigidbody2D.isKinematic; 
        set
        {
           if(!value)
            {
                _rigidbody2D.isKinematic = true;
                _rigidbody2D.velocity = Vector2.zero;
                _rigidbody2D.angularVelocity = 0;
            }
            else
            {
                _rigidbody2D.isKinematic = false;
            }
        }
    }
    #endregion

    #region IBeCaughtAble
    public bool BeCaughted { get; set; }

    public void BeCaught(int Caughter, Vector2 CaughterDirection)
    {
        // Only the first catch saves the current weapon and swaps in the caught item, so repeated
        // calls keep the original weapon for RunAway.
        if (!BeCaughted)
        {
            befweapon = nowweapon;//本来的武器保存下
            SingletonServiceLocator.GetService<Spawnner>().UseItem(new SlotItemData("被抓了", 0));
            // The x scale is made negative when the catcher's direction points left, and positive
            // otherwise.
            if (CaughterDirection.x < 0)
            {
                transform.localScale = new Vector3(-MyTools.GetAbs(transform.localScale.x), transform.localScale.y, transform.localScale.z);
            }
            else
            {
                transform.localScale = new Vector3(MyTools.GetAbs(transform.localScale.x), transform.localScale.y, transform.localScale.z);
            }
            BeCaughted = true;
        }
    }
    public void RunAway()
    {
        // Restores a positive x scale and re-uses the weapon saved by BeCaught.
        BeCaughted = false;
        
          transform.localScale = new Vector3(MyTools.GetAbs(transform.localScale.x), transform.localScale.y, transform.localScale.z);
        SingletonServiceLocator.GetService<Spawnner>().UseItem(befweapon);

    }
    #endregion

    public void RemoveItem(SlotItemData slotItemData)
    {
      GameDataManager.Instance.RemoveBagItem(slotItemData);
    }
    #region 装备

    [SerializeField]
    List<IEquipable.EquipBodyData> allequipable;
    public List<IEquipable.EquipBodyData> AllequipableDatas => allequipable;
    public Dictionary<IEquipable.EquipMent_Bodypart, IEquipable.EquipBodyData> AllequipableDatasDict { get; set; }

    #endregion

    public void Addforce(Vector2 force, float endStrenth)
    {
        // Strength is scaled by 1000: force (1,0) with endStrenth 0.5 adds (500,0).
        rigidbody2D.AddForce(force * (endStrenth*1000));
    }


    #region 受击变色
    private List<SpriteRenderer> _spriteRenderers;
    private List<SpriteRenderer> SpriteRenderers { get { if(_spriteRenderers==null)
            {
                _spriteRenderers = new List<SpriteRenderer>(); 
            } return _spriteRenderers; } set { _spriteRenderers = value; } }
    void SetColor(Color color, float time)
    {
        // Renderers are collected once, down two levels under the first child, and only gathered
        // again if the list is empty, as SetGun leaves it for the new weapon.
        if (SpriteRenderers.Count <= 0)  //可以解决切换枪族可以重新抓取组件
        {
            SpriteRenderers = new List<SpriteRenderer>();
            
            foreach (var child in MyTools.GetAllChildren(transform.GetChild(0),2))
            {

                if (child.TryGetComponent(out SpriteRenderer childRenderer))
                {

                    SpriteRenderers.Add(childRenderer);
                }

            }
        }
        
        foreach(SpriteRenderer spriteRenderer in SpriteRenderers) {
             // Each renderer tweens to the colour over the given time, then is set to white
             // whether the tween finishes or is killed, so any earlier tint is not kept.
             spriteRenderer.DOColor(color, time)
                    .OnKill(() => {
                        spriteRenderer.color = Color.white;
                    })
                    .OnComplete(() => {
                        spriteRenderer.color = Color.white;
                    });
        }

    }

    #endregion
    public override void AddToPool()
    {
        base.AddToPool();
        // The pool is keyed by the object's name, the same key Dispose uses to return it.
        PoolManager.Instance.AddPool(new PoolData(gameObject.name, this, 4, PoolManager.Instance.GetPoolContainer("戴夫")));
    }


    #region IPoolObject

    public bool IsOtherCanDispose { get; set; }
    public bool IsDispose { get ; set ; }

    public void Dispose()
    {
        // The flag stops a second call from unsubscribing and pooling the object twice.
        if (IsDispose) return;
        GameCenter.instance.M_PlayerInput.Daifu.Pick.performed -= Pick;
        transform.position = Vector2.zero;//得到生成点
        SetAllIkWeight(0);
        this.transform.localScale = new Vector3(MyTools.GetAbs(this.transform.localScale.x), this.transform.localScale.y, this.transform.localScale.z);
        ((IEquipable)this).TakeOffAll();//在销毁时要把所有装备全部卸载
        PoolManager.Instance.TakeToPool<Welvavel>(this.gameObject.name, this);
        IsDispose = true;
    }
    #endregion

    public bool IsGod { get; set; }
    public bool CanControl { get; set; }
}

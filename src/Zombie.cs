/*
 * Abstract base for pooled, rigged zombies. OnCreatedInPool collects limbs, renderers and
 * components once, and OnGettingFromPool resets state, revives limbs and re-adds equipment on
 * every reuse. MyUpdate kills a zombie that has fallen for 7 seconds before running the base
 * update. JudgeMove moves only when raycasts find no obstacle ahead and ground under the leading
 * edge. Die drops every limb, stops the tree and animator, fires OnDieEvent once and schedules
 * Dispose after 7 seconds; Dispose releases or detaches equipment and unregisters from Spawnner.
 * Damage is handled by limbs: GetAttack here only records the attacker.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Random = UnityEngine.Random;

/// <summary>
/// 僵尸类
/// 将body分块后分别判断得到击杀分数
/// </summary>
public abstract class Zombie : Prefab, IBT, Ilayer_show, IEquipable, IM_EventController, IBodyOffset, IMove, IGravity,IDieAble,INextStateable,IDispose,IAimAble,IGetAttacked
{
    #region 装备

    /// <summary>
    /// 该僵尸所带的装备
    /// </summary>

    [NaughtyAttributes.DropDownList("getequipment_name")]public List<string> equipMentTypes;
    /// <summary>
    /// Rebuilt on each pool fetch. Dispose walks it and then clears it.
    /// </summary>
    protected List<IEquipMent> allequipments;//当前所带的装备

    #endregion
    
    /// <summary>
    /// Added to every limb after Reborn has restored MaxHealth. Example: MaxHealth 50 with
    /// appendHealth 10 gives 60 for that life.
    /// </summary>
    public float appendHealth;//血量加成
    /// <summary>
    /// Read by bt_action, and reset to false on pool fetch and in OnSpawn.
    /// </summary>
    protected bool action;//僵尸是否在进行动作，动作由行为树释放，意味着此系统无法完全针对僵尸状态
    
  
    
    #region 移动相关
    /// <summary>
    /// 僵尸移动速度
    /// </summary>
    [SerializeField]protected float speed;

    
    /// <summary>
    /// Only changed through FaceDirection, whose setter also mirrors the sprite.
    /// </summary>
    private Vector2 _faceDirection;//浮点朝向，用来判断什么时候转身
    #endregion

    #region 行为树与状态

    /// <summary>
    /// 专属的死亡表演
    /// </summary>
    public abstract void OnDie();
    public abstract void bt_idle();
    public abstract void bt_walk();
    public abstract void bt_find();
    public abstract bool bt_chase();
    public abstract void bt_attack();
    public abstract void NextState();

    #endregion
    
    #region 实现接口
     /// <summary>
     /// Guards Die against running twice. It is cleared on each pool fetch.
     /// </summary>
     public bool IsDie { get; set; }

    public Vector2 FaceDirection
    {
        get=> _faceDirection;
        set
        {
            _faceDirection = value;
            // An x of 0 or below gives a positive x scale and a positive x gives a negative one.
            // Example: (−1, 0) makes scale.x = |scale.x|.
            if (_faceDirection.x <= 0)
            {
                transform.localScale = new Vector3(MyTools.GetAbs(transform.localScale.x),transform.localScale.y,transform.localScale.z);
            }
            else transform.localScale = new Vector3(-MyTools.GetAbs(transform.localScale.x), transform.localScale.y, transform.localScale.z);//左右判断
        }
    }

    protected Ilayer_show _layerShow;//此处不可删除，否则当继承类重写 IGravity方法 会导致接口方法为null
    /// <summary>
    /// Equipment calls such as IsHavePart, Wear, TakeOff and GetBodyData all go through this
    /// reference, which OnCreatedInPool sets to this object.
    /// </summary>
    protected IEquipable _wearer;//同上
    private Rigidbody2D _rigidbody2D;
    #endregion
    
    #region 定义限位计算
    
    /// <summary>
    /// 用这个找敌人
    /// </summary>
    protected Collider2D[] FindAim;

    protected Animator animator;
    protected TheKiwiCoder.BehaviourTreeRunner Bt;//行为树运行器

    /// <summary>
    /// −1 means no target. SetAim sets the id, bt_haveaim tests it and every pool fetch resets it.
    /// </summary>
    protected int Aim = - 1;//找到的僵尸当前目标的instance,用id来找到它，避免以后对象池乱了
    /// <summary>
    /// Filled once by GetAllLimbs. ImportantLimb holds only the limbs flagged Important.
    /// </summary>
    protected List<limbs> AllLimb=  new List<limbs>();  //包含非关键部件
    protected List<limbs> ImportantLimb =  new List<limbs>(); //包含关键部件
    protected List<SpriteRenderer> allspriterender;

    //这是自身的属性↓

    private RunAnimationEventController m_eventcontroller;//动画事件管理器
    
    private int layer;


    #endregion
   

    

   

    #region 各种实现接口的属性
    public Rigidbody2D rigidbody2D
    {
        get => _rigidbody2D;
        set => _rigidbody2D = value;
    }

    public Transform M_Transform
    {
        get => transform;
    }

    public Animator M_Animator
    {
        get=>animator;
    }

    /// <summary>
    /// Action table keyed by name. Subclasses fill it in OnCreate, and the tree nodes read it by
    /// key.
    /// </summary>
    private Dictionary<string, MyAction_bool> manaction = new Dictionary<string, MyAction_bool>();
    public Dictionary<string, MyAction_bool> ManAction
    {
        get=>manaction;
    }

    public RunAnimationEventController M_EventController
    {
        get=>m_eventcontroller;
        set=>m_eventcontroller=value;
    }


    public int Layer
    {
        get=>layer;
        set=>layer=value;
    }

    public List<SpriteRenderer> AllSpriterender
    {
        get=>allspriterender;
        set=>allspriterender=value;
    }

    public List<SpriteRenderer> nowSpriteRenderers { get; set; }
    public List<int> AllSpriterDefaultLayer { get; set; }//防止频繁计算直接存储
    public (int,int)? DefaultLayer { get; set; }//可空值类型    
    public (int,int)? NowLayerRange { get; set; }//现在的层级
    
    /// <summary>
    /// Derived from isKinematic. Turning gravity off also zeroes linear and angular velocity so the
    /// body stops at once; turning it back on restores no velocity.
    /// </summary>
    public bool HaveGravity
    {
        get => !_rigidbody2D.isKinematic;
        set
        {
            if (!value)
            {
                _rigidbody2D.isKinematic = true;//取消任何速度和重力
                _rigidbody2D.velocity = Vector2.zero;
                _rigidbody2D.angularVelocity = 0;
            }
            else _rigidbody2D.isKinematic = false;
      }
    }

    public float MaxMoveSpeed
    {
        get=>speed;
        set=>speed=value;
         
    }

   

    public float CurrentMoveSpeed { get; set; }
    [SerializeField]private IBodyOffset.BodyOffset bodyOffset;
    public IBodyOffset.BodyOffset M_BodyOffset
    {
        get=>bodyOffset;
    }
   
    #endregion

    /// <summary>
    /// Counts seconds without ground below, and is reset both on touching ground and on pool fetch.
    /// </summary>
    private float falltime;//如果持续下降达到7秒，就判定为掉落
    protected bool falldie;//摔死僵尸不会掉落装备

    
    /// <summary>
    /// Checks only while gravity is on. A missed downward ray of 10 units against ground adds the
    /// frame time. At 60 fps, about 420 frames in a row without ground reach 7 seconds. falldie is
    /// set before Die so the equipment hooks destroy equipment instead of dropping it.
    /// </summary>
    protected override void MyUpdate()
    {
         if (HaveGravity)//目前拥有重力导致下坠
        {
            RaycastHit2D hit = MyTools.CreateOffsetRaycast2D(M_Transform.position, Vector2.zero, Vector2.down, 10, Tag.ground);
            if (hit)
            {
                falltime = 0;//在地面上之后直接清零
            }
            else
            {
                falltime += Time.deltaTime;
                if (falltime >= 7f)
                {
                    falldie = true;//视为摔死
                    Die();
                    // Dispose removes the auto-dispose timer that Die has just added, so that
                    // timer does not fire later.
                    Dispose();
                }
            }
        }
        
       
        
        base.MyUpdate();//这里下帧将调用行为树
    }
    //可以加入移动前被其他脚本重写高度（例如陆地船坐上船头）
    /// <summary>
    /// 判断应该在什么平面走，false就不移动change_floorteam
    /// </summary>
    /// <returns></returns>
    public virtual bool JudgeMove(Vector2 direction,float speed_,int layer)
    {
      //判断身前为真的路线是否存在，意味着附近的对象
     RaycastHit2D HitPositive= MyTools.CreateOffsetRaycast2D(bodyOffset.body_centerbone.position, Vector2.zero, direction*2, speed_, 
            layer);
     
     //return true就代表front没有障碍可以走
     Vector3 down = bodyOffset.Right;//使用向右的偏移量表示方向,固定向右
     if (direction.x < 0)
     {
         down = bodyOffset.Left;//如果是左使用左
         //强制转身
         transform.localScale = new Vector3(-MyTools.GetAbs(transform.localScale.x),transform.localScale.y,transform.localScale.z);
         // The FaceDirection setter runs after the explicit scale line and sets the x scale
         // positive for left and negative for right; that value is what remains.
         FaceDirection = Vector2.left;//转身
     }
     else
     {
         transform.localScale = new Vector3(MyTools.GetAbs(transform.localScale.x),transform.localScale.y,transform.localScale.z);
         FaceDirection = Vector2.right;//转身
     }
     RaycastHit2D HitNaVigate= MyTools.CreateOffsetRaycast2D(down, Vector2.zero, Vector2.down, 10, Tag.ground);//方向向下
     if (!HitPositive && HitNaVigate)
     {
         transform.Translate(direction*speed_);
         return true;
     }
     

      return false;
     
    }
    /// <summary>
    /// Runs once from OnCreatedInPool, because AllLimb and allspriterender are never cleared and a
    /// second call would duplicate entries. allspriterender is created only when the first renderer
    /// is found, so it stays null for a rig without SpriteRenderers.
    /// </summary>
    private void GetAllLimbs()
    {
        foreach (Transform transform in this.transform.GetAllChild())
        {
            var limb =transform.GetComponent<limbs>();//获取该部位信息
            if (limb!=null)
            {
               AllLimb.Add(limb);//添加到所有肢体
               if (limb.Important)
               {
                   ImportantLimb.Add(limb);
               }
            }

            //是否包含渲染器，如果包含就自动添加并且实例化列表
            SpriteRenderer spriterender = transform.GetComponent<SpriteRenderer>();
            if (spriterender!=null)
            {
                if (allspriterender==null)
                {
                    allspriterender = new List<SpriteRenderer>();
                }
                allspriterender.Add(spriterender);
            }
            
        }
    }
    /// <summary>
    /// 对象池创建时
    /// </summary>
    public override void OnCreatedInPool()
    {
        // The base pool setup runs before any component lookups.
        base.OnCreatedInPool();
       
        //找到唯一的行为树
        Bt= GetComponent<TheKiwiCoder.BehaviourTreeRunner>();
        //获取animator
        animator = GetComponent<Animator>();
        
        GetAllLimbs();//获取其他组件，需要根据部位优先
  
        _rigidbody2D= GetComponent<Rigidbody2D>();//获取自身的刚体

        // Must be set before OnGettingFromPool, which calls _layerShow.SetLayer and wears
        // equipment through _wearer.
        _layerShow = this;
        _wearer = this;
        foreach (limbs limb in AllLimb)//更新部件的根引用
        {
            // Create gives each limb its owning zombie and captures its rest pose (local position,
            // rotation and parent), which Reborn restores later. It must therefore run while the
            // rig is still in its authored pose.
            limb.Create(this);
        }

    }

   
    /// <summary>
    /// 晚于OncreateInPool，对象池用来重生
    /// </summary>
    public override void OnGettingFromPool()
    {
        // All per-life state is reset here because pooled instances keep their fields between
        // lives.
        falltime = 0;//掉落时间
        GetAttackerData_ = default;//子弹
        OnDieEvent = null;//由于AddListen会在pool的creat之后执行而非getform执行 ，注意这个会导致重新创建时该方法被清理  真可怕，不要用action，用IEvent或者系统Event
        IsDispose = false;
       //新建播放器
       M_EventController = new RunAnimationEventController(animator, null, 2);
       
       
       Bt.enabled = true;
       M_Animator.enabled = true;
       IsDie = false;//复活了

       // A one-slot buffer, so any query into it can hold at most one collider.
       FindAim = new Collider2D[1];//生成空间，用于检测就行
       action = false;
       Aim = -1;//没有目标，及时置空

       foreach (limbs limb in AllLimb)//所有肢体重生！
       {
           // Reborn sets health back to MaxHealth first, so appendHealth is applied on top of it
           // rather than accumulating across lives.
           limb.Reborn(); 
           limb.CurrentHealth += appendHealth;//加成
       }


       
       // This also sets z to 0, and a negative x left over from the previous life points right
       // again.
       transform.localScale = Vector2.one;//强制转为向右
       _rigidbody2D.constraints = RigidbodyConstraints2D.FreezeRotation;//约束
      // Gravity is switched on at 6× scale before the base fetch logic and the layer setup run.
      _rigidbody2D.gravityScale = 6f;//受重力影响,应该优先判断
       
       base.OnGettingFromPool();
       // Needs _layerShow, which OnCreatedInPool assigns.
       _layerShow.SetLayer();
       
       //添加装备
       allequipments = new List<IEquipMent>();//清里装备列表
       
           // Equipment whose target part is missing comes back as null from AddEquipment and is
           // not stored.
           foreach (var equipmentName in equipMentTypes)
           {
               AddEquipment(equipmentName);
           }
       
      
    }

    /// <summary>
    /// Spawns the equipment by name through Spawnner, which rethrows if the name is unknown. If
    /// this zombie has no matching part, the equipment is disposed and null is returned. Otherwise
    /// it is worn and hooked to the target limb's OnDieConnectEvent, so it is taken off when that
    /// limb detaches, and also destroyed if the zombie died from a fall. limbs.Reborn clears that
    /// event, so the hook lasts for one life.
    /// </summary>
    public virtual IEquipMent AddEquipment(string equipmentName)
    {
        //实例化
        IEquipMent equipment = SingletonServiceLocator.GetService<Spawnner>().SpawnItem(equipmentName) as IEquipMent;
                
        //检查僵尸是否有该类型的部位可生成
        if (!_wearer.IsHavePart(equipment.Aim_Part, out var equipdata))
        {
           (equipment as IDispose)?.Dispose();//没有就卸载
            return null;
        }

        _wearer.Wear(equipment);//穿戴装备

        #region 生命周期绑定
        (_wearer.GetBodyData(equipment.Aim_Part).Aim as limbs).OnDieConnectEvent += () =>//包含方法调用就会捕获this，避免怪物注销后还计算新功能
        {
                IEquipMent takenOff = _wearer.TakeOff(equipment.Aim_Part);
                if (falldie)//如果是摔死的僵尸，装备直接销毁
                {
                    (takenOff as IDispose)?.Dispose();
                }
                
        };
        #endregion

        //确保僵尸在激活装备前不会变成镜像
        transform.localScale=new Vector3(MyTools.GetAbs( transform.localScale.x),MyTools.GetAbs(transform.localScale.y),MyTools.GetAbs( transform.localScale.z));
        
        // Dispose later uses this list to release the equipment.
        allequipments.Add(equipment);//添加至所拥有的装备

        return equipment;//返回 

    }

    /// <summary>
    /// Runs once per life. IsDie is set before the limbs detach so that equipment callbacks already
    /// see a dead zombie. Die_Connect on every limb fires the equipment hooks. Then the tree and
    /// animator stop, the subclass OnDie runs, OnDieEvent fires once and is cleared, the layer
    /// changes, a 7-second timer schedules Dispose, and MyUpdate is unsubscribed.
    /// </summary>
    public virtual void Die()
    {
        if (!IsDie)//防止重复death
        {
            //死亡 (先于肢体脱落: 装备脱下时的 NextState 等看得到)
            IsDie = true;
            foreach (limbs limb in AllLimb)
            {
                limb.Die_Connect();//死亡的同时触发其他连接肢体的死亡函数
            }
            //关闭行为树
            Bt.enabled = false;
            //关闭动画机
            M_Animator.enabled = false;
            //关闭阴影
            CloseShadow();
            //表演专属死亡
            OnDie();
            OnDieEvent?.Invoke();//处理一些额外的死亡行为

            OnDieEvent = null;//清除动作
            
            gameObject.layer = 8;
            
            //定时时间到消失
            autoDieTimeAction = MyTimerAction.Instance.AddTimingAction(7f, null, () =>//不直接销毁
            {
                Dispose();//直接在定时器之后销毁
            });//附加自动死亡时间
            
            GameCenter.instance.UpdateEvent.RemoveListener(MyUpdate);//死亡停止状态机
          
            // Only stored here.
            autoDieTimeAction_begintime = autoDieTimeAction.BeginTime;//记录这个定时器的开始时间
        }
       
    }

  
    
    
    /// <summary>
    /// Registered as the "action" entry in subclasses.
    /// </summary>
    public virtual bool bt_action()=> action;//判断动作
    
    public virtual bool bt_haveaim()=> Aim != -1;//判断是否有目标  
    
    private float autoDieTimeAction_begintime;//记录定时器开始时间
    private TimeAction autoDieTimeAction;
    
    #region event

    /// <summary>
    /// Spawnner attaches the reward handler here on each spawn. The event is cleared on pool fetch
    /// and right after it fires.
    /// </summary>
    public event Action OnDieEvent;

    
    
    #endregion

   

    public List<IEquipable.EquipBodyData> allequipable;
    public List<IEquipable.EquipBodyData> AllequipableDatas=>allequipable;
    public Dictionary<IEquipable.EquipMent_Bodypart, IEquipable.EquipBodyData> AllequipableDatasDict { get;set; }
    

    public bool IsOtherCanDispose { get; set; }
    public bool IsDispose { get; set; }

    public virtual void AddForce(Vector2 direction)
    {
        _rigidbody2D.AddForce(direction);
    }

    // ========= 关键点：销毁方法 =========
    public virtual void Dispose()
    {
        //注销要先执行，不然回收的东西会实例化
        if(IsDispose)return;
        IsDispose = true;
        foreach (IEquipMent item in allequipments)
        {
            //要让装备脱离僵尸，还是要进行销毁
            IDispose iDispose = item as IDispose;
            if (item.EquiperData_.parent_instanceid == gameObject.GetInstanceID())//这一步确保已经神奇的卸载了
            {
                _wearer.TakeOff(item);
                
                if (iDispose.IsOtherCanDispose)
                {
                    iDispose.Dispose();
                }
            }
            else if(item.EquiperData_.parent_instanceid==0&&iDispose.IsOtherCanDispose)//如果已经取下并且允许被外界摧毁
            {
                MapSpawn.Instance.AddOtherItem((item as MonoBehaviour).transform);
            }
        }
        allequipments.Clear();
        SingletonServiceLocator.GetService<Spawnner>().RemoveAtZombie(this);  
        MyTimerAction.Instance.RemoveTimingAction(autoDieTimeAction);
    }

    /// <summary>
    /// Draws the four body offset points in red when the object is selected in the editor.
    /// </summary>
    public virtual void OnDrawGizmosSelected()//绘制图形查看坐标
    {
        Gizmos.color = Color.red;
        Gizmos.DrawWireSphere(bodyOffset.Up, 0.1f);
        Gizmos.DrawWireSphere(bodyOffset.Down,0.1f);
        Gizmos.DrawWireSphere(bodyOffset.Left,0.1f);
        Gizmos.DrawWireSphere(bodyOffset.Right,0.1f);
    }

    /// <summary>
    /// 正在生命周期的僵尸
    /// </summary>
    /// <returns></returns>
    public bool Alive()=>!IsDie;

    /// <summary>
    /// Editor button that turns a skinned rig into a ragdoll-ready zombie. Every SpriteSkin under
    /// the first child is reparented to its first bone and given a Limb, a kinematic Rigidbody2D, a
    /// HingeJoint2D with manual anchors and a BoxCollider2D, and is put on layer 7. Other
    /// SpriteRenderers are deactivated. A second pass anchors the hinges, and the root then gets
    /// its Animator, tree runner, rigid body and capsule. The rig needs a descendant named bone_1,
    /// because indexing an empty list throws.
    /// </summary>
    [NaughtyAttributes.Button("布娃娃")]
    public virtual void AutoRagdol()
    {
        //该类专属的初始化
        List<Transform > all_Mesh = gameObject.transform.GetChild(0).GetAllChildren(20);    
        // 过滤出 SpriteSkin 组件
        List<UnityEngine.U2D.Animation.SpriteSkin> spriteSkins = new List<UnityEngine.U2D.Animation.SpriteSkin>();

        foreach (Transform t in all_Mesh)
        {
            var skin = t.GetComponent<UnityEngine.U2D.Animation.SpriteSkin>();
            if (skin != null)
            {
                skin.transform.parent=skin.boneTransforms[0];//先将第一位骨骼作为父，这样自己都是骨骼的子物体了
                if (!skin.GetComponent<Limb>())
                {
                    skin.gameObject.AddComponent<Limb>();
                }


                if (!skin.GetComponent<Rigidbody2D>())
                {
                    skin.gameObject.AddComponent<Rigidbody2D>().bodyType = RigidbodyType2D.Kinematic;
                }
                //HingeJoint2D 铰链关节：对物体连接主体的连接
                if (!skin.GetComponent<HingeJoint2D>())
                {
                    skin.gameObject.AddComponent<HingeJoint2D>().autoConfigureConnectedAnchor =
                        false;
                }

                if (!skin.GetComponent<BoxCollider2D>())
                {
                    skin.gameObject.AddComponent<BoxCollider2D>();

                }

                skin.gameObject.layer = 7;
                spriteSkins.Add(skin);
                
            }
            else if (t.GetComponent<SpriteRenderer>())
            {
                t.gameObject.SetActive(false);
            }
        }
        
        foreach (var skin in spriteSkins)
        {
            //比如 lhand_1 的 画= 在medReg中就是 lhand 的 子物体
            //所以使用骨骼列表中的一个骨骼transorm的parent，获取其子物体
            //这属于查找是否有重叠的同名骨骼
           
            var hingejoint = skin.GetComponent<HingeJoint2D>();

            var list = skin.boneTransforms[0].parent.GetAllChildren(0);
            if (list.Count>0)
            {
                Rigidbody2D rigidbody2D = list[list.Count - 1].GetComponent<Rigidbody2D>();//最后一个索引是自身，这里得到子物体的刚体
                // 如果存在多个 SpriteSkin，就相当于是叠画重叠的匹配方式
                if (rigidbody2D != null)
                {
                    // connectedBody is briefly set to the skin's own body only to compute anchor
                    // in that body's local space.
                    hingejoint.connectedBody = hingejoint.GetComponent<Rigidbody2D>();
                    //得到铰链偏移量 但是得到的是主transorms跟随图片的偏移,但这种方法不连续
                    hingejoint.anchor=(Vector2)hingejoint.connectedBody.transform.InverseTransformPoint(skin.boneTransforms[0].position);
                    
                    hingejoint.connectedBody = rigidbody2D;
                    // 设置铰链连接 画的transorms和connectedbody的距离，最好和铰链偏移量一致
                    Vector3 direction = hingejoint.connectedBody.transform.InverseTransformPoint(skin.boneTransforms[0].position);
                    // Both anchors now point at the same world point, the first bone's position,
                    // so the joint does not jump when it is enabled.
                    hingejoint.connectedAnchor = (Vector2)direction;//铰链偏移量会随着图片朝向不同而发生变更
                    
                }
            }

            // The skin bound to the bone_1 bone loses its hinge, so that part is not jointed to
            // anything.
            if (skin.boneTransforms[0].gameObject.name.Contains( "bone_1"))//如果是第一位骨骼
            {
                DestroyImmediate(skin.GetComponent<HingeJoint2D>());//去除
            }
           
        } 
        
        
        
        gameObject.layer = 8;//僵尸layer
        if (!gameObject.GetComponent<Animator>())
        {
            gameObject.AddComponent<Animator>();
        }
        // 添加行为树
        if (!gameObject.GetComponent<TheKiwiCoder.BehaviourTreeRunner>())
        {
            gameObject.AddComponent<TheKiwiCoder.BehaviourTreeRunner>();
        }
        
        // 添加2D刚体
        if (!gameObject.GetComponent<Rigidbody2D>())
        {
            gameObject.AddComponent<Rigidbody2D>().constraints = RigidbodyConstraints2D.FreezeRotation;;
        }

        // 添加2D碰撞体
        if (!gameObject.GetComponent<CapsuleCollider2D>())
        {
            gameObject.AddComponent<CapsuleCollider2D>();
        }
        
            // Takes the first descendant named bone_1 as the body centre used by JudgeMove's
            // forward ray.
            bodyOffset.body_centerbone = all_Mesh.Where(p => p.gameObject.name == "bone_1").ToList()[0].transform;//要自动更新
            
    }
    
    /// <summary>
    /// Setting −1 clears the target.
    /// </summary>
    public virtual void SetAim( int aimid)//设置bt_場景物件集合的目标
    {
        Aim = aimid;

    }

    public IGetAttacked.AttackerData GetAttackerData_ { get; set; }
    /// <summary>
    /// Only records the attacker and returns 0. Damage is handled by limbs.GetAttack, and an
    /// important limb's Die copies its attacker back to this property.
    /// </summary>
    public float GetAttack(float Damage, IGetAttacked.AttackerData attackerData)
    {
        GetAttackerData_ = attackerData;
        return 0;//这个得分由 limabe计算
    }

  
}

/*
 * Runs a zombie that floats toward its target until its balloon is lost, then falls and walks on
 * the ground. Before NextState it moves by Transform.Translate along the full 2D direction to the
 * target's centre bone. Afterwards gravity is on and it moves only horizontally through JudgeMove.
 * AddEquipment hooks the balloon's unequip and death events to NextState. SetAim caches the
 * target's IGetAttacked and IBodyOffset, which bt_chase and Event_Eat read without looking them up
 * again. Eat animation events call Event_Eat, which deals damage while the centre bone is within
 * maxattack_are.
 */
using UnityEngine;
using DarkTonic.MasterAudio;

/// <summary>
/// 气球僵尸
/// </summary>
public class Zombie_Ballon : Zombie<Zombie_Ballon>
{
    [SerializeField]
    protected float maxspeed_are = 1;//僵尸巡逻最大移动速度个移动的移动区域长度
    [SerializeField]
    protected float maxfind_are = 5;//僵尸开始追逐的范围大小
    [SerializeField]
    protected float maxattack_are = 2;//僵尸进入攻击范围的范围
    /// <summary>
    /// Set to speed in OnSpawn and again in NextState.
    /// </summary>
    private float endspeed;//最终速度

    protected bool next_state;//是否已执行过下一个状态

    private IGetAttacked aimgetattack;
    /// <summary>
    /// Filled by SetAim and cleared on spawn.
    /// </summary>
    private IBodyOffset aimibodyOffset;//两个锁定目标的必要组件

    #region 附属类
    struct Animation_Name
    {
        public string idle;
        public string walk;
        public string run;
        public string eat;
    }
    #endregion
    Animation_Name animationNames;//僵尸动画
    public override void OnDie()
    {
        MasterAudio.PlaySound("僵尸死亡");
        MyDebug.Log("僵尸死" + gameObject.name);
    }
    public override void bt_idle()
    {
        // Sets a float parameter whose name comes from animationNames.idle, which is "Walk" while
        // afloat.
        M_Animator.SetFloat(animationNames.idle, 0);
        action = true;
        MyTimerAction.Instance.AddTimingAction(Random.Range(1f, 3f), null, () => { action = false; });
    }


    public override void bt_walk()
    {
        action = true;//指明僵尸执行了某动作
        //随机选择方向
        if (Random.Range(-1f, 1f) < 0) FaceDirection = Vector2.right;
        else FaceDirection = Vector2.left;
        //执行移动
        MyTimerAction.Instance.AddTimingAction(Random.Range(0.3f, 1f), () => {
            M_Animator.Play(animationNames.walk);
            // Translate moves the transform directly, without the wall and ground checks JudgeMove
            // gives in the grounded phase.
            transform.Translate(FaceDirection * Time.deltaTime * endspeed);
        }, () => { action = false; });
    }

    public override void bt_find()
    {
        // Only a hit of this search counts; the buffer still holds the last one.
        if (Physics2D.OverlapCircleNonAlloc(transform.position, maxfind_are, FindAim, layer.human) > 0)//寻找目标
        {
            SetAim(FindAim[0].gameObject.GetInstanceID());//当找到目标的时候，就把它的实例化ID赋予Aim
        }
    }


    public override bool bt_chase()
    {
        if (Aim != -1)   //追逐目标
        {
            // Distance and direction are measured to the target's centre bone, not its root.
            var centerbone = aimibodyOffset.M_BodyOffset.body_centerbone;
            float distance = Vector2.Distance(centerbone.position, transform.position);
            FaceDirection = (centerbone.position - transform.position).normalized;//追逐的时候永远面对目标
            // The vertical part is dropped without renormalizing: (0.6, 0.8) becomes (0.6, 0).
            if (next_state) FaceDirection = new Vector2(FaceDirection.x,0);
            if (distance <= maxattack_are)//进入攻击范围
            {
                return true;
            }
            M_Animator.Play(animationNames.walk);
            
            if (next_state)
            {
                base.JudgeMove(FaceDirection,Time.deltaTime * endspeed, Tag.ground);
            }
            else
            {
                transform.Translate(FaceDirection * Time.deltaTime * endspeed);//根据目标所在的方向来朝目标位置移动
                Debug.Log($"Direction:{FaceDirection}");
            }
        }
        return false;
    }

    public override void bt_attack()
    {
        action = true;
        M_Animator.Play(animationNames.eat, 0, 0);
    }

    public override void NextState()
    {
        // The balloon events can still call this after disposal, so a disposed zombie returns
        // unchanged.
        if (IsDispose)
        {
            return;
        }

        MyDebug.Log("气球僵尸下一个阶段"+ gameObject.name);
        if (!next_state)//用于生成二段僵尸
        {
            action = true;
            next_state = true;
            MyTools.CreateOffsetRaycast2D(transform.position, Vector2.zero, Vector2.down, 100, Tag.ground, MyTools.CreateColor(0, 0, 255), MyTools.CreateColor(255, 0, 255));
            action = false;
            endspeed = speed;
            // Gravity lets the zombie drop once the balloon is gone; later chasing goes through
            // JudgeMove along the ground.
            HaveGravity = true;
            animator.Play("liewalkpre");
            animationNames = new Animation_Name() { walk = "liewalk", eat = "LieEat" };
        }
    }


    protected override void OnSpawn()
    {
        base.OnSpawn();
        aimgetattack = null;
        aimibodyOffset = null;
        endspeed = speed;
        next_state = false;
        // Clears any velocity left over from a fall in the previous life.
        rigidbody2D.velocity = Vector2.zero;
        // While afloat, idle, walk and run all use the single Walk clip.
        animationNames = new Animation_Name() { idle = "Walk", walk = "Walk", run = "Walk", eat = "Eat" };
        // Three bites per floating eat clip; leaving the clip frees the action.
        M_EventController.Add_AnimationEvent(gameObject.GetInstanceID(), 0.2692308f, "layer0.Eat", Event_Eat);
        M_EventController.Add_AnimationEvent(gameObject.GetInstanceID(), 0.5555556f, "layer0.Eat", Event_Eat);
        M_EventController.Add_AnimationEvent(gameObject.GetInstanceID(), 0.7521368f, "layer0.Eat", Event_Eat);
        M_EventController.Add_Exit_Event(gameObject.GetInstanceID(), "layer0.Eat", () => {
            action = false;//僵尸行为结束
        });
        // The grounded eat clip bites once, then its exit frees the action.
        M_EventController.Add_AnimationEvent(gameObject.GetInstanceID(), 0.457265f, "layer0.LieEat", Event_Eat);
        M_EventController.Add_Exit_Event(gameObject.GetInstanceID(), "layer0.LieEat", () => {
            action = false;//僵尸行为结束
        });
    }

    public override IEquipMent AddEquipment(string equipmentName)
    {
        var equipment = base.AddEquipment(equipmentName);
        // Only the balloon is hooked, by both unequip and death; the next_state guard makes a
        // second call do nothing.
        if (!equipmentName.Equals("气球")) return equipment;
        equipment.onUnEquipEvent += NextState;
        (equipment as IDieAble).OnDieEvent += NextState;
        return equipment;
    }


    public void Event_Eat()
    {
        // Depends on SetAim having cached the target's components before the clip plays.
        if(Vector2.Distance(aimibodyOffset.M_BodyOffset.body_centerbone.position,transform.position) <= maxattack_are)
        {
            MasterAudio.PlaySound("吃");

            aimgetattack.GetAttack(10, new IGetAttacked.AttackerData(gameObject.GetInstanceID(), 10, M_Transform.position, Vector2.zero, 1));
        }
    }


    protected override void OnCreate()
    {
        base.OnCreate();
        ManAction.Add("action", bt_action);//指明僵尸执行了某动作
        ManAction.Add("bt_idle", () => { bt_idle(); return true; });
        ManAction.Add("bt_walk", () => { bt_walk(); return true; });
        ManAction.Add("bt_find", () => { bt_find(); return true; });
        ManAction.Add("bt_haveaim", bt_haveaim);
        ManAction.Add("bt_chase", bt_chase);
        ManAction.Add("bt_attack", () => { bt_attack(); return true; });
    }


    protected override void OnUpdate()
    {
        ;
    }

    /// <summary>
    /// 在Unity编辑UI的时候会调用OnDrawGizmosSelected，来使得Gameobject会出现一个识别球
    /// </summary>
    public override void OnDrawGizmosSelected()
    {
        base.OnDrawGizmosSelected();
        Gizmos.color = Color.red;
        Gizmos.DrawWireSphere(M_Transform.position, maxfind_are);
        Gizmos.color = Color.green;
        Gizmos.DrawWireSphere(M_Transform.position, maxspeed_are);
        Gizmos.color = Color.yellow;
        Gizmos.DrawWireSphere(M_Transform.position, maxattack_are);
    }

    public override void SetAim(int aimid)
    {
        base.SetAim(aimid);
        // Both are as-casts, so a prefab without these interfaces leaves the matching field null.
        aimgetattack = PrefabCenter.Instance.GetEntity(Aim).prefab as IGetAttacked;
        aimibodyOffset = PrefabCenter.Instance.GetEntity(Aim).prefab as IBodyOffset;
    }
}

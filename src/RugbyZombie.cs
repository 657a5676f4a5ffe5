/*
 * Runs a charging zombie that grabs a player and eats them. bt_find stores the target ID and
 * caches its IBeCaughtAble. bt_chase runs horizontally toward it and reports success inside
 * attack_area. bt_attack then plays the attack clip and sets squat. Animation events on that clip
 * push the body forward, grab the player and hold them at CaughtPos, and stop the charge once the
 * grab holds. bt_eat plays the eat clip only while squat is set and the target is within eat_area,
 * and the eat clip's event deals damage. Leaving that range resets action, squat and caught.
 * NextState swaps to the lying clip set and lowers the speed bonus.
 */
using UnityEngine;
using DarkTonic.MasterAudio;
using Pools;

/// <summary>
/// 僵尸，橄榄球僵尸
/// </summary>
public class RugbyZombie : Zombie<RugbyZombie>,IDamage
{
    #region 编辑时修改的值
    [SerializeField]
    private float find_area;
    [SerializeField]
    private float eat_area;
    [SerializeField]
    private float attack_area;
    #endregion
    /// <summary>
    /// Seeded in the constructor and used by bt_walk for its direction and duration.
    /// </summary>
    private System.Random random;//随机数生成器
    #region 附属类
    struct Animation_Name
    {
        public string idle;
        public string run;
        public string chase;
        public string eat;
        public string attack;
    }
    #endregion

    #region 下蹲相关
    private bool squat;

    #endregion

    #region 冲撞技能相关值
    /// <summary>
    /// 冲撞技能力的大小
    /// </summary>
    [SerializeField]
    private float shovel_strenth;
    #endregion

    #region 橄榄球行为变换相关
    /// <summary>
    /// 被抓住了
    /// </summary>
    private bool caught;
    /// <summary>
    /// 被抓住的位置
    /// </summary>
    [SerializeField]
    private Transform CaughtPos;
    /// <summary>
    /// 附加速度
    /// </summary>
    private float appendspeed;
    /// <summary>
    /// Points at one of the two clip sets below; OnSpawn resets it to the upright set and NextState
    /// switches it to the lying set.
    /// </summary>
    private Animation_Name now_animationname;
    private Animation_Name idle_animationname;
    private Animation_Name lie_down_animationname;
    #endregion


    private IBeCaughtAble aimBeCaughtAble;//瞄准目标的可被抓住的组件
    private Vector2 walk_direction;//面朝方向



    /// <summary>
    /// 下一个状态
    /// </summary>
    private bool isNextState = false;
    #region 基础属性
    [SerializeField]
    private float damage;//伤害值
    #endregion



    protected override void OnUpdate()
    {
        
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
        ManAction.Add("bt_eat", () => { bt_eat(); return true; });
        ManAction.Add("bt_AimOutOffEatRange", AimOutOffEatRange);
    }

    protected override void OnSpawn()
    {
        base.OnSpawn();
        ShowShadow();
        isNextState = false;
        // These flags are cleared here so a second phase or a grab from the last life does not
        // carry over.
        appendspeed = 0; caught = false; squat = false;//上一次 (二段, 抓住玩家) 留下的值
        aimBeCaughtAble = null;
        // A new controller each spawn, so the events below are registered on a fresh instance
        // instead of the previous life's.
        M_EventController = new RunAnimationEventController(animator, null, 3);//事件控制器
        M_EventController.Add_AnimationEvent(gameObject.GetInstanceID(), 0.5f, "Layer_0.eat", EatPlayer);//吃掉目标
        M_EventController.Add_Join_Event(gameObject.GetInstanceID(), "Layer_0.attack", Attack);//橄榄球攻击动画冲撞
        // During the second half of the attack clip, a target in eat range that is already caught
        // stops the charge dead.
        M_EventController.Add_AnimationEvent_Between(gameObject.GetInstanceID(), 0.5f, 1, "Layer_0.attack", () => {
            if (!AimOutOffEatRange())
            {
                if (JudgeBecaught())
                {
                    rigidbody2D.velocity = Vector2.zero;
                }
            }
        });
        // CatchPlayer runs across the whole attack clip: the first qualifying call grabs, and
        // later calls keep the target pinned.
        M_EventController.Add_AnimationEvent_Between(gameObject.GetInstanceID(), 0, 1, "Layer_0.attack", CatchPlayer);//橄榄球攻击动画抓取
        // Ending the phase-change clip frees the action that NextState locked.
        M_EventController.Add_Exit_Event(gameObject.GetInstanceID(), "Layer_0.next_state", () => { action = false; });//结束某事件
        //二阶段
        M_EventController.Add_AnimationEvent(gameObject.GetInstanceID(), 0.5f, "Layer_0.eat_2", EatPlayer);//吃掉目标
        // The second-phase attack clip only has the upward push hooked to it.
        M_EventController.Add_Join_Event(gameObject.GetInstanceID(), "Layer_0.attack_2", Attack_2);//橄榄球攻击动画冲撞
        //初始化相关数据
        now_animationname = idle_animationname;
    }
    private void EatPlayer()
    {
        // A target that slipped out of eat range ends the whole attack sequence instead of taking
        // damage.
        if (AimOutOffEatRange()) 
        { 
            action = false; 
            squat = false;
            caught = false; 
            return;
        }
        (PrefabCenter.Instance.GetEntity(Aim).prefab as IGetAttacked).GetAttack(GetDamageValue(), new IGetAttacked.AttackerData(gameObject.GetInstanceID(), GetDamageValue(), transform.position, transform.position, 0));
        MasterAudio.PlaySound("吃");
    }
    private void Attack()
    {
        // walk_direction is ±1 horizontally from bt_chase, so with the default strength this is a
        // 5000-unit sideways force.
        rigidbody2D.AddForce(walk_direction*shovel_strenth);
    }
    private void Attack_2()
    {
        // Half strength plus an upward component: facing right gives (2500, 2500) with the default
        // strength.
        rigidbody2D.AddForce((walk_direction+Vector2.up) * (shovel_strenth/2));
    }
    private void CatchPlayer()
    {
        var aim = PrefabCenter.Instance.GetEntity(Aim).prefab;
        // A grab needs the target in eat range, no grab already held by this zombie, and the
        // target not already caught.
        if (!AimOutOffEatRange()&&!caught&&!(aim as IBeCaughtAble).BeCaughted)
        {
            // layer.human is 1 << 9, the player layer used by bt_find, so only objects on that layer are
            // grabbed.
            if (1 << aim.gameObject.layer == layer.human)
            {
                (aim as IBeCaughtAble)?.BeCaught(gameObject.GetInstanceID(), -walk_direction);
                caught = true;
            }
        }
        else
        {
            if (caught)
            {
                // While the grab holds, the target is moved onto CaughtPos every call so it
                // travels with the zombie.
                PrefabCenter.Instance.GetEntity(Aim).prefab.transform.position = CaughtPos.position;
            }
        }
        
    }

    private bool JudgeBecaught()
    {
        // Null until bt_find sees a target whose prefab implements IBeCaughtAble.
        if(aimBeCaughtAble == null) return false;
        if (aimBeCaughtAble.BeCaughted) return true;
        return false;
    }

    /// <summary>
    /// 目标离开橄榄球僵尸的攻击范围
    /// </summary>
    /// <returns></returns>
    private bool AimOutOffEatRange()
    {
        var entity = PrefabCenter.Instance.GetEntity(Aim);
        var distance = Vector2.Distance(entity.prefab.transform.position, transform.position);
        // The limit is inclusive: exactly eat_area still counts as in range.
        if (distance <= eat_area) return false;
        else
        {
            MyDebug.Log($"distance:{distance}");
            return true;
        }
    }

    public override void OnDie()
    {
        
    }

    public override void bt_idle()
    {
        animator.Play(now_animationname.idle);
    }

    public override void bt_walk()
    {
        action = true;
        walk_direction = Vector2.right;
        // Next(0, 2) returns 0 or 1, so each direction has even odds.
        if(random.Next(0,2)==1)walk_direction = Vector2.left;

        // The walk lasts a random time in [0, 2) seconds; the middle callback moves the zombie
        // each tick.
        MyTimerAction.Instance.AddTimingAction((float)random.NextDouble() * 2, () =>
        {
            animator.Play(now_animationname.run);
            // Patrol moves at half of MaxMoveSpeed plus the bonus, e.g. MaxMoveSpeed 10 after
            // NextState's -6 gives 2, and it may step on platforms.
            base.JudgeMove(walk_direction, Time.deltaTime * ((MaxMoveSpeed + appendspeed) / 2), Tag.ground | Tag.Wall | Tag.platform);
        }, () => { action = false; });
    }

    public override void bt_find()
    {
        // A one-slot buffer, so only the first overlap becomes the target.
        Collider2D[] collider = new Collider2D[1];
        Physics2D.OverlapCircleNonAlloc(transform.position, find_area, collider, layer.human);
        if (collider[0] != null)
        {
            Aim = collider[0].gameObject.GetInstanceID();
            aimBeCaughtAble = (PrefabCenter.Instance.GetEntity(Aim).prefab as IBeCaughtAble);
        }
    }

    public override bool bt_chase()
    {
        var entity = PrefabCenter.Instance.GetEntity(Aim);
        // Mathf.Sign gives 1 for a zero gap, so a target straight above or below makes it face
        // right.
        walk_direction = new Vector2(Mathf.Sign(entity.prefab.transform.position.x - transform.position.x), 0);
        animator.Play(now_animationname.chase);
        // The step happens before the range test, so the zombie still moves on the frame it
        // arrives.
        JudgeMove(walk_direction, (MaxMoveSpeed + appendspeed) * Time.deltaTime, Tag.ground);
        var distance = Vector2.Distance(entity.prefab.transform.position, transform.position);
        // Full 2D distance, inclusive, against attack_area rather than eat_area.
        if (distance <= attack_area) return true;
        return false;
    }

    public override void bt_attack()
    {
        action = true;
        // squat is what allows bt_eat to start the eat clip.
        squat = true;
        animator.Play(now_animationname.attack);
        TextShow.Show("连按跳!逃跑!", FontSize.Large, 1, Color.red);
    }
    private void bt_eat()
    {
        action = true;
        var entity = PrefabCenter.Instance.GetEntity(Aim);
        // Eating needs the attack to have started and the target within eat_area; otherwise the
        // attack state is reset.
        if (squat&& Vector2.Distance(entity.prefab.transform.position, transform.position) <= eat_area)
        {
            rigidbody2D.velocity = Vector2.zero;
            animator.Play(now_animationname.eat);
        }
        else
        {
            action = false;
            squat = false;
            caught = false;
        }
    }

    public override void NextState()
    {
        // Only one phase change per life; OnSpawn clears isNextState.
        if (isNextState) return;
        isNextState = true;
        action = true;
        animator.Play("next_state");
        now_animationname = lie_down_animationname;
        // A -6 bonus slows both chasing and patrol, e.g. a MaxMoveSpeed of 10 chases at 4.
        appendspeed = -6;
    }

    public override void OnDrawGizmosSelected()
    {
        base.OnDrawGizmosSelected();
        Gizmos.color = Color.red;
        Gizmos.DrawWireSphere(M_Transform.position, find_area);
        Gizmos.color = Color.green;
        Gizmos.DrawWireSphere(M_Transform.position, eat_area);
        Gizmos.color = Color.yellow;
        Gizmos.DrawWireSphere(M_Transform.position, attack_area);
    }

    public float GetDamageValue()
    {
        return damage;
    }
    public RugbyZombie()
    {
        // Unity writes serialized inspector values after construction, so the strength and damage
        // set here only act as defaults.
        System.DateTime nowTime = System.DateTime.Now;   //已知的某个日期
        random = new System.Random((int)nowTime.Ticks);   //时间长度做为种子，以确保每次创建的对象都不相同  
        shovel_strenth = 5000;
        idle_animationname = new Animation_Name() { idle = "idle", run = "run", chase = "chase", attack = "attack", eat = "eat" };
        lie_down_animationname = new Animation_Name() { idle = "idle_2", run = "run_2", chase = "chase_2", attack = "attack_2", eat = "eat_2" };
        
        damage = 10;
    }
}

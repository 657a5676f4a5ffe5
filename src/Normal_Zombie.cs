/*
 * Drives a ground zombie through behaviour-tree actions registered by name in OnCreate. Most
 * actions set the shared action flag, and a timer callback or an animation event clears it when
 * the motion ends. bt_find picks a target by instance ID, bt_chase walks toward it until it is
 * close enough horizontally, and bt_attack restarts the eat clip. Damage comes from Event_Eat,
 * which animation events call at fixed points in the clip. NextState switches to a lying phase
 * with a longer reach and different clips, and OnSpawn undoes that for the next life.
 */
using UnityEngine;
using DarkTonic.MasterAudio;
using Pools;

/// <summary>
/// 僵尸
/// </summary>
public class Normal_Zombie : Zombie<Normal_Zombie>
{
    [SerializeField]
    protected float maxspeed_are = 1;//僵尸巡逻最大移动速度个移动的移动区域长度
    [SerializeField]     
    protected float maxfind_are = 5;//僵尸开始追逐的范围大小
    [SerializeField]
    protected float maxattack_are = 2;//僵尸进入攻击范围的范围

    protected bool next_state;//僵尸二段
    private float upright_attack_are;//NextState 之前的攻击范围, 重生时还原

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
    public override void bt_idle()
    {
        M_Animator.SetFloat("Move", 0);
        action = true;
        // The per-tick callback is null, so the zombie only stands for 1–3 seconds until the
        // completion callback frees it for the next action.
        MyTimerAction.Instance.AddTimingAction(Random.Range(1f, 3f), null, () => { action = false; });
    }


    public override void bt_walk()
    {
        action = true;//指明僵尸执行了某动作
        //随机选择方向
        if (Random.Range(-1f, 1f) < 0) FaceDirection = Vector2.right;
        else FaceDirection = Vector2.left;
        // An integer from 2 to 9 that only divides the animator blend value; actual movement uses
        // speed.
        int walkspeed = Random.Range(2, 10);
        //执行移动
        MyTimerAction.Instance.AddTimingAction(Random.Range(0.3f, 1f), () => {


            // Moving left with walkspeed 4 gives a goal of -0.25, and each tick moves the Move
            // parameter 10% of the way toward it.
            M_Animator.SetFloat("Move", Mathf.Lerp(M_Animator.GetFloat("Move"),FaceDirection.x / walkspeed, 0.1f));
            base.JudgeMove(FaceDirection,Time.deltaTime * speed, Tag.ground | Tag.Wall);
        }, () => { action = false; } );
    }

    public override void bt_find()
    {
        // Only the first slot of FindAim is read, so with several players in range whichever
        // overlap fills slot 0 becomes the target; layer.human limits the search to layer 9.
        Physics2D.OverlapCircleNonAlloc(transform.position, maxfind_are, FindAim, layer.human);//寻找目标
        if (FindAim[0] != null) Aim = FindAim[0].gameObject.GetInstanceID();//当找到目标的时候，就把它的实例化ID赋予Aim
    }


    public override bool bt_chase()
    {
        // Aim is -1 while no target has been found.
        if (Aim != -1)   //追逐目标
        {
            var aim = PrefabCenter.Instance.GetEntity(Aim).prefab;//通过目标的ID找到目标
            float x_space = aim.transform.position.x - transform.position.x;
            float x_space_abs = x_space.GetAbs();
            FaceDirection = (aim.transform.position - transform.position).normalized;//追逐的时候永远面对目标
            // Only the horizontal gap is tested here; Event_Eat adds the vertical limit before
            // dealing damage.
            if (x_space_abs <= maxattack_are)//进入攻击范围
            {
                return true;
            }
            // Blend value shrinks with distance: with maxspeed_are 1 and a 4-unit gap it aims at
            // 0.25, and inside 1 unit it reaches full strength.
            M_Animator.SetFloat("Move", Mathf.Lerp(M_Animator.GetFloat("Move"), FaceDirection.x * Mathf.Clamp(maxspeed_are / x_space_abs,0,1), 0.1f));
            
            
            {
                // By operator precedence this is speed plus 1/distance: speed 3 at a 2.5-unit gap
                // gives 3.4, and the clamp keeps it within 0 to speed+1.
                var curr_speed = Mathf.Clamp(speed+1 / x_space_abs, 0, speed + 1);
                base.JudgeMove(FaceDirection,Time.deltaTime * curr_speed, Tag.ground | Tag.Wall);
            }
        }
        return false;
    }

    public override void bt_attack()
    {
        action = true;
        // A normalized time of 0 restarts the eat clip even when it is already playing.
        M_Animator.Play(animationNames.eat, 0, 0);
    }

    public void Event_Eat()
    {
        // The target is looked up again on every bite, so it can escape between the two hits of
        // one clip.
        var aim = PrefabCenter.Instance.GetEntity(Aim).prefab;
        float x_space = (aim.transform.position.x - transform.position.x).GetAbs();
        float y_space = (aim.transform.position.y - transform.position.y).GetAbs();
        // Both axes must be in reach: horizontal within maxattack_are and vertical strictly under
        // 3 units.
        if (x_space <= maxattack_are && y_space < 3)//进入攻击范围
        {
            MasterAudio.PlaySound("吃");
            (PrefabCenter.Instance.GetEntity(aim.gameObject.GetInstanceID()).prefab as IGetAttacked).GetAttack(10, new IGetAttacked.AttackerData(gameObject.GetInstanceID(), 10, M_Transform.position, Vector2.zero, 1));
        }
    }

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

    protected override void OnCreate()
    {
        base.OnCreate();
        // The keys are the node names the behaviour tree calls; wrappers make void actions report
        // success by returning true.
        ManAction.Add("action", bt_action);//指明僵尸执行了某动作
        ManAction.Add("bt_idle", () => { bt_idle(); return true; });
        ManAction.Add("bt_walk", () => { bt_walk(); return true; });
        ManAction.Add("bt_find", () => { bt_find(); return true; });
        ManAction.Add("bt_haveaim", bt_haveaim);
        ManAction.Add("bt_chase", bt_chase);
        ManAction.Add("bt_attack", () => { bt_attack(); return true; });
    }

    protected override void OnSpawn()
    {
        base.OnSpawn();
        ShowShadow();
        // upright_attack_are is only written by NextState, so it is restored only when the last
        // life reached the lying phase.
        if (next_state) maxattack_are = upright_attack_are;
        next_state = false;
        action = false;
        // idle and run stay null; bt_idle and bt_walk drive the Move float instead of these names.
        animationNames = new Animation_Name() { walk = "Move", eat = "Eat" };
        // Exiting the lying-down transition clip releases the action that NextState locked.
        M_EventController.Add_Exit_Event(gameObject.GetInstanceID(), "layer0.liewalkpre", ()=> {
            action = false;
        });
        // Two bites land at fixed points of the Eat clip, and the event at its end frees the
        // zombie.
        M_EventController.Add_AnimationEvent(gameObject.GetInstanceID(), 0.5042735f, "layer0.Eat", Event_Eat);
        M_EventController.Add_AnimationEvent(gameObject.GetInstanceID(), 0.982906f, "layer0.Eat", Event_Eat);
        M_EventController.Add_AnimationEvent(gameObject.GetInstanceID(), 1, "layer0.Eat", () => {
            action = false;
        });
        // The lying eat clip has its own two bite points and end-of-clip release.
        M_EventController.Add_AnimationEvent(gameObject.GetInstanceID(), 0.4188034f, "layer0.LieEat", Event_Eat);
        M_EventController.Add_AnimationEvent(gameObject.GetInstanceID(), 0.8632479f, "layer0.LieEat", Event_Eat);
        M_EventController.Add_AnimationEvent(gameObject.GetInstanceID(), 1, "layer0.LieEat", () => {
            action = false;//僵尸行为结束
        });
    }

    public override void OnDie()
    {
        // A fall death plays no death sound.
        if(!falldie) MasterAudio.PlaySound("僵尸死亡");
    }



    public override void NextState()
    {
        if (!next_state)//用于生成二段僵尸
        {
            // The action stays locked until the liewalkpre exit event registered in OnSpawn clears
            // it.
            action = true;
            next_state = true;
            animator.Play("liewalkpre");
            // The lying phase reaches farther: 4.67 replaces the serialized attack range for the
            // rest of this life; OnSpawn puts the upright range back.
            upright_attack_are = maxattack_are;
            maxattack_are = 4.67f;
            animationNames = new Animation_Name() { walk = "liewalk", eat = "LieEat" };
        }
    }

    protected override void OnUpdate()
    {
    }
}

/*
 * A zombie that idles and wanders at random, chases a human-layer target by horizontal distance
 * and attacks when within maxattack_are. Each behavior leaves action true while an animation or
 * timer runs, and clears it from a timer or from an animation exit event registered in OnSpawn.
 * NextState switches it once to a crawling mode with a longer reach, a third of the speed and its
 * own walk and eat animations; OnSpawn restores the upright values. Damage comes from Event_Eat,
 * which is tied to the LieEat animation.
 */
using Unity.Burst;
using UnityEngine;
using UnityEngine.Tilemaps;
using NaughtyAttributes;
using Febucci.UI;
using DG.Tweening;
using UnityEngine.UI;
using DarkTonic.MasterAudio;

public class Stick_zombie : Zombie<Stick_zombie>
{
    [SerializeField] protected float maxspeed_are = 1f;
    [SerializeField] protected float maxfind_are=5f;
    [SerializeField]protected float maxattack_are=2f;

    /// <summary>
    /// 武器
    /// </summary>
    private EquipMent weapon;

    /// <summary>
    /// Speed actually used for movement: speed when upright, speed/3 while crawling.
    /// </summary>
    private float endspeed;
    protected bool next_state=false;
    private float upright_attack_are;//NextState 之前的攻击范围, 重生时还原
    /// <summary>
    /// Plays Walk without moving and holds action for 1 to 3 seconds.
    /// </summary>
    public override void bt_idle()
    {
        M_Animator.Play("Walk");
        action = true;
        MyTimerAction.Instance.AddTimingAction(Random.Range(1f, 3f), null, () =>
        {
            action = false;
        });
    }

    public override void bt_walk()
    {
        action = true;
        // Gives a roughly even chance of either direction.
        if (Random.Range(-1f,1)<0)
        {
            FaceDirection = Vector2.right;
        }
        else
        {
            FaceDirection = Vector2.left;
        }

        // Each timer tick moves by endspeed against ground and walls for 0.3 to 1 s, then action
        // clears.
        MyTimerAction.Instance.AddTimingAction(Random.Range(0.3f, 1f), () =>
          {
              if (next_state==false)
              {
                  M_Animator.Play("Walk");
              }
              else
              {
                  M_Animator.Play("liewalk");
              }
              JudgeMove(FaceDirection, Time.deltaTime * endspeed, Tag.ground | Tag.Wall);
          },()=>
          {
              action = false;
          });
    }

    public override void bt_find()
    {
        // Unlike the others, this will switch its aim to whichever target is found first; only a
        // hit of this search counts, as the buffer still holds the last one.
        if (Physics2D.OverlapCircleNonAlloc(transform.position, maxfind_are,FindAim,layer.human) > 0)
        {
            Aim = FindAim[0].gameObject.GetInstanceID();
        }
    }

    /// <summary>
    /// Range uses only the horizontal gap, and true means the target is in reach. FaceDirection is
    /// the full normalized vector, so JudgeMove also gets any vertical part. Example: a target 1.5
    /// units to the side with a reach of 2 returns true without moving.
    /// </summary>
    public override bool bt_chase()
    {
        if (Aim!=-1)
        {
            Entity entity = PrefabCenter.Instance.GetEntity(Aim);
            float x = MyTools.GetAbs(entity.m_transform.position.x - transform.position.x);

            FaceDirection = (entity.m_transform.position - transform.position).normalized;
            if (x<=maxattack_are)
            {
                return true;
            }
            else
            {
                if (next_state == false)
                {
                    M_Animator.Play("Walk");
                }
                else
                {
                    M_Animator.Play("liewalk");
                }

                JudgeMove(FaceDirection, Time.deltaTime * endspeed, Tag.ground | Tag.Wall);
            }
        }
        return false;
    }
    /// <summary>
    /// Upright, it picks attack_1 or attack_2, because the int max of 3 is excluded, and restarts
    /// the clip from time 0; crawling, it plays LieEat. Exit events clear action.
    /// </summary>
    public override void bt_attack()
    {
        action = true;
        if (next_state==false)
        {
            M_Animator.Play($"attack_{Random.Range(1, 3)}", 0, 0f);
        }
        else
        {
            M_Animator.Play($"LieEat");
        }
    }
    #region 事件
    /// <summary>
    /// Runs at 0.6923077 of LieEat. It re-checks the horizontal gap because the target may have
    /// moved, then deals a fixed 10.
    /// </summary>
    public void Event_Eat()
    {
        Entity entity = PrefabCenter.Instance.GetEntity(Aim);
        float x = MyTools.GetAbs(entity.m_transform.position.x - transform.position.x);
        if (x<= maxattack_are)
        {
            MasterAudio.PlaySound("吃");
            (PrefabCenter.Instance.GetEntity(entity.m_gameobject.GetInstanceID()).prefab as IGetAttacked).GetAttack(10, new IGetAttacked.AttackerData(gameObject.GetInstanceID(), 10, M_Transform.position, Vector2.zero));
        }
    }
    #endregion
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
        ManAction.Add("action", bt_action);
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
        // The upright reach is saved only when a crawl began, so it is restored only then.
        if (next_state) maxattack_are = upright_attack_are;
        next_state = false;

        M_EventController.Add_Exit_Event(gameObject.GetInstanceID(),"Base Layer.liewalkpre",()=> { action = false; });
        M_EventController.Add_Exit_Event(gameObject.GetInstanceID(), "Base Layer.attack_1", () => { action = false; });
        M_EventController.Add_Exit_Event(gameObject.GetInstanceID(), "Base Layer.attack_2", () => { action = false; });

        M_EventController.Add_AnimationEvent(gameObject.GetInstanceID(),0.6923077f, "Base Layer.LieEat",Event_Eat);
        M_EventController.Add_Exit_Event(gameObject.GetInstanceID(), "Base Layer.LieEat", () => { action = false; });
        endspeed = speed;
        action = false;
        next_state = false;
    }
    /// <summary>
    /// Drops any weapon before the death sound plays.
    /// </summary>
    public override void OnDie()
    {
        weapon?.UnEquip();
        MasterAudio.PlaySound("僵尸死亡");
        action = false;
    }
    /// <summary>
    /// 设置 下一状态
    /// </summary>
    public override void NextState()
    {
        // Runs once; action stays true until the exit event of liewalkpre.
        if (next_state==false)
        {
            action = true;
            next_state = true;
            animator.Play("liewalkpre");
            // The crawl reaches 4.67 units and moves at a third of speed, so 3 becomes 1; OnSpawn
            // puts the upright reach back.
            upright_attack_are = maxattack_are;
            maxattack_are = 4.67f;
            endspeed = speed / 3;
        }
    }
    protected override void OnUpdate()
    {
    }
}

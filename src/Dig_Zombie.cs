/*
 * A zombie that stays hidden after spawning, finds a human-layer target, walks along its facing
 * and, once within jump distance, leaps along a curved arc to a ground point beyond its start,
 * damaging humans it passes. Behavior-tree node names registered in OnCreate map to the bt_
 * methods. bt_find sets Aim and the target's collider, bt_chase turns toward the target and
 * reports when it is close, and bt_attack runs the leap as a DOTween tween whose updates move,
 * rotate and call attackplayer. The tween and the follow-up timer are kept in fields so OnDie can
 * stop them mid-leap.
 */
using System.Collections.Generic;
using Unity.Burst;
using UnityEngine;
using UnityEngine.Tilemaps;
using NaughtyAttributes;
using Febucci.UI;
using DG.Tweening;
using UnityEngine.UI;
using DarkTonic.MasterAudio;

/// <summary>
/// 挖土怪
/// </summary>
public class Dig_Zombie : Zombie<Dig_Zombie>
{
    /// <summary>
    /// Set by bt_chase to face the target; drives bt_walk, the leap's horizontal offset, the drift
    /// after landing and the hit direction in the attack data.
    /// </summary>
    [SerializeField] private Vector2 walkdirection = Vector2.left;
    /// <summary>
    /// bt_chase returns true once the target's center bone is at or within this distance, which
    /// lets the leap start.
    /// </summary>
    [SerializeField] private float jumpdistance=5;
    /// <summary>
    /// 视野范围
    /// </summary>
    [SerializeField] private float maxfind_are=20f;
    /// <summary>
    /// 攻击范围
    /// </summary>
    [SerializeField] private float attack_range=2f;
    [SerializeField] private float damage=10f;

    /// <summary>
    /// Center of the hit circle used by attackplayer and by the gizmos.
    /// </summary>
    [SerializeField] private Transform attackpos;
    /// <summary>
    /// Set after a hit and cleared 0.2 s later, so a hit is not repeated on every tween frame;
    /// bt_attack clears it at the start of each leap.
    /// </summary>
    private bool attacked;
    /// <summary>
    /// Target's collider, taken by bt_find; bt_attack turns off its collisions with each of this
    /// zombie's limb colliders so the arc passes through it.
    /// </summary>
    private Collider2D aimcollider;
    private List<Collider2D> allcollider;

    /// <summary>
    /// Starts the leap. Example: walkdirection left, start (0,0) and a roll of 8 give a control
    /// point of (-8, 3..19) and a landing guess of (-16,0), which is then snapped to ground found
    /// by a 100-unit downward ray; action stays true until the drift after landing ends.
    /// </summary>
    public override void bt_attack()
    {
        foreach (var item in allcollider)
        {
            Physics2D.IgnoreCollision(item,aimcollider);
        }
        attacked = false;
        M_Animator.Play("Show", 0, 0);
        action = true;
        MasterAudio.PlaySound("挥舞");

        // Random.Range on ints excludes the max, so the offset is 6 to 11 and the control height
        // is 3 to 19.
        int offsetdistance=UnityEngine.Random.Range(6, 12);
        float t = 0;
        Vector3 startpos = transform.position;
        Vector3 centerpos = transform.position + (Vector3)walkdirection * offsetdistance + Vector3.up * UnityEngine.Random.Range(3, 20);
        Vector3 endpos = transform.position + (Vector3)walkdirection * offsetdistance*2;

        var raycast = MyTools.CreateOffsetRaycast2D(endpos, Vector2.zero, Vector2.down, 100f, Tag.ground);

        float time_speed = 1.5f;
        // With no ground under the end point, the arc drops 40 units and runs for 5 seconds
        // instead of 1.5.
        if (raycast.collider == null)
        {
            endpos += Vector3.down * 40;
            time_speed = 5;
        }
        else
        {
            endpos = raycast.point;
        }

        Vector3 beforepos = transform.position;
        // Gravity is off while the tween writes the position directly; OnComplete, or OnDie if the
        // tween is killed, turns it back on.
        HaveGravity = false;
        tweener = DOTween.To(() => t, X => t = X, 1, time_speed)
            .OnUpdate(()=>
            {
                this.transform.position=MyTools.MyMath.GetBezierPoint_MidControl(t, startpos, centerpos, endpos);
                Vector3 dir = this.transform.position - beforepos;
                dir = dir.normalized;
                // Rotates so the body's up axis points along this frame's movement.
                this.transform.eulerAngles = new Vector3(0, 0, Vector2.SignedAngle(Vector2.up, dir));
                beforepos = this.transform.position;
                attackplayer();
            })
            .OnComplete(()=>
            {
                HaveGravity=true;
                this.transform.rotation=Quaternion.identity;
                M_Animator.Play("Move");

                // After landing it keeps drifting along walkdirection for 1 to 3 seconds, then
                // clears action so the tree can act again; the handle and its start time are kept
                // for OnDie.
                myTimerAction = MyTimerAction.Instance.AddTimingAction(UnityEngine.Random.Range(1f, 3f),()=>
                {
                    transform.Translate(this.walkdirection * Time.deltaTime * speed);
                }, () =>
                {
                    action = false;
                });
                mytimeaction_begintime=myTimerAction.BeginTime;
                tweener = null;
            })
            .SetEase(Ease.Linear);
    }

    /// <summary>
    /// Returns true only with a target within jumpdistance; otherwise it plays Move and returns
    /// false, and it also returns false with no target. localScale x becomes -1 when the target is
    /// to the right.
    /// </summary>
    public override bool bt_chase()
    {
        if (Aim != -1)
        {
            IBodyOffset offset = PrefabCenter.Instance.GetEntity(Aim).prefab as IBodyOffset;

            if (offset.M_BodyOffset.body_centerbone.position.x - transform.position.x > 0)
            {
                transform.localScale = new Vector3(-1, 1, 1);
                walkdirection = Vector2.right;
            }
            else
            {
                transform.localScale = new Vector3(1, 1, 1);
                walkdirection = Vector2.left;
            }

            if (Vector2.Distance(offset.M_BodyOffset.body_centerbone.position, this.transform.position) <= jumpdistance)
            {
                return true;
            }
            else
            {
                M_Animator.Play("Move");
                return false;
            }
        }
        return false;
    }

    private TimeAction myTimerAction;
    private float mytimeaction_begintime;
    private Tweener tweener;

    public override void bt_find()
    {
        // Results go into the shared FindAim buffer; a target is taken only when none is held, so
        // the first one found stays until Aim is reset.
        Physics2D.OverlapCircleNonAlloc(transform.position, maxfind_are,FindAim, layer.human);
        if (FindAim[0]!=null&&Aim==-1)
        {
            Aim = FindAim[0].gameObject.GetInstanceID();
            aimcollider = PrefabCenter.Instance.GetEntity(Aim).prefab.GetComponent<Collider2D>();
        }
    }
    public override void bt_idle()
    {
    }

    public override void bt_walk()
    {
        transform.Translate(Time.deltaTime * walkdirection * speed);
    }

    public override void NextState()
    {
    }

    /// <summary>
    /// Stops the drift timer and any running leap before playing Die; action true keeps the tree
    /// from starting new moves, and the sprites hidden at spawn are shown again.
    /// </summary>
    public override void OnDie()
    {
        MyTimerAction.Instance.RemoveTimingAction(myTimerAction);
        if (tweener!=null)
        {
            tweener.Kill(false);
            // 跳跃中死亡: OnComplete 不再执行, 这里还原重力和朝向
            HaveGravity = true;
            this.transform.rotation = Quaternion.identity;
        }
            M_Animator.enabled = true;
            M_Animator.Play("Die");
        action = true;
        foreach (var item in allspriterender)
        {
            item.enabled = true;
        }
    }

    protected override void OnSpawn()
    {
        base.OnSpawn();
        // Sprites stay hidden after spawning until OnDie turns them back on.
        foreach (var item in allspriterender)
        {
            item.enabled = false;
        }
        walkdirection=Vector2.left;
        transform.rotation = Quaternion.identity;
        HaveGravity = true;
        Aim = -1;
    }

    protected override void OnCreate()
    {
        base.OnCreate();
        // Collects each limb's Collider2D, dropping limbs without one, for bt_attack's collision
        // ignoring.
        allcollider =new List<Collider2D>();
        foreach (var item in AllLimb)
        {
            allcollider.Add(item.GetComponent<Collider2D>());
            if (allcollider[allcollider.Count-1]==null)
            {
                allcollider.RemoveAt(allcollider.Count-1);
            }
        }
        // Binds behavior-tree node names to methods; the void ones are wrapped so they return
        // true.
        ManAction.Add("action", bt_action);
        ManAction.Add("bt_idle", () => { bt_idle(); return true; });
        ManAction.Add("bt_walk", () => { bt_walk(); return true; });
        ManAction.Add("bt_find", () => { bt_find(); return true; });
        ManAction.Add("bt_haveaim", bt_haveaim);
        ManAction.Add("bt_chase", bt_chase);
        ManAction.Add("bt_attack", () => { bt_attack(); return true; });
    }
    /// <summary>
    /// Called on every tween update. When not in cooldown, every human-layer collider in the circle
    /// takes damage, each with its own effect and sound, followed by one camera shake per volley.
    /// </summary>
    private void attackplayer()
    {
        if (IsDie)
        {
            return;
        }
        //攻击判定
        Collider2D[] collider2Ds = Physics2D.OverlapCircleAll(attackpos.position, attack_range, layer.human);

        if (collider2Ds.Length != 0)
        {
            if (!attacked)
            {
                foreach (var item in collider2Ds)
                {
                    IGetAttacked getAttacked = PrefabCenter.Instance.GetEntity(item.gameObject.GetInstanceID()).prefab as IGetAttacked;
                    getAttacked.GetAttack(damage, new IGetAttacked.AttackerData(gameObject.GetInstanceID(), damage, attackpos.position, walkdirection)); ;
                    this.attacked = true;
                    MyTimerAction.Instance.AddTimingAction(0.2f, null, () =>
                      {
                          attacked = false;
                      });
                    PoolManager.Instance.GetFromPool<Melee_fx>("FightActionFx").SetFx(attackpos.position, Vector2.zero, 0.5f, 0, 0);
                    MasterAudio.PlaySound("拳打");
                }
                GameCenter.instance.CameraShake.Shake(0);
            }
        }
    }

    public override void OnDrawGizmosSelected()
    {
        base.OnDrawGizmosSelected();
        // Draws the attack circle, then the find range in red; both circles are centered on
        // attackpos.
        Gizmos.DrawWireSphere(attackpos.position, attack_range);
        Gizmos.color = Color.red;
        Gizmos.DrawWireSphere(attackpos.position, maxfind_are);
    }
    protected override void OnUpdate()
    {
    }
}

/*
 * A zombie that walks toward a target, eats at it when close and, within jump distance, leaps at
 * it with a physics impulse. SetAim caches the target's body offset and damage interface, which
 * bt_walk, bt_chase, bt_attack and attackplayer read, so those paths expect Aim to have been set
 * through SetAim. Damage checks run from animation events registered in OnSpawn and from OnUpdate
 * while leaping; OnUpdate also ends the leap once ground is found under the body. Losing the
 * equipment named in AddEquipment triggers NextState, a one-time angry phase that speeds it up and
 * turns it onto the player.
 */
using Unity.Burst;
using UnityEngine;
using UnityEngine.Tilemaps;
using NaughtyAttributes;
using Febucci.UI;
using DG.Tweening;
using UnityEngine.UI;
using DarkTonic.MasterAudio;
using System;

public class Paper_Zombie : Zombie<Paper_Zombie>
{
    /// <summary>
    /// Flipped by bt_walk toward the target; used both as the move direction and as the hit
    /// direction.
    /// </summary>
    [SerializeField] private Vector2 walkdirection=Vector2.left;
    [SerializeField] private float jumpdistance=5;

    [SerializeField] private Transform attackpos;
    [SerializeField] private float attack_range=2;
    [SerializeField] private float damage=10;
    /// <summary>
    /// Search radius for bt_find; bt_attack starts eating at one unit less, which is 4 with the
    /// default of 5.
    /// </summary>
    [SerializeField] private float find_range=5;
    /// <summary>
    /// Blocks repeat hits; cleared 0.5 s after a hit and at the end of the Up.Attack and Eat
    /// animations.
    /// </summary>
    private bool attacked;
    /// <summary>
    /// 当前速度
    /// </summary>
    private float final_speed;
    /// <summary>
    /// Cached by SetAim from the target's prefab; null until the first SetAim.
    /// </summary>
    private IBodyOffset _bodyOffset;
    private IGetAttacked _getAttacked;
    /// <summary>
    /// Does nothing before a target is cached. The distance is measured between both center bones;
    /// within range it plays Eat, whose events call attackplayer between 0.2 and 0.7 and clear
    /// action at the end.
    /// </summary>
    public override void bt_attack()
    {
        if(_bodyOffset==null)
        {
            return;
        }
        if (Vector2.Distance(_bodyOffset.M_BodyOffset.body_centerbone.position, M_BodyOffset.body_centerbone.position) <= find_range-1)
        {
            action = true;
            animator.Play("Eat");
        }
    }
    /// <summary>
    /// Always returns true. Within jumpdistance of the target's center bone, measured from the
    /// transform, it leaps; otherwise it only plays Run.
    /// </summary>
    public override bool bt_chase()
    {
        if (Aim!=-1)
        {
            if (Vector2.Distance(_bodyOffset.M_BodyOffset.body_centerbone.position, this.transform.position) <= jumpdistance)
            {
                JumptoPlayer();
            }
            else
            {
                M_Animator.Play("Run");
            }
        }
        return true;
    }
    public override void bt_find()
    {
        if (Aim == -1)
        {
            // layer.human is layer 9 only; FindAim is reused, so slot 0 may still hold a hit
            // from an earlier call.
            Physics2D.OverlapCircleNonAlloc(transform.position, find_range, FindAim, layer.human);
            if (FindAim[0]!=null)
            {
                SetAim(FindAim[0].gameObject.GetInstanceID());
            }
        }
    }
    /// <summary>
    /// 暴躁状态
    /// </summary>
    private bool nextstate = false;
    /// <summary>
    /// 跳状态
    /// </summary>
    private bool jump;
    /// <summary>
    /// Runs once per life, and not when disposed or dead. Example: a speed of 4 gives a final_speed
    /// of 14. SetAim points it at the player now, and the Angry exit event later sets Aim again and
    /// clears action.
    /// </summary>
    public override void NextState()
    {
        if (IsDispose || IsDie)
        {
            return;
        }
        if (nextstate)
        {
            return;
        }
        MasterAudio.PlaySound("僵尸疑惑");
        action = true;
        M_Animator.Play("Angry");
        final_speed += 10;
        nextstate=true;
        SetAim(GameCenter.instance.Player.gameObject.GetInstanceID());
    }
    public override void bt_idle()
    {
    }

    public override void bt_walk()
    {
        if (Aim != -1)
        {
            MyDebug.Log($"Aim:{Aim}");
            // Faces the target when there is one; with no target it keeps its last walkdirection.
            if (_bodyOffset.M_BodyOffset.body_centerbone.position.x-transform.position.x>0)
            {
                transform.localScale = new Vector3(-1,1,1);
                walkdirection = Vector2.right;
            }
            else
            {
                transform.localScale = new Vector3(1, 1, 1);
                walkdirection = Vector2.left;
            }
        }

        //碰撞体水平方向上的射线
        JudgeMove(walkdirection, final_speed* Time.deltaTime, Tag.ground | Tag.Wall);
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
        ManAction.Add("bt_isNextState", () => { return nextstate; });
    }

    public override void OnDie()
    {
    }


private bool canJudgeGround;
    /// <summary>
    /// Zeroes velocity and pushes toward the target with 7000 sideways and 3500 up. Ground checking
    /// waits 0.5 s so the leap is not ended at takeoff while the body still touches the ground.
    /// </summary>
    private void JumptoPlayer()
    {
        M_Animator.Play("JumpPre", 0, 0);
        action = true;
        MasterAudio.PlaySound("挥舞");
        MasterAudio.PlaySound("二爷叫");
        rigidbody2D.velocity=Vector3.zero;
        float x = Mathf.Sign(_bodyOffset.M_BodyOffset.body_centerbone.position.x-transform.position.x);
        AddForce(new Vector2(x * 7000, 3500));
        jump = true;
        MyTimerAction.Instance.AddTimingAction(0.5f, null, () =>
        {
            canJudgeGround = true;
        });
    }
    protected override void OnSpawn()
    {
        base.OnSpawn();
        nextstate = false;
        jump = false; canJudgeGround = false;//跳跃中死亡留下的值
        Aim = -1;

        // Restores the base speed, dropping any angry bonus.
        final_speed = speed;
        walkdirection = Vector2.left;

        // Events are keyed by this object's instance ID; leaving Angry hands control back and
        // targets the player.
        M_EventController.Add_Exit_Event(gameObject.GetInstanceID(), "Base Layer.Angry", () =>
        {
            Aim = GameCenter.instance.Player.gameObject.GetInstanceID();
            action = false;
        });

        // During the Up.Attack window attackplayer runs on each event call; reaching the end of
        // the clip clears attacked.
        M_EventController.Add_AnimationEvent_Between(gameObject.GetInstanceID(), 0.05128205f, 0.3376068f, "Up.Attack", attackplayer);
        M_EventController.Add_AnimationEvent(gameObject.GetInstanceID(), 1f, "Up.Attack", () => { attacked = false; });
        M_EventController.Add_AnimationEvent(gameObject.GetInstanceID(), 1, "Up.Attack", () => { attacked = false; });

        M_EventController.Add_AnimationEvent_Between(gameObject.GetInstanceID(), 0.2f, 0.7f, "Base Layer.Eat", attackplayer);
        M_EventController.Add_AnimationEvent(gameObject.GetInstanceID(), 1, "Base Layer.Eat", () => { action = false; attacked = false; });
    }

    /// <summary>
    /// Hits at most once per call because of the break, and damage goes through the _getAttacked
    /// cached by SetAim. It also plays Attack on animator layer 1 and blocks further hits for 0.5
    /// s.
    /// </summary>
    private void attackplayer()
    {
        //攻击判定
        Collider2D[] collider2Ds = Physics2D.OverlapCircleAll(attackpos.position, attack_range, layer.human);
        if (collider2Ds.Length != 0)
        {
            if (!attacked)
            {
                foreach (var item in collider2Ds)
                {
                    _getAttacked.GetAttack(damage, new IGetAttacked.AttackerData(gameObject.GetInstanceID(), damage, attackpos.position, walkdirection));
                    attacked = true;
                    PoolManager.Instance.GetFromPool<Melee_fx>().SetFx(attackpos.position, Vector3.zero, 0.5f, 0, 0);

                    MasterAudio.PlaySound("吃");

                    M_Animator.Play("Attack",1);
                    MyTimerAction.Instance.AddTimingAction(0.5f, null, () =>
                      {
                          attacked = false;
                      });
                    break;
                }
            }
        }
    }

    public override IEquipMent AddEquipment(string equipmentName)
    {
        IEquipMent equipment= base.AddEquipment(equipmentName);
        // Only for the equipment with this name: unequipping it or its die event triggers
        // NextState, which guards against running twice.
        if(equipmentName.Equals("报纸"))
        {
            equipment.onUnEquipEvent += this.NextState;
            (equipment as IDieAble).OnDieEvent += this.NextState;
        }
        return equipment;
    }

    public override void OnDrawGizmosSelected()
    {
        base.OnDrawGizmosSelected();
        Gizmos.DrawWireSphere(attackpos.position, attack_range);
        Gizmos.color=Color.yellow;
        Gizmos.DrawWireSphere(M_BodyOffset.body_centerbone.position, find_range);
    }

    /// <summary>
    /// Caches the target's body offset and damage interface; either one is null if the prefab does
    /// not implement that interface.
    /// </summary>
    public override void SetAim(int aimid)
    {
        base.SetAim(aimid);
        _bodyOffset = PrefabCenter.Instance.GetEntity(aimid).prefab as IBodyOffset;
        _getAttacked = PrefabCenter.Instance.GetEntity(aimid).prefab as IGetAttacked;
    }

    protected override void OnUpdate()
    {
        // While leaping, checks for hits every frame.
        if (jump)
        {
            attackplayer();
        }
        if (canJudgeGround)
        {
            // Tag.ground (layer 3) is the ground; landing ends the leap and gives control back.
            var raycast = MyTools.CreateOffsetRaycast2D(M_BodyOffset.Down, Vector2.zero, Vector2.down, 0.5f, Tag.ground);
            if (raycast)
            {
                jump = false;
                canJudgeGround = false;
                action = false;
            }
        }
    }
}

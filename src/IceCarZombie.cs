/*
 * A zombie type that registers its behaviour-tree actions under string keys and only really acts
 * by walking left. Its idle, find, attack, death and state-change hooks are empty, and chase
 * always reports false. The tree nodes (judge, runaction, waitrunaction) look these actions up by
 * key, so the keys here must match the names set in the tree.
 */
using UnityEngine;


public class IceCarZombie : Zombie<IceCarZombie>
{
    protected override void OnUpdate()
    {
    }

    protected override void OnCreate()
    {

        // base.OnCreate runs first so that the instance is registered in PrefabCenter, which is
        // how tree nodes find it by instance id.
        base.OnCreate();
    
        // Dictionary.Add throws on a key that is already present, so this registration must run
        // once per instance. Void actions are wrapped in lambdas that return true so that every
        // entry yields a bool.
        ManAction.Add("action", bt_action);
        ManAction.Add("bt_idle", () =>
        {
            bt_idle();
            return true;
        });
        ManAction.Add("bt_walk", () =>
        {
            bt_walk(); return true;

        });
        ManAction.Add("bt_find", () =>
        {
            bt_find(); return true;

        });        
        // These two keep their own bool result. Here bt_chase is always false.
        ManAction.Add("bt_haveaim", bt_haveaim);        
        ManAction.Add("bt_chase", bt_chase);        
        ManAction.Add("bt_attack", () =>
        {
            bt_attack(); return true;
        
        });

    }

    public override void OnDie()
    {
      
    }

    public override void bt_idle()
    {
       
    }

    public override void bt_walk()
    {

       // Moves left by MaxMoveSpeed per second scaled by frame time; Tag.Wall is passed through to
       // JudgeMove unchanged.
       JudgeMove(Vector2.left, Time.deltaTime * MaxMoveSpeed, Tag.Wall);
    }

    public override void bt_find()
    {
     
    }

    public override bool bt_chase()
    {
       // Always false, so a judge node on bt_chase fails when AndBool is true and succeeds when it
       // is false.
       return false;

    }

    public override void bt_attack()
    {
      
    }

    public override void NextState()
    {
     
    }
}

/*
 * Flying thief enemy with no gravity. Its only active behaviour is an attack started through
 * ManAction: after a 3 s wind-up it flies a curved path over the player. Midway along the path it
 * tries to pull one equipped item off a nearby owner and wear it. When the flight finishes the
 * zombie disposes itself, and disposing also disposes whatever it is wearing. Its idle, walk, find
 * and chase behaviours do nothing.
 */
using Redcode.Pools;
using System;
using UnityEngine;
using DG.Tweening;

public class SneakyZombie : Zombie<SneakyZombie>
{
    [SerializeField] private Transform catchPos;
    [SerializeField] private float catchRange=3;
    private Tweener flytween;
    [SerializeField]private float flytimeScale = 3;
    /// <summary>
    /// The seed comes from a new Guid, so each instance gets its own sequence.
    /// </summary>
    private System.Random random = new System.Random(Guid.NewGuid().GetHashCode());
    private IEquipable _equipable;
    private bool catched;

    public override void OnDie()
    {
        _equipable.TakeOffAll();
        // Kill(false) stops the flight without completing it, so the OnComplete Dispose does not
        // run because of death.
        flytween.Kill(false);
    }

  

    public override void Dispose()
    {
        base.Dispose();
        // Base disposal runs first. Then every worn item is taken off, and each one that
        // implements IDispose is disposed along with the thief.
        var takenOff = _equipable.TakeOffAll();
        foreach (var equip in takenOff)
        {
            (equip as IDispose)?.Dispose();
        }
        flytween.Kill(false);
    }
    protected override void OnSpawn()
    {
        ShowShadow();
        // Gravity is turned off and the flags are cleared before base.OnSpawn runs.
        HaveGravity = false;
        catched = false;
        
        action =false;
        base.OnSpawn();
        TextShow.Show("小心天上!!!!", FontSize.Large, 1f, Color.red, default(Vector2));

    }


    public override void bt_idle()
    {
        
    }

    public override void bt_walk()
    {
        
    }

    public override void bt_find()
    {

    }

    public override bool bt_chase()
    {
        return false;
    }
    public override void bt_attack()
    {
        MyDebug.Log("在攻击");
        // Example: delta_x=30 puts start at center+(30,40) and end at center+(-30,40).
        // random.Next(1,3) returns 1 or 2, so the direction is swapped half the time.
        int delta_x = random.Next(0, 60);
        Vector3 center=GameCenter.instance.Player.M_BodyOffset.Down+new Vector3((float)random.NextDouble()*20,0,0);
        Vector3 startpos = center + new Vector3(delta_x, 40, 0);
        
        Vector3 endpos = center + new Vector3(-delta_x, 40, 0);

        if (random.Next(1, 3) == 1)
        {
            var temp = startpos;
            startpos = endpos;
            endpos = temp;
        }

        // The duration grows with the arc's size. For delta_x=30 the distance is √(30²+40²)=50,
        // giving 4.5 s.
        float time=Vector2.Distance(startpos, center) * 0.09f;
        float tween_t = 0;
        this.animator.Play("fly");
        // tween_t runs linearly from 0 to 1 and places the body on the curve. Catch is tried on
        // every update while tween_t is between 0.4 and 0.6.
        flytween = DOTween.To(() => tween_t, (value) => tween_t = value, 1, time).OnUpdate(() =>
        {
            transform.position = MyTools.MyMath.GetBezierPoint_MidHight(tween_t, startpos, center, endpos);
            if (tween_t > 0.4f&&tween_t<0.6f)
            {
                Catch();
            }
        }).OnComplete(() =>
        {
            this.Dispose();
        }).SetEase(Ease.Linear);
    }

    void Catch()
    {
        

        if (!catched)
        {
            // Looks for colliders inside catchRange using a fixed layer mask.
            var cols = Physics2D.OverlapCircleAll(catchPos.position, catchRange,24832);
            if (cols.Length != 0)
            {
                foreach (var col in cols)
                {
                    Entity entity;
                    if (PrefabCenter.Instance.TryGetEntity(out entity, col.gameObject.GetInstanceID()))
                    {

                        // Only equipment pieces count. Their owner is resolved through
                        // parent_instanceid, and owners that are other thieves or on layer 8 are
                        // skipped.
                        var equip = entity.prefab as IEquipMent;
                        Entity entityTarget;
              
                        if (equip != null)
                        {
                            if (PrefabCenter.Instance.TryGetEntity(out entityTarget, equip.EquiperData_.parent_instanceid))
                            {
                                if (entityTarget.prefab is SneakyZombie) continue;
                                if (entityTarget.m_gameobject.layer == 8) continue;
                                string parentName= entityTarget.prefab.gameObject.name;
                                    
                                // Each candidate has a 10% chance on each check. Owners whose name
                                // contains that string always lose the item.
                                if (random.NextDouble() < 0.1f|| parentName.Contains("戴夫")) 
                                {
                                   (PrefabCenter.Instance.GetEntity(equip.EquiperData_.parent_instanceid).prefab as IItemDateControl)?.RemoveItem((equip as ISlotItemDataSave).slotItemData);
                                    (entityTarget.prefab as IEquipable).TakeOff(equip.Aim_Part);
                                    // When such an owner loses an item, the player's gun is reset
                                    // and an achievement counter is updated with -1.
                                    if (parentName.Contains("戴夫"))
                                    {
                                        GameCenter.instance.Player.SetGun(new Global.Save.SlotItemData("拳头"));
                                        GameDataManager.Instance.achiveMent.SetAchiveMent("损失道具", -1);
                                    }
                                    // After the thief wears the stolen item, catched blocks any
                                    // further theft in this flight and break stops the scan.
                                    this._equipable.Wear(equip);
                                    this.animator.Play("catch");
                                    catched = true;
                                    break;
                                }
                                else
                                {
                                    MyDebug.Log("被抢者:" + entityTarget.prefab.gameObject.name);
                                }
                            }
                        }





                    }
                }
            }
        }
       
      
    }
    public override void NextState()
    {
        
    }

    protected override void OnCreate()
    {
        base.OnCreate();
        // The zombie serves as its own IEquipable for wearing and removing items.
        _equipable = this;
        ManAction.Add("action", new MyAction_bool(this.bt_action));

        // The first call starts a 3 s wind-up and sets action, so repeated calls during the
        // wind-up add nothing. It always returns true.
        ManAction.Add("bt_attack", new MyAction_bool(() =>
        {
            if (!action)
            {
                action = true;
                MyTimerAction.Instance.AddTimingAction(3, cantaction: () =>
                {
                    // A thief shot down during the wind-up stays down.
                    if (IsDie) return;
                    DarkTonic.MasterAudio.MasterAudio.PlaySound("bungee_scream");
                    MyDebug.Log("在叫");
                    this.bt_attack();
                });
            }
            return true;
        
        }));
        


        
    }

    protected override void OnUpdate()
    {
      
    }

    public override void OnDrawGizmosSelected()
    {
        base.OnDrawGizmosSelected();
        // Shows the reach used by Catch.
        Gizmos.DrawWireSphere(catchPos.position, catchRange);
    }
}

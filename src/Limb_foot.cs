/*
 * A limb whose loss advances the owning zombie to its next state. Parent is set only by Create, so
 * it is null-checked.
 */
using UnityEngine;

public class Limb_foot : MyLimb<Limb_foot>
{
    public override void OnDie()
    {
        Parent?.NextState();
    }

    public override void OnGetAttack(float Damage, IGetAttacked.AttackerData attackerData)
    {
        
    }

    public override void OnReborn()
    {
        
    }
}

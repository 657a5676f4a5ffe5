/*
 * Gives a rope with no behaviour beyond equip time. Its sprite comes from the first child. On
 * equip, it hides itself when the carrier dies and draws one sorting step lower.
 */
using UnityEngine;

public class Rope : EquipMent<Rope>
{   
    protected override void OnCreate()
    {
        base.OnCreate();
        spriteRenderer=transform.GetChild(0).GetComponent<SpriteRenderer>();
    }
    protected override void OnSpawn()
    {

    }

    protected override void OnUpdate()
    {
        
    }

   

    public override void OnDie()
    {
        
    }

    public override void OnEquip()
    {
        transform.eulerAngles = transform.right;
        if(PrefabCenter.Instance.TryGetEntity(out var entity,equiperData.parent_instanceid))
        {
            // The cast assumes the carrier implements IDieAble.
            var parent = entity.prefab as IDieAble;
            parent.OnDieEvent += () => { this.gameObject.SetActive(false); };
        }

        SpriteRenderer_.sortingOrder -= 1;
    }

    public override void OnUnEquip()
    {

    }

    public override void OnGetAttack()
    {
        
    }
}

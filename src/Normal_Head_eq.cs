/*
 * Concrete hat used directly and as a base for other heads. On creation it takes the sprite
 * renderer from its first child and registers with PrefabCenter. Each hit first applies the base
 * state change, then spawns one random effect from fx_name at the hit point and plays one random
 * sound from fx_sound; each step is skipped when its list is empty. Dispose returns it to the
 * Normal_Head_eq pool once, without unequipping.
 */
using System.Collections.Generic;
using UnityEngine;

using System;
using NaughtyAttributes;

using UnityEngine.UIElements;
using DarkTonic.MasterAudio;

public class Normal_Head_eq : EquipMent_Hat
{
    /// <summary>
    /// Supplies the dropdown choices for fx_name from the item manager's effect names.
    /// </summary>
    List<string> getfxname => Global.Save.ItemManager.getfx;
    [DropDownList(nameof(getfxname)), SerializeField] List<string> fx_name;
    [SerializeField] List<string> fx_sound;
    protected override void OnCreate()
    {
        base.OnCreate();
        spriteRenderer = this.transform.GetChild(0).GetComponent<SpriteRenderer>();
        PrefabCenter.Instance.AddEntity(this);
    }

    public override void Dispose()
    {
        if (IsDispose)
        {
            return;
        }
        IsDispose = true;
        PoolManager.Instance.TakeToPool<Normal_Head_eq>(gameObject.name, this);
    }

    public override void OnGetAttack()
    {
        base.OnGetAttack();
        // Random.Range with integer bounds excludes the top, so any index from 0 to Count-1 can be
        // picked.
        if (fx_name.Count > 0)
        {
            (SingletonServiceLocator.GetService<Spawnner>().SpawnItem(fx_name[UnityEngine.Random.Range(0, fx_name.Count)]) as IFx).SetFx(GetAttackerData_.end_hitpoint, Vector2.zero, 0.5f, 0f, 0);
        }
        if (fx_sound.Count > 0)
        {
            MasterAudio.PlaySound(fx_sound[UnityEngine.Random.Range(0, fx_sound.Count)]);
        }
    }

    public override void OnEquip()
    {

    }

    public override void OnUnEquip()
    {
    }

    protected override void OnUpdate()
    {

    }

    /// <summary>
    /// Registers a pool under the object's name with "(Clone)" removed, matching the
    /// gameObject.name that Dispose passes back.
    /// </summary>
    public override void AddToPool()
    {
        name = name.Replace("(Clone)", "");
        PoolManager.Instance.AddPool(new PoolData(name, this, 200, PoolManager.Instance.GetPoolContainer(name)));
    }
}

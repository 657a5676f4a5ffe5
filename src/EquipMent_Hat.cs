/*
 * Abstract hat whose look and hitbox follow its health. AllState lists states in ascending
 * normalized health. On a hit or death while equipped, the first state whose threshold is at least
 * current/max health supplies the sprite and becomes the only enabled collider. The last state is
 * the full-health look, restored with its collider on spawn. Equipping makes the rigidbody
 * kinematic; unequipping restores physics and enables the first state's collider.
 */
using System.Collections.Generic;
using UnityEngine;

using System;
using NaughtyAttributes;

using UnityEngine.UIElements;

/// <summary>
/// 来做一个装备栏吧!
/// </summary>
public abstract class EquipMent_Hat : EquipMent<EquipMent_Hat>
{
    protected Sprite default_sprite;

    [Header("单位血量从小到大")]
    public List<EquipMentdate> AllState;

    /// <summary>
    /// 单位血量状态
    /// </summary>
    [Serializable]
    public struct EquipMentdate
    {
        public float normalized_health;
        public Sprite State;
        public Collider2D collider2D;
    }
    protected override void OnCreate()
    {
        // Requires at least one state; the last, highest-health entry is the spawn look.
        default_sprite = AllState[AllState.Count - 1].State;
    }
    public override void OnGetAttack()
    {
        if (!IsEquiped())
        {
            return;
        }
        if (GetNowData(out var state))
        {
            spriteRenderer.sprite = state.State;
            foreach (var item in AllState)
            {
                item.collider2D.enabled = false;
            }
            state.collider2D.enabled = true;

        }
    }
    public override void OnDie()
    {
        OnGetAttack();
    }
    /// <summary>
    /// Example: thresholds 0.3, 0.6 and 1 with 50 of 100 health give 0.5, which first fits 0.6.
    /// Health above every threshold returns false, and OnGetAttack then changes nothing.
    /// </summary>
    bool GetNowData(out EquipMentdate equipMentdate)
    {
        foreach (var item in AllState)
        {
            if (CurrentHealth / MaxHealth <= item.normalized_health)
            {
                equipMentdate = item;
                return true;
            }
        }
        equipMentdate = default;
        return false;
    }
    public override void Equip(IEquipMent.EquiperData equiperData)
    {
        base.Equip(equiperData);
        M_Rigidbody2D.isKinematic = true;
    }
    public override void UnEquip()
    {
        base.UnEquip();
        foreach (var item in AllState)
        {
            item.collider2D.enabled = false;
        }
        AllState[0].collider2D.enabled = true;
        M_Rigidbody2D.isKinematic = false;
    }
    protected override void OnSpawn()
    {
        spriteRenderer.sprite = default_sprite;
        foreach (var item in AllState)
        {
            item.collider2D.enabled = false;
        }
        AllState[AllState.Count - 1].collider2D.enabled = true;
    }
}

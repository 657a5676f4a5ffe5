/*
 * Shows damage states for an object with a Health component. After each hit, and on Init, it picks
 * a state from AllToolStates by health ratio, swaps the sprite and invokes that state's event.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// 敌人的血量状态
/// </summary>
[System.Serializable]
public struct TooState
{
    public Sprite sprite;
    public float Healthpercent;
    public UnityEvent Action;

}
public class Tools : MonoBehaviour
{
    public Health Myhealth;
    public List<TooState> AllToolStates;
    public SpriteRenderer spriterenderer;
    void Start()
    {
        Myhealth = GetComponent<Health>();
        spriterenderer = GetComponent<SpriteRenderer>();
        Myhealth.OnGetAttack.AddListener(() =>
        {
            OnHealthChange();
        });


    }
    /// <summary>
    /// 在子弹发射的时候初始化
    /// </summary>
    public void Init()
    {
        OnHealthChange();
    }
    public void OnHealthChange()
    {
        // Health is clamped to 0..max, so the ratio stays within 0..1. The first state at or below
        // it wins: a ratio of 0.55 with states 0.8, 0.5 and 0 picks 0.5, so the list runs from
        // high to low.
        float Cur_health = Mathf.Clamp(Myhealth.CurrentHealth, 0, Myhealth.GetMaxHealth) / Myhealth.GetMaxHealth;
        foreach (var state in AllToolStates)
        {
            //小于当前的血量，改变自己的状态
            if (Cur_health >= state.Healthpercent)
            {
                if (state.sprite)
                {
                    spriterenderer.sprite = state.sprite;
                }
                // Runs again on every hit that lands in this state, not only on entering it.
                state.Action.Invoke();
                break;
            }
        }
    }
    public void PlaySoundFx(string Name)
    {
        DarkTonic.MasterAudio.MasterAudio.PlaySound3DAtVector3(Name, transform.position);
    }
}

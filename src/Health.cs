/*
 * Tracks hit points for a game object and raises death once. The CurrentHealth setter fires OnDie
 * and the die sound the first time health reaches zero or below, guarded by isdie. Start and Init
 * reset health to the maximum and clear that flag. Dodelta adds its argument times DamageScale, so
 * negative values hurt; while God is set it only returns the current value.
 */
using UnityEngine;
using UnityEngine.Events;
using DarkTonic.MasterAudio;
public class Health : MonoBehaviour
{
    [SoundGroup]
    public string DieSound;
    [SoundGroup]
    public string GetAttackSound;
    float DamageScale = 1;
    [Header("回调函数")]
    public UnityEvent OnDie = new UnityEvent();
    public UnityEvent OnGetAttack = new UnityEvent();
    public UnityEngine.Events.UnityAction OnStart = () => { };
    [SerializeField] float maxhealth = 1;
    [Header("基础数据")]
    [SerializeField] float currenthealth;
    [SerializeField] bool isdie;

    public bool IsDie
    {
        get { return isdie; }
        set
        {
            isdie = value;
        }
    }
    public float GetMaxHealth
    {
        get
        {
            return maxhealth;
        }

        set
        {
            maxhealth = value;
        }
    }
    public float CurrentHealth
    {
        get
        {
            return currenthealth;
        }

        set
        {
            currenthealth = value;
            // Death fires once; health can keep falling below zero without firing again until Init
            // clears isdie.
            if (currenthealth <= 0 && !isdie)
            {
                isdie = true;
                OnDie.Invoke();
                MasterAudio.PlaySound(DieSound);
            }
        }
    }
    public bool God = false;
    public bool Die()
    {
        return currenthealth <= 0;
    }
    public bool Alive()
    {
        return currenthealth > 0;
    }

    private void Start()
    {
        currenthealth = maxhealth;
        isdie = false;
        OnStart?.Invoke();
    }
    /// <summary>
    /// Re-runs the Start reset: full health, isdie cleared, OnStart invoked.
    /// </summary>
    public void Init()
    {
        Start();
    }

    public float Dodelta(float Damage, Vector2 direction, Vector2 HitPoint)
    {
        if (!God)
        {
            CurrentHealth += Damage * DamageScale;
           
            OnGetAttack.Invoke();
            MasterAudio.PlaySound(GetAttackSound);
        }

       
        return CurrentHealth;
    }
    public float Dodelta(float Damage)
    {
        if (!God)
        {
            CurrentHealth += Damage * DamageScale;

            OnGetAttack.Invoke();
            MasterAudio.PlaySound(GetAttackSound);
        }
        return CurrentHealth;
    }




}

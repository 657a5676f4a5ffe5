/*
 * Base for destructible buildings whose sprite, layer and collider shape change with remaining
 * health. Spawning from the pool resets health and state. GetAttack subtracts damage, reapplies
 * the matching state and calls Die at zero or below, which fires OnDieEvent once. Dispose returns
 * the object to the pool under the name registered in AddToPool.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 建筑类
/// </summary>
public abstract class Build<T> : Prefab, IGetAttacked, IDieAble, IDispose where T : Component//不想再继承IEntity
{
    [HeaderAttribute("单位血量从小到大")]
    [SerializeField] public List<BuildState> allBuildStates;
    private SpriteRenderer _spriteRenderer;
    [SerializeField] private Collider2D _activeCollider;
    #region IM_Pool_BuildAtriubute
    public float CurrentHealth { get; private set; }


    #region Mono
    [SerializeField] private float maxHealth = 10f;
    private void Awake()
    {
        _spriteRenderer = GetComponent<SpriteRenderer>();
        // Replaces any collider assigned in the inspector with the first Collider2D on this
        // object, so GetNowState edits that one.
        _activeCollider = GetComponent<Collider2D>();
    }
    /// <summary>
    /// 根据血量来设置属性
    /// </summary>
    private void GetNowState()
    {
        // Takes the first state whose healthPercentage is at or above the health ratio, so the
        // list must run from lowest to highest percentage. With max 10, health 4 (ratio 0.4) and
        // states 0.3, 0.6 and 1.0, the 0.6 state applies. If no state matches, nothing changes.
        foreach (BuildState state in allBuildStates)
        {
            if (CurrentHealth / maxHealth <= state.healthPercentage)
            {
                _spriteRenderer.sprite = state.sprite;
                gameObject.layer = state.layer;
                switch (state.colliderType)
                {
                    case BuildState.ColliderType.Circle:
                        // A mismatch between colliderType and the actual collider only logs an
                        // error, and the sprite and layer are already applied.
                        var circleCollider = _activeCollider as CircleCollider2D;
                        if (circleCollider != null)
                        {
                            circleCollider.offset = state.colliderOffset;
                            circleCollider.radius = state.CirclecolliderRadius;
                        }
                        else
                        {
                            Debug.LogError("Active Collider is not a Circle Collider.");
                        }
                        break;
                    case BuildState.ColliderType.Box:
                        var boxCollider = _activeCollider as BoxCollider2D;
                        if (boxCollider != null)
                        {
                            boxCollider.offset = state.colliderOffset;
                            boxCollider.size = state.BoxcolliderSize;
                        }
                        else
                        {
                            Debug.LogError("Active Collider is not a Box Collider.");
                        }
                        break;
                    case BuildState.ColliderType.Capsule:
                        var capsuleCollider = _activeCollider as CapsuleCollider2D;
                        if (capsuleCollider != null)
                        {
                            capsuleCollider.offset = state.colliderOffset;
                            // Capsules reuse BoxcolliderSize for their size.
                            capsuleCollider.size = state.BoxcolliderSize;

                            // Horizontal only when the direction is exactly Vector2.right; any
                            // other vector gives Vertical.
                            capsuleCollider.direction = state.CapSulecolliderDirection
                            ==Vector2.right? CapsuleDirection2D.Horizontal: CapsuleDirection2D.Vertical;
                        }
                        else
                        {
                            Debug.LogError("Active Collider is not a Capsule Collider.");
                        }
                        break;
                }
                break;
            }
        }
    }
    [System.Serializable]
    public struct BuildState
    {
        public Sprite sprite;
        public int layer;
        public ColliderType colliderType;
        public Vector2 colliderOffset;
        public Vector2 BoxcolliderSize;
        public float CirclecolliderRadius;
        public Vector2 CapSulecolliderDirection;
        public float healthPercentage;
        public enum ColliderType
        {
            Circle,
            Box,
            Capsule
        }

    }
    #endregion

    #region Prefab
    public override void AddToPool()
    {
        // Stripping Unity's clone suffix makes the pool name match the name Dispose later uses to
        // return this object.
        gameObject.name = gameObject.name.Replace("(Clone)", "");
        PoolManager.Instance.AddPool(new PoolData(this.gameObject.name, this as T, 100,
                                             PoolManager.Instance.GetPoolContainer(this.gameObject.name), false));
    }




    protected override void OnCreate()
    {
        PrefabCenter.Instance.AddEntity(this);
    }

    protected override void OnSpawn()
    {
        // Reset per spawn: full health, no listeners left from the last use, alive and disposable
        // again.
        CurrentHealth = maxHealth;
        //DeleteListenter
        OnDieEvent = null;
        IsDie = false;
        IsDispose = false;
        // At full health the ratio is 1, so the first state with a percentage of 1 or more is
        // used.
        GetNowState();
    }



    protected override void OnUpdate()
    {

    }
    #endregion
    #endregion

    #region IGetAttacked
    public IGetAttacked.AttackerData GetAttackerData_ { get; set; }
    public float GetAttack(float Damage, IGetAttacked.AttackerData attackerData)
    {
        // Stored before Die runs so overrides of Die can read it, as WoodBox does for the debris
        // direction.
        GetAttackerData_ = attackerData;
        CurrentHealth -= Damage;
        GetNowState();
        if (CurrentHealth <= 0)
        {
            Die();
        }
        // Health is not clamped, so the returned value can be negative after an overkill hit.
        return CurrentHealth;
    }

    #endregion
    #region IDieAble
    public event System.Action OnDieEvent;
    public bool IsDie { get; set; }


    public virtual void Die()
    {
        if (IsDie) return;
        IsDie = true;
        OnDieEvent?.Invoke();
        // Clearing after the call means each listener fires at most once per life; OnSpawn clears
        // it again for reuse.
        OnDieEvent = null;
    }

    #endregion


    #region IDispose
    public bool IsOtherCanDispose { get; set; }
    public bool IsDispose { get; set; }
    public void Dispose()
    {
        if (IsDispose) return;
        IsDispose = true;

        // The IsDispose flag blocks a second return of the same object to the pool until OnSpawn
        // resets it.
        PoolManager.Instance.TakeToPool<T>(gameObject.name, this as T);
    }
    #endregion
}

/*
 * Pooled visual effects that are placed once and then end on a timer. SetFx copies the position
 * (nudged on z), turns the effect to face move_direction and calls FxOnSpawn straight away. It
 * also schedules a delay through MyTimerAction, followed by a timed action that carries FxOnUpdate
 * and ends in FxKill. Fx<T> adds registration with PrefabCenter on creation and pool registration
 * under the object's name. Its FxKill uses that same name to hand the instance back to its pool.
 * Subclasses only fill in the four FxOn hooks.
 */
using System;
using Redcode.Pools;
using Febucci.Attributes;
using UnityEngine;

public abstract class Fx : MonoBehaviour,IFx, IPoolObject, IpoolAddPool
{
    protected float surviveTime;
    protected float delay;
    protected Vector2 move_direction;
    protected Vector3 spawn_pos;
    protected Transform spawn_transform;
    protected int SortingLayer;
    public abstract void FxOnSpawn();
    public abstract void FxOnUpdate();
    public abstract void FxOnCreate();
    public abstract void FxOnKill();
    public abstract void AddToPool();
    public Transform SetFx(Transform _transform,Vector2 move_direction, float _survivetime = 0.5f, float _delay = 0.0f, int layer = 0)
    {
        spawn_transform = _transform;
        // The transform's position is copied once here; nothing in this class makes the effect
        // follow it afterwards.
        return SetFx(_transform.position, move_direction, _survivetime, _delay, layer);
    }
    public Transform SetFx(Vector3 position,Vector2 move_direction, float _survivetime = 0.5f, float _delay = 0.0f, int layer = 0)
    {
        surviveTime = _survivetime;
        delay = _delay;
        // The position is shifted 0.001 along negative z, so the effect sits just apart in depth
        // from whatever it spawns on.
        spawn_pos = position-Vector3.forward*0.001f;
        transform.position = spawn_pos;
        this.move_direction = move_direction;
        SortingLayer = layer;
        // A zero move_direction makes SignedAngle return 0, so effects spawned without a direction
        // keep rotation 0.
        transform.eulerAngles = new Vector3(0, 0, Vector2.SignedAngle(Vector2.right, move_direction));
       // If surviveTime is zero or less, the kill timer is never scheduled and the effect stays
       // out of its pool until FxKill is called some other way.
       MyTimerAction.Instance.AddTimingAction(delay, null, () =>
        {
            if (surviveTime > 0)
                {
                    MyTimerAction.Instance.AddTimingAction(surviveTime, () => FxOnUpdate(), () => { FxKill(); });
                }
        });
        // FxOnSpawn runs at once, before any delay has elapsed.
        FxOnSpawn();
        return transform;
        
    }
    public virtual void FxKill()
    {
        FxOnKill();
    }

    public virtual void OnCreatedInPool()
    {
        // Pool clones carry Unity's "(Clone)" suffix. Stripping it keeps the name equal to the
        // pool key that FxKill uses to return the object.
        gameObject.name = gameObject.name.Replace("(Clone)","");
        FxOnCreate();
    }

    public void OnGettingFromPool()
    {

    }
}
public abstract class Fx<T> : Fx where T : Component
{
    public bool Test;
    private void Start()
    {
        // Test lets an effect placed directly in a scene run itself once: it does the creation
        // setup, then plays at its own position for 1 second with no delay.
        if (Test)
        {
            OnCreatedInPool();
            SetFx(transform.position,Vector2.zero, 1, 0, 0);
        }
    }
    public override void OnCreatedInPool()
    {
      base.OnCreatedInPool();
        gameObject.name= gameObject.name.Replace("(Clone)", "");
      PrefabCenter.Instance.AddEntity(this);
    }
    public override void FxKill()
    {
        // The object goes back to the pool named by gameObject.name before FxOnKill runs.
        PoolManager.Instance.TakeToPool<T>(gameObject.name,this);
        base.FxKill();
    }
    public override void AddToPool()
    {
        gameObject.name = gameObject.name.Replace("(Clone)", "");
        // This registers a pool keyed by the cleaned object name, with its container being the
        // "FX" container.
        PoolManager.Instance.AddPool(new PoolData(gameObject.name, this as T, 1000, PoolManager.Instance.GetPoolContainer("FX"),false));
    }
}

/*
 * Roof variant of Walk_Ground with its own pooling. It registers with PrefabCenter on create and
 * returns to a pool named after its GameObject on dispose. When taken from the pool, it queues a
 * repositioning on GameCenter's next-action hook.
 */
using DarkTonic.MasterAudio;
using NaughtyAttributes;
using UnityEngine;
using GroundType = Ground.GroundType;

public class Roof_Walk_Ground : Walk_Ground
{
    public Vector2 Offset_Hight_range;
    public Vector2 Offset_Width_range;

    protected override void OnCreate()
    {
        PrefabCenter.Instance.AddEntity(this);
    }

    public override void Dispose()
    {
        // The IsDispose flag makes a repeated Dispose call return without pooling the object
        // twice.
        if (IsDispose)
        {
            return;
        }

        IsDispose = true;

        PoolManager.Instance.TakeToPool<Roof_Walk_Ground>(gameObject.name, this);
    }

    public override void AddToPool()
    {
        PoolManager.Instance.AddPool(new PoolData(gameObject.name, this, 100,
            PoolManager.Instance.GetPoolContainer("Ground"), false));
    }

    public override void OnGettingFromPool()
    {
        base.OnGettingFromPool();
        GameCenter.instance.AppendNextAction += SetOffset;
    }


    private void SetOffset()
    {
        var w_ground = MapSpawn.Instance.GetBefore_W_GroundFormIndex(1);
        if (w_ground != null)
        {
            transform.position = new Vector3(transform.position.x, w_ground.transform.position.y,
                transform.position.z);
            // Reseeding UnityEngine.Random from map distance and seed makes a given distance and
            // seed give the same offsets. The height draw uses a different seed.
            Random.InitState(MapSpawn.Instance.MapDistance + MapSpawn.Instance.MapSeed);
            var offset_width = Random.Range(Offset_Width_range.x, Offset_Width_range.y);
            Random.InitState(MapSpawn.Instance.MapDistance + MapSpawn.Instance.MapSeed / 2);
            // Only the offset is clamped, to at least WalkGroundBegin_Pos.y and at most 1000,
            // before it is added to the height copied from the earlier walk ground.
            var offset_hight = Mathf.Clamp(Random.Range(Offset_Hight_range.x, Offset_Hight_range.y),
                MapSpawn.Instance.WalkGroundBegin_Pos.y, 1000);
            transform.position = transform.position + new Vector3(offset_width, offset_hight, 0);
        }
    }
}

/*
 * A pooled ground shadow that follows a target transform. Each frame it moves to the target and
 * casts downward up to 5 units. It then snaps to the hit point, or hides its sprite when nothing
 * is found. SetFx sets its size and target, and AddToPool registers a pool under its cleaned name
 * in the FX container.
 */
using Redcode.Pools;
using UnityEngine;

public class shadow_fx : MonoBehaviour, IPoolObject,IpoolAddPool
{
    private Transform aim;
    private SpriteRenderer spriteRenderer;
    private bool create;
    public void OnCreatedInPool()
    {
        create = true;
        spriteRenderer = transform.GetChild(0).GetComponent<SpriteRenderer>();
        gameObject.name = gameObject.name.Replace("(Clone)", "");
    }

    public void OnGettingFromPool()
    {

    }

    void Update()
    {
        if(aim!=null)
        {
            transform.position = aim.transform.position;
            var hit = MyTools.CreateOffsetRaycast2D(transform.position,Vector2.up,Vector2.down,5, 147464);
            if (hit)
            {
                spriteRenderer.enabled = true;
                transform.position = hit.point;
            }
            else
            {
                spriteRenderer.enabled = false;

            }
        }
    }

    /// <summary>
    /// A null aim leaves the shadow where it is, with its sprite visibility as last set.
    /// </summary>
    public void SetFx(float scale_, Transform aim_)
    {
        transform.localScale = Vector3.one * scale_;
        aim = aim_;
    }

    public void AddToPool()
    {
        gameObject.name = gameObject.name.Replace("(Clone)", "");
        PoolManager.Instance.AddPool(new PoolData(gameObject.name, this, 200, PoolManager.Instance.GetPoolContainer("FX"),false));
    }
}

/*
 * An ejected magazine thrown by physics. FxOnCreate caches its components. Each spawn then pushes
 * it upward by 1700 plus a sideways random amount up to 500 either way, and adds a random spin.
 */
using UnityEngine;

public class magazine_fx : Fx<magazine_fx>
{
    private Rigidbody2D rigidbody2D_;
    private SpriteRenderer spriteRenderer;
    public override void FxOnCreate()
    {
        rigidbody2D_ = GetComponent<Rigidbody2D>();
        spriteRenderer = GetComponent<SpriteRenderer>();
    }

    public override void FxOnKill()
    {
    }

    public override void FxOnSpawn()
    {
        rigidbody2D_.AddForce(Vector2.up * 1700 + Vector2.right * Random.Range(-1f, 1f) * 500);
        rigidbody2D_.AddTorque(Random.Range(-1800, 1800));
    }

    public override void FxOnUpdate()
    {
        
    }
}

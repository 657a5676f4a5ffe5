/*
 * A projectile that moves at four times speed, which OnShoot sets to 20, giving 80 units per
 * second along diretion. Firing turns it from Vector2.up toward diretion and adds 3 to killtime.
 * Destruction leaves a Sunfx effect for 0.5 seconds.
 */
using UnityEngine;

public class mini_ghost : Bullet<mini_ghost>
{

    public override void BulletMovement()
    {
        transform.position += (Vector3)bulletdate.diretion * speed * Time.deltaTime*4;
    }


    public override void OnBulletDestroy()
    {
        PoolManager.Instance.GetFromPool<Sunfx>().SetFx(transform.position, Vector2.zero, 0.5f);
    }

    public override void OnShoot()
    {
        transform.eulerAngles = new Vector3(0, 0, Vector2.SignedAngle(Vector2.up, bulletdate.diretion));
        speed = 20;
        killtime += 3;
    }

    public override void OnAttack(string attacked_tag)
    {

    }

    protected override void OnSpawn()
    {

    }

    protected override void OnUpdate()
    {

    }
}

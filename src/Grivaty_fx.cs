/*
 * Pooled effect that, on spawn, pushes its cached Rigidbody2D once by move_direction and rotates
 * itself by a random whole-degree angle from -360 to 359.
 */
using System;


using UnityEngine;

public class Grivaty_fx : Fx<Grivaty_fx>
{
    Rigidbody2D _rigidbody2D;
    public override void FxOnSpawn()
    {
        _rigidbody2D.AddForce(move_direction);
        transform.Rotate(Vector3.forward,UnityEngine.Random.Range(-360,360));
    }

    public override void FxOnUpdate()
    {
        
    }

    public override void FxOnCreate()
    {
        _rigidbody2D = GetComponent<Rigidbody2D>();
    }

    public override void FxOnKill()
    {
        
    }

 
}
